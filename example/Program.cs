/*
 * Gets a session token from the iAPI URL with the given credentials. It then hands that one token
 * to two commands built on the same URL: the lodge command takes it through SetSessionToken, and
 * the balance command through its request's sessionToken field. Exit code 2 means wrong arguments,
 * 1 a refused login, and 0 that both commands returned.
 */
namespace Example
{
    using CALLETIX.AutomatedTesting.Framework.Director.IAPICommands.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using IAPI.Director;
    using System;

    /// <summary>
    /// Logs in, lodges 25.00 and prints the balance. Arguments: URL, username, password.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: Example.exe URL USERNAME PASSWORD");
                return 2;
            }
            var session = EstablishSessionCommand.Session.CreateToken(new EstablishSessionCommand.Session.SessionRequest
            {
                IapiUrl = args[0],
                Username = args[1],
                Password = args[2],
                Currency = "GBP"
            });
            // A null token counts as a refused login, and neither command runs without one.
            if (session.Token == null)
            {
                Console.Error.WriteLine("login refused");
                return 1;
            }

            using (var lodge = new LodgeFundsCommandV2(args[0]))
            {
                lodge.SetSessionToken(session.Token).Request.amount = new MoneyAmount { amount = 25.00m, currency = "GBP" };
                lodge.Execute();
                // The return code is only printed, not checked, so the balance below is fetched
                // whatever the lodgement's outcome was.
                Console.WriteLine("Lodged 25.00: return code {0}", (int)lodge.ReturnCode);
            }
            using (var balance = new GetBalanceCommandV2(args[0]))
            {
                balance.Request.sessionToken = session.Token;
                balance.Execute();
                Console.WriteLine("Balance: {0:0.00} {1}", balance.Response.availableBalance.amount, balance.Response.availableBalance.currency);
            }
            return 0;
        }
    }
}
