// Stand-in for the Salesforce org and its sign-in services (console start): this machine has no
// Salesforce org, AHWS token service or Windows federation service to reach.
using System;
using System.IO;
using System.Threading;

namespace SalesforceStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8799;
            var server = new StandInServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), port);
            server.Start();
            Console.WriteLine("Salesforce stand-in listening on " + server.BaseUrl);
            new ManualResetEvent(false).WaitOne();
        }
    }
}
