/*
 * Static request paths shared program-wide. No initializer sets them, so each stays null until it
 * is assigned before use.
 */
using System;

namespace SignIn
{
    class HttpData
    {
        public static String httpBasePath;
        public static String httpConncetPath;
        public static String httpUpgradePath;
        public static String httpRegPath;
        public static String httpVoucherPath;
        public static String httpConsumePath;
        public static String httpRecordPath;
        public static String httpCheckoutRecordPath;
    }
}
