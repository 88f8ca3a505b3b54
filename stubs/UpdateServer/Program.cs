// Stand-in for the update server: starts UpdateServerHost on 127.0.0.1 until Enter is pressed.
// Usage: UpdateServer.exe <builds folder> [port] [user password]
using System;
using System.Threading;

namespace UpdateServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("Usage: UpdateServer.exe <builds folder> [port] [user password]");
                return;
            }
            int port = args.Length > 1 ? int.Parse(args[1]) : UpdateServerHost.FreeLoopbackPort();
            using (var server = new UpdateServerHost(args[0], port, args.Length > 3 ? args[2] : null, args.Length > 3 ? args[3] : null))
            {
                server.Start();
                Console.WriteLine($"Update server stand-in listening on {server.BaseUri} serving {args[0]}. Press Enter to stop.");
                // Without a console (input from /dev/null) it serves until the process is ended.
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
