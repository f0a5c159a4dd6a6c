/*
 * Asks the operating system for a currently unused TCP port number.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Web;
using System.Xml.XPath ;



namespace Vallarex.Calbenix.Dranotra.NIC
{
    class HttpStuff
    {

        internal int GetTcpFreePort()
        {
            int nPort;

            try
            {
                using (var socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp))
                {
                    // Binding to port 0 on any IPv4 address makes the OS choose a free port, which
                    // LocalEndPoint then reports; the socket is closed afterwards, and -1 means
                    // any failure.
                    socket.Bind(new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0));
                    nPort = ((System.Net.IPEndPoint)socket.LocalEndPoint).Port;
                    socket.Close();
                }
            }
            catch (Exception)
            {
                nPort = -1;
            }

            return nPort;
        }
    }




}
