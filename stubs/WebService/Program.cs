// Stand-in for the program's web service: starts it on 127.0.0.1 at the port given (5080 by default).
using System;
using System.Threading;

namespace WebService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            new Service(port).Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/api/v1/ and /api/v2/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
