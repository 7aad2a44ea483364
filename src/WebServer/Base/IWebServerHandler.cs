/*
 * Contract for starting, stopping and restarting a web server engine on an address and port, with
 * Start defaulting to 9002.
 */
using System.Net;

namespace Plugin.EvbeNor.App.WebServer.Base
{
    public interface IWebServerHandler
    {
        WebServerEngine WebServer { get; set; }


        IPAddress LastAddress { get; set; }
        int LastPort { get; set; }

        void Start(IPAddress address, int port = 9002);

        void Stop();

        void Restart(IPAddress address = null, int? port = null);
    }
}
