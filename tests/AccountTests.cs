namespace Tests
{
    using Betdaq.Api;
    using CALLETIX.AutomatedTesting.Framework.Director.IAPICommands.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using IAPI.Director;
    using System;
    using System.Linq;
    using Xunit;

    public class AccountTests : IClassFixture<StandIn>
    {
        private readonly StandIn standIn;

        public AccountTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void GetBalanceGivesTheAvailableBalanceInTheSessionsCurrency()
        {
            // The zero balance asserted below holds only if this login gives a punter that no
            // other test has funded, and EUR is the currency the balance must come back in.
            string token = standIn.Login("EUR");
            using (var command = new GetBalanceCommandV2(standIn.Url))
            {
                command.Request.sessionToken = token;
                command.Execute();

                Assert.Equal(ReturnCode.Success, command.ReturnCode);
                Assert.Equal(0m, command.Response.availableBalance.amount);
                Assert.Equal("EUR", command.Response.availableBalance.currency);
            }
        }

        [Fact]
        public void LodgedFundsRaiseTheBalanceByTheAmountWithANewPaymentIdEachTime()
        {
            string token = standIn.Login();
            var paymentIds = new long[2];
            for (int i = 0; i < 2; i++)
            {
                using (var command = new LodgeFundsCommandV2(standIn.Url))
                {
                    command.SetSessionToken(token).Request.amount = new MoneyAmount { amount = 12.50m, currency = "GBP" };
                    command.Execute();

                    Assert.Equal(ReturnCode.Success, command.ReturnCode);
                    paymentIds[i] = command.Response.fundsTransferPaymentId;
                }
                // After each lodgement the balance is the running total: 12.50 after the first
                // pass and 25.00 after the second.
                Assert.Equal(12.50m * (i + 1), standIn.Balance(token));
            }
            Assert.NotEqual(paymentIds[0], paymentIds[1]);
        }

        [Fact]
        public void GetPunterDetailsGivesThePunterBehindTheSession()
        {
            string username = StandIn.NewUsername();
            string token = standIn.Login("EUR", username);
            using (var command = new GetPunterDetailsCommandV2(standIn.Url))
            {
                command.SetSessionToken(token).Execute();

                Assert.Equal(username, command.Response.partnerUsername);
                Assert.Equal("EUR", command.Response.currency);
            }
        }

        [Fact]
        public void ATaggedValueAddedIsReadBackByName()
        {
            string token = standIn.Login();
            using (var add = new AddPunterTaggedValueCommandV2(standIn.Url))
            {
                // Two values are stored so that the read below must pick the one named Team rather
                // than simply the first one stored.
                add.SetSessionToken(token).SetTaggedValues(new[] { new TaggedValue { name = "NextCallBack", value = "Monday" }, new TaggedValue { name = "Team", value = "Blue" } }).Execute();
                Assert.Equal(ReturnCode.Success, add.ReturnCode);
            }
            using (var get = new GetPunterTaggedValueCommandV2(standIn.Url))
            {
                get.SetSessionToken(token).SetName("Team").Execute();

                Assert.Equal(ReturnCode.Success, get.ReturnCode);
                Assert.Equal("Blue", get.Response.value);
            }
        }

        [Fact]
        public void ATaggedValueNotStoredIsRefused()
        {
            using (var get = new GetPunterTaggedValueCommandV2(standIn.Url))
            {
                get.SetSessionToken(standIn.Login()).SetName("Team").Execute();

                Assert.NotEqual(ReturnCode.Success, get.ReturnCode);
                // The refused response carries no value at all.
                Assert.Null(get.Response.value);
            }
        }

        [Fact]
        public void ListGenericTaggedValuesGivesTheCataloguesValuesWithThatName()
        {
            using (var command = new ListGenericTaggedValuesCommandV2(standIn.Url))
            {
                // No session token is set, so this API must answer without a punter, and
                // Assert.Equal on the two sequences also requires IE to come before GB.
                command.SetName("Country").Execute();

                Assert.Equal(new[] { "IE", "GB" }, command.Response.taggedValues.Select(t => t.value));
            }
        }

        [Fact]
        public void ASessionTheStandInDidNotIssueGetsNoData()
        {
            using (var command = new GetBalanceCommandV2(standIn.Url))
            {
                command.Request.sessionToken = "not-issued";
                command.Execute();

                Assert.NotEqual(ReturnCode.Success, command.ReturnCode);
                Assert.Null(command.Response.availableBalance);
            }
        }

        [Fact]
        public void AStatementPeriodCountsOnlyWhatFallsInsideIt()
        {
            string token = standIn.Login();
            DateTime start = DateTime.UtcNow.AddMinutes(-1);
            standIn.Lodge(token, 10m);
            DateTime between = DateTime.UtcNow;
            // The pause keeps the second lodgement's time strictly after between, so it falls in
            // period 2 and not on the boundary the two periods share.
            System.Threading.Thread.Sleep(20);
            standIn.Lodge(token, 5m);
            using (var command = new GetADWSummaryStatementCommandV2(standIn.Url))
            {
                command.Request.sessionToken = token;
                command.Request.startTime1 = start;
                command.Request.endTime1 = between;
                command.Request.startTime2 = between;
                command.Request.endTime2 = DateTime.UtcNow.AddMinutes(1);
                command.Execute();

                // Period 1 holds only the 10 lodged before between, so it closes at 10; period 2
                // opens at that 10, adds the 5 and closes at 15.
                Assert.Equal(10m, command.Response.depositsPeriod1.amount);
                Assert.Equal(10m, command.Response.closingBalancePeriod1.amount);
                Assert.Equal(10m, command.Response.openingBalancePeriod2.amount);
                Assert.Equal(5m, command.Response.depositsPeriod2.amount);
                Assert.Equal(15m, command.Response.closingBalancePeriod2.amount);
            }
        }
    }
}
