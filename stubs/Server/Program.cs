// Stand-in for the platform's web API: Server.exe DATA-FILE PORT serves it on localhost and
// 127.0.0.1 until it is stopped.
using System;
using System.Threading;

namespace SignIn.Server
{
    static class Program
    {
        static void Main(string[] args)
        {
            PlatformServer server = new PlatformServer(args[0]);
            server.Start(int.Parse(args[1]));
            Console.WriteLine("platform stand-in listening on port " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
