/*
 * Wraps a TcpListener around WebServerEngine and remembers the last address and port, so Restart
 * can reuse them for any argument left null.
 */
using System.Net;
using System.Net.Sockets;
using Plugin.EvbeNor.App.WebServer.Base;

namespace Plugin.EvbeNor.App.WebServer
{
    public class WebServerHandler : IWebServerHandler
    {
        private TcpListener listener;

        public WebServerEngine WebServer { get; set; } = new();
        public IPAddress LastAddress { get; set; }
        public int LastPort { get; set; }

        public void Start(IPAddress address, int port = 9002)
        {
            LastAddress = address;
            LastPort = port;
            listener = new(address, port);
            listener.Start();
            // Listen is async void, so Start returns without waiting for the accept loop.
            WebServer.Listen(listener);
        }

        public void Stop()
        {
            // Stopping makes the pending accept throw, which ends Listen.
            listener?.Stop();
        }

        public void Restart(IPAddress address = null, int? port = null)
        {
            Stop();
            Start(address ?? LastAddress, port ?? LastPort);
        }
    }
}
