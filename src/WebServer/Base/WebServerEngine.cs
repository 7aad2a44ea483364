/*
 * Serves TCP clients one at a time: reads each client's first line and raises OnRoute with its
 * path, or OnWarning if the line is malformed. Stopping the listener ends the loop through a
 * caught SocketException or InvalidOperationException.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace Plugin.EvbeNor.App.WebServer.Base
{
    public class WebServerEngine
    {
        public event EventOnRoute OnRoute;
        public event EventOnInfo OnInfo;
        public event EventOnWarning OnWarning;

        public async void Listen(TcpListener listener)
        {
            OnInfo?.Invoke(this, new() { Message = "Listening on " + listener.LocalEndpoint });
            try
            {
                while (true)
                {
                    using var clientSocket = await listener.AcceptSocketAsync();
                    var line = await new StreamReader(new NetworkStream(clientSocket)).ReadLineAsync();
                    // For example "GET /a HTTP/1.1" gives path "/a"; a null line or any other
                    // token count raises a warning.
                    if (line?.Split(' ') is [_, var path, _])
                    {
                        // The socket is disposed when this iteration ends, so handlers must finish
                        // with it before returning.
                        OnRoute?.Invoke(this, clientSocket, new() { Path = path });
                    }
                    else
                    {
                        OnWarning?.Invoke(this, new() { Message = "Bad first line: " + line });
                    }
                }
            }
            catch (Exception exception) when (exception is SocketException or InvalidOperationException)
            {
            }
        }
    }
}
