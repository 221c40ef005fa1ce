/*
 * xUnit builds a new test class instance for each test, so every test gets its own Gateway, and
 * Dispose stops that gateway afterwards. AppKey and SignKey are set to the values the Gateway was
 * built with. Requests therefore pass its signature check unless a test changes those values.
 */
using AlibabaSDK.Setting;
using GatewayStub;
using System;
using System.Net;
using System.Net.Sockets;

namespace AlibabaSDK.Tests
{
    /// <summary>
    /// Starts a fresh gateway stand-in on a free loopback port for each test and points
    /// AlibabaApiSet at it.
    /// </summary>
    public abstract class GatewayTest : IDisposable
    {
        protected const string Token = "test-token";
        readonly Gateway gateway;

        protected GatewayTest()
        {
            int port = FreePort();
            gateway = new Gateway(port, "testKey", "testSecret");
            gateway.Start();
            AlibabaApiSet.G1OfficialUrl = $"http://127.0.0.1:{port}/openapi";
            AlibabaApiSet.AppKey = "testKey";
            AlibabaApiSet.SignKey = "testSecret";
        }

        public void Dispose()
        {
            gateway.Stop();
        }

        public static int FreePort()
        {
            // Binding to port 0 lets the operating system pick an unused loopback port, which is
            // then read back from LocalEndpoint. Stopping the probe frees the port for the
            // Gateway, or, in ClientTests, leaves it with no listener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
