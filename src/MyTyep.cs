/*
 * Shared integer codes: 1000 to 1003 select window steps, and 0 to 4 identify platforms or
 * windows.
 */
namespace SignIn
{
    class MyTyep
    {
        public const int capSelectUI = 1000;  //窗口函数用到：进行摄像头选择
        public const int meetSelectUI = 1001;//窗口函数用到：进行会议选择
        public const int scanState = 1002;   //窗口函数用到：进行扫描判断登录
        public const int signState = 1003;    //窗口函数用到：加载签到见面
        /// <summary>
        /// Unlike the other members, this is a writable static field, not a constant.
        /// </summary>
        public static string capName = "SMI"; //窗口函数用到：初始化用到
        public const int DEFAULT = 0;       //登录业务平台标识符
        public const int CHECKOUT = 1;      //结账平台标识符
        public const int TIPS = 2;          //提示窗口标识符
        public const int P_CARD = 3;        //消费卡窗口标识符
        public const int P_CARD_TEST =4;    //测试窗口标识符
    }
}
