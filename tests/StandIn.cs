namespace Tests
{
    using IAPI.Director;
    using IapiServer;
    using System;
    using System.Net;
    using System.Net.Sockets;

    /// <summary>
    /// Starts the iAPI stand-in in-process on a free loopback port, and logs punters in the way a
    /// caller would.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Server server;

        public StandIn()
        {
            server = new Server(FreePort());
            server.Start();
        }

        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public string Url { get { return server.Url; } }

        public static string NewUsername()
        {
            return "punter" + Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// A new punter's session token.
        /// </summary>
        public string Login(string currency = "GBP")
        {
            using (var command = new EstablishSessionCommand(Url))
            {
                command.SetPartnerUsername(NewUsername()).SetPartnerUserClearTextPassword("secret").SetCurrency(currency).Execute();
                return command.Response.sessionToken;
            }
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
