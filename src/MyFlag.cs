/*
 * Static flags shared across the program: remembered meeting choice, print toggle, camera slot and
 * login platform.
 */
using System;

namespace SignIn
{
    class MyFlag
    {
        public static bool rememberMeet = false;
        public static String meetId = null;
        public static bool printChecked = true;
        public static int capNo = -1;   //usb相机是否已经获取
        public static int Platform = MyTyep.DEFAULT;  //登录业务平台标识   0默认平台   1结账平台
    }
}
