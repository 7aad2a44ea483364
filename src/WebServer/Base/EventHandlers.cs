/*
 * Declares the callbacks and argument types a web server engine uses to report routed requests,
 * informational messages and warnings.
 */
using System.Net.Sockets;

namespace Plugin.EvbeNor.App.WebServer.Base
{
    /// <summary>
    /// Route handlers receive the engine and the raw client socket together with the requested
    /// path.
    /// </summary>
    public delegate void EventOnRoute(WebServerEngine webServer, Socket clientSocket, RouteEventArgs args);

    public delegate void EventOnInfo(object sender, InfoEventArgs args);

    /// <summary>
    /// Warnings reuse InfoEventArgs, so they carry only a message string.
    /// </summary>
    public delegate void EventOnWarning(object sender, InfoEventArgs args);

    public class RouteEventArgs
    {
        public string Path { get; set; }
    }

    public class InfoEventArgs
    {
        public string Message { get; set; }
    }
}
