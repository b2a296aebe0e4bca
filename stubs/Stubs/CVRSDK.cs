// Stand-in for the ID-card reader's DLL wrapper. The reader is the folder named by SIGNIN_IDREADER
// (default "idreader" in the current folder); a card lies on it while the file card.txt is there,
// holding the card's ID number.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace SignIn
{
    public static class CVRSDK
    {
        private static string idCode = "";

        private static string Folder
        {
            get { return Environment.GetEnvironmentVariable("SIGNIN_IDREADER") ?? "idreader"; }
        }

        private static string CardFile
        {
            get { return Path.Combine(Folder, "card.txt"); }
        }

        public static int CVR_InitComm(int port)
        {
            return Directory.Exists(Folder) ? 1 : 0;
        }

        public static int CVR_Authenticate()
        {
            Thread.Sleep(200);
            return File.Exists(CardFile) ? 1 : 0;
        }

        public static int CVR_Read_Content(int active)
        {
            idCode = File.ReadAllText(CardFile).Trim();
            File.Delete(CardFile);
            return idCode.Length > 0 ? 1 : 0;
        }

        public static unsafe int GetPeopleIDCode(ref byte strTmp, ref int strLen)
        {
            byte[] bytes = Encoding.GetEncoding("GB2312").GetBytes(idCode);
            int length = Math.Min(bytes.Length, Math.Min(strLen, 30));
            fixed (byte* buffer = &strTmp)
            {
                for (int i = 0; i < length; i++)
                {
                    buffer[i] = bytes[i];
                }
            }
            strLen = length;
            return 1;
        }
    }
}
