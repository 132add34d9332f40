/*
 * Tests session establishment against the in-process StandIn server, both through
 * EstablishSessionCommand directly and through Session.CreateToken, which the tests expect to
 * cache one session per username. Each test that logs in takes a fresh username from
 * StandIn.NewUsername, so cached sessions and punter state do not carry between tests. Two tests
 * do not use the shared server: one round-trips a SessionToken through XmlSerializer, and one runs
 * its own HttpListener.
 */
namespace Tests
{
    using Betdaq.Api;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using IAPI.Director;
    using System;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    using Xunit;
    using Session = IAPI.Director.EstablishSessionCommand.Session;

    /// <summary>
    /// xUnit builds one StandIn for the whole class and disposes it after the last test, so these
    /// tests share a single server and URL.
    /// </summary>
    public class SessionTests : IClassFixture<StandIn>
    {
        private readonly StandIn standIn;

        public SessionTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        private Session.SessionRequest Request(string username, string currency = null, bool? refresh = null)
        {
            // Currency and refresh stay null unless a test passes them, which lets the caching
            // test tell an omitted flag from an explicit false.
            return new Session.SessionRequest { IapiUrl = standIn.Url, Username = username, Password = "secret", Currency = currency, RefreshRequired = refresh };
        }

        [Fact]
        public void EstablishSessionGivesATokenForTheUsername()
        {
            using (var command = new EstablishSessionCommand(standIn.Url))
            {
                command.SetPartnerUsername(StandIn.NewUsername()).SetPartnerUserClearTextPassword("secret").Execute();

                Assert.Equal(ReturnCode.Success, command.ReturnCode);
                Assert.False(string.IsNullOrEmpty(command.Response.sessionToken));
            }
        }

        [Fact]
        public void EstablishSessionRefusesAnEmptyPassword()
        {
            using (var command = new EstablishSessionCommand(standIn.Url))
            {
                command.SetPartnerUsername(StandIn.NewUsername()).SetPartnerUserClearTextPassword("").Execute();

                Assert.NotEqual(ReturnCode.Success, command.ReturnCode);
                // A refused login is expected to leave a response whose token is null, rather than
                // to throw.
                Assert.Null(command.Response.sessionToken);
            }
        }

        [Fact]
        public void CreateTokenEstablishesASession()
        {
            Session session = Session.CreateToken(Request(StandIn.NewUsername()));

            Assert.NotNull(session.Token);
        }

        [Fact]
        public void CreateTokenReusesTheCachedSessionUntilARefreshIsRequired()
        {
            string username = StandIn.NewUsername();
            Session first = Session.CreateToken(Request(username));

            // An omitted refresh flag and an explicit false must both return the very same Session
            // object, not merely an equal token.
            Assert.Same(first, Session.CreateToken(Request(username)));
            Assert.Same(first, Session.CreateToken(Request(username, refresh: false)));

            // A refresh must issue a new token, and later plain requests must then return the
            // refreshed session.
            Session refreshed = Session.CreateToken(Request(username, refresh: true));
            Assert.NotEqual(first.Token, refreshed.Token);
            Assert.Same(refreshed, Session.CreateToken(Request(username)));
        }

        [Fact]
        public void CreateTokenHandsTheCurrencyOn()
        {
            string username = StandIn.NewUsername();
            Session.CreateToken(Request(username, "EUR"));

            // This login for the same username passes no currency but is expected to report EUR,
            // so the currency given to CreateToken must stay with the punter.
            using (var command = new EstablishSessionCommand(standIn.Url))
            {
                command.SetPartnerUsername(username).SetPartnerUserClearTextPassword("secret").Execute();
                Assert.Equal("EUR", command.Response.currency);
            }
        }

        [Fact]
        public void ASessionTokensIssueTimeReadsBackUnderAMonthFirstCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // en-US reads dates month first; the finally block restores the original culture so
            // later tests on this thread are unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // Day and month differ and are both valid months, and the milliseconds are
                // non-zero, so a swapped day and month or lost fractional seconds would fail the
                // equality.
                var issuedAt = new DateTime(2024, 4, 3, 14, 5, 9, 7);
                var serializer = new XmlSerializer(typeof(SessionToken));
                var text = new StringWriter();
                serializer.Serialize(text, new SessionToken { issuedAt = issuedAt });

                Assert.Equal(issuedAt, ((SessionToken)serializer.Deserialize(new StringReader(text.ToString()))).issuedAt);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ANullReplyMakesExecuteThrow()
        {
            // A private listener on its own free port lets the reply body be exactly the JSON
            // literal null.
            using (var listener = new HttpListener())
            {
                string url = "http://localhost:" + StandIn.FreePort();
                listener.Prefixes.Add(url + "/");
                listener.Start();
                // GetContext blocks until the command's request arrives, so this task answers
                // exactly one request and then closes the response.
                Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes("null");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });

                using (var command = new EstablishSessionCommand(url))
                {
                    command.SetPartnerUsername(StandIn.NewUsername()).SetPartnerUserClearTextPassword("secret");
                    // Assert.Throws matches the exact type, so Execute must throw a plain
                    // Exception, not a subclass, and Response must stay null afterwards.
                    Assert.Throws<Exception>(() => command.Execute());
                    Assert.Null(command.Response);
                }
            }
        }
    }
}
