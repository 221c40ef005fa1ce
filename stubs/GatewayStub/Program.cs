// Stand-in for the open platform's HTTP gateway, not the real service: see Gateway.cs.
// Start: dotnet run --project stubs/GatewayStub -- [port=8688] [appKey=demoKey] [secret=demoSecret]
using System;
using System.Threading;

namespace GatewayStub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8688;
            string appKey = args.Length > 1 ? args[1] : "demoKey";
            string secret = args.Length > 2 ? args[2] : "demoSecret";
            var gateway = new Gateway(port, appKey, secret);
            gateway.Start();
            Console.WriteLine($"Gateway stand-in on http://127.0.0.1:{port}/openapi (app key {appKey}); Ctrl+C stops it.");
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            gateway.Stop();
        }
    }
}
