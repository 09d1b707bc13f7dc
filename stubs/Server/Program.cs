// Stand-in for the game's web API, which is not part of this project and cannot be had here. It
// listens on 127.0.0.1 at the port its command line gives, keeps its data in memory (seeded from
// data.json beside it) and answers the launcher's requests with the status codes the launcher's
// branches expect. Usage: Server.exe <port> [newest launcher version] [path of that launcher build]
using System;
using System.IO;

namespace Server
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var server = new ApiServer(int.Parse(args[0]), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"),
                args.Length > 1 ? args[1] : null, args.Length > 2 ? args[2] : null);
            Console.WriteLine("Listening on " + server.BaseAddress);
            server.Run();
        }
    }
}
