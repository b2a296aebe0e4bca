/*
 * Static login id and password, shared by the login form and its login thread.
 */
using System;

namespace SignIn
{
    class LoginData
    {
        public static String loginId;
        public static String password;
    }
}
