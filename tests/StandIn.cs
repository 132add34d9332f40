/*
 * Hosts an IapiServer Server in-process on a loopback port picked by FreePort and wraps the
 * commands tests need: logging a punter in, lodging funds and reading the available balance. One
 * instance owns the server from construction until Dispose, and every helper reaches it through
 * Url.
 */
namespace Tests
{
    using CALLETIX.AutomatedTesting.Framework.Director.IAPICommands.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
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
            // The server starts in the constructor, so Url is usable as soon as the fixture
            // exists.
            server = new Server(FreePort());
            server.Start();
        }

        public static int FreePort()
        {
            // Binding port 0 lets the operating system pick an unused port; the probe stops at
            // once so that port is released for the next user.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public string Url { get { return server.Url; } }

        public static string NewUsername()
        {
            // Format N gives 32 hex digits without hyphens, so each call yields a distinct
            // username and tests never share a punter.
            return "punter" + Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// A new punter's session token.
        /// </summary>
        public string Login(string currency = "GBP", string username = null)
        {
            using (var command = new EstablishSessionCommand(Url))
            {
                // A null username means a fresh punter; the currency defaults to GBP.
                command.SetPartnerUsername(username ?? NewUsername()).SetPartnerUserClearTextPassword("secret").SetCurrency(currency).Execute();
                return command.Response.sessionToken;
            }
        }

        /// <summary>
        /// A new punter's session token, with the amount lodged.
        /// </summary>
        public string FundedLogin(decimal amount)
        {
            string token = Login();
            // Funds go to the token just issued, so the returned token's account already holds the
            // amount.
            Lodge(token, amount);
            return token;
        }

        public void Lodge(string token, decimal amount)
        {
            using (var command = new LodgeFundsCommandV2(Url))
            {
                // The amount is always lodged in GBP.
                command.SetSessionToken(token).Request.amount = new MoneyAmount { amount = amount, currency = "GBP" };
                command.Execute();
            }
        }

        public decimal Balance(string token)
        {
            using (var command = new GetBalanceCommandV2(Url))
            {
                command.Request.sessionToken = token;
                command.Execute();
                // Only the available balance amount is returned; its currency is dropped.
                return command.Response.availableBalance.amount;
            }
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
