/*
 * Tests the exchange order and market commands against a shared StandIn fixture, each test using
 * its own login. PlaceOrder places one order at price 2.5 and asserts it was accepted. Details
 * reads an order back, and Markets runs a configured market listing and returns its ids. The
 * balance checks follow each order's stake from being reserved on placement to being returned by a
 * cancel. The sequence-number tests take a maximum sequence number from
 * GetMaximumPunterSequenceNumber and use it as the starting point for later queries.
 */
namespace Tests
{
    using Betdaq.Api;
    using IAPI.Director;
    using System;
    using System.Linq;
    using Xunit;

    public class ExchangeTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Market and selection ids the tests expect the fixture to serve. Arsenal and Chelsea sit
        /// in MatchOdds and PlayerA in TennisMatchOdds, as the reservation test shows.
        /// </summary>
        private const long MatchOdds = 100, TennisMatchOdds = 300, Arsenal = 1001, Chelsea = 1002, PlayerA = 3001;
        private readonly StandIn standIn;

        public ExchangeTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        /// <summary>
        /// Passes expiresAt to SetExpiresAt even when it is left at default(DateTime). Asserts a
        /// zero return code for the single order and returns the order id it was given.
        /// </summary>
        private long PlaceOrder(string token, long selectionId, decimal stake, DateTime expiresAt = default(DateTime))
        {
            using (var command = new PlaceOrdersCommand(standIn.Url))
            {
                var order = new BuildRequestOrder().SetSelectionId(selectionId).SetPolarity(true).SetRequestedForSidePrice(2.5m)
                    .SetRequestedForSideStake(stake, "GBP").SetExpiresAt(expiresAt);
                command.SetSessionToken(token).AddOrderToList(order.Order).Execute();
                Assert.Equal(0, command.Response.orders.Single().returnCode);
                return command.Response.orders.Single().orderId;
            }
        }

        /// <summary>
        /// Returns the executed command for callers to read and dispose. The return code is not
        /// checked, so the unknown-id test can assert that it failed.
        /// </summary>
        private GetOrderDetailsCommand Details(string token, long orderId)
        {
            var command = new GetOrderDetailsCommand(standIn.Url);
            command.SetSessionToken(token).SetOrderID(orderId).Execute();
            return command;
        }

        /// <summary>
        /// The delegate sets the request's filters and returns the same command so Execute can be
        /// chained; only market ids come back.
        /// </summary>
        private long[] Markets(Func<ListExchangeMarketsCommand, ListExchangeMarketsCommand> set)
        {
            using (var command = new ListExchangeMarketsCommand(standIn.Url))
            {
                set(command).Execute();
                return command.Response.markets.Select(m => m.marketId).ToArray();
            }
        }

        [Fact]
        public void ListExchangeMarketsGivesTheClassifiersAndMarketsUnderTheClassifier()
        {
            using (var command = new ListExchangeMarketsCommand(standIn.Url))
            {
                // Asks for classifier 10 with indirect descendants. The test expects classifier 11
                // beneath it and the MatchOdds market under that.
                command.SetEventClassifierId(10).SetWantIndirectDescendents(true).Execute();

                Assert.Equal(ReturnCode.Success, command.ReturnCode);
                Assert.Equal(new long[] { 11 }, command.Response.eventClassifiers.Select(c => c.eventClassifierId));
                Assert.Equal(new[] { MatchOdds }, command.Response.markets.Select(m => m.marketId));
            }
        }

        [Fact]
        public void TheSpecifiedFlagsDecideWhatIsSent()
        {
            using (var command = new ListExchangeMarketsCommand(standIn.Url))
            {
                // With no filter set, the listing must return the top-level classifiers 1 and 3.
                command.Execute();
                Assert.Equal(new long[] { 1, 3 }, command.Response.eventClassifiers.Select(c => c.eventClassifierId));
            }
            Assert.Equal(new[] { MatchOdds }, Markets(c => c.SetEventClassifierId(11)));
            // The same classifier queried with SetWantPlayMarkets(false) also returns market 101.
            // An unset flag is therefore a different request from one set explicitly to false.
            Assert.Equal(new[] { MatchOdds, 101L }, Markets(c => c.SetEventClassifierId(11).SetWantPlayMarkets(false)));

            string token = standIn.FundedLogin(100m);
            var expiry = new DateTime(2027, 1, 9, 12, 0, 0, DateTimeKind.Utc);
            long orderId = PlaceOrder(token, Arsenal, 10m, expiry);
            using (var change = new ChangeOrdersCommand(standIn.Url))
            {
                // This change sets only the price. The expiry read back afterwards must still be
                // the one placed, so an unset expiry field must not be sent with the change.
                change.SetSessionToken(token).AddOrderToChangeList(new BuildChangeOrderRequest().SetOrderID(orderId).SetRequestedForSidePrice(3m).Order).Execute();
            }
            // ToUniversalTime makes the comparison independent of the DateTimeKind of the returned
            // value.
            Assert.Equal(expiry, Details(token, orderId).Response.expiresAt.ToUniversalTime());
            using (var change = new ChangeOrdersCommand(standIn.Url))
            {
                // Now only the expiry changes, moving it one hour later, and the new value must be
                // read back.
                change.SetSessionToken(token).AddOrderToChangeList(new BuildChangeOrderRequest().SetOrderID(orderId).SetExpiresAt(expiry.AddHours(1)).Order).Execute();
            }
            Assert.Equal(expiry.AddHours(1), Details(token, orderId).Response.expiresAt.ToUniversalTime());
        }

        [Fact]
        public void GetExchangePricesGivesAtMostTheRequestedNumberOfPrices()
        {
            using (var command = new GetExchangePricesCommand(standIn.Url))
            {
                // Requests two for-side prices and one against-side price across two markets.
                // Markets must come back in the requested order.
                command.AddMarketIDToMarketList(MatchOdds).AddMarketIDsToMarketList(new[] { TennisMatchOdds })
                    .SetNumberForPricesRequired(2).SetNumberAgainstPricesRequired(1).SetPriceFormat(1).Execute();

                Assert.Equal(new[] { MatchOdds, TennisMatchOdds }, command.Response.markets.Select(m => m.marketId));
                var arsenal = command.Response.markets[0].selections.Single(s => s.selectionId == Arsenal);
                // Price format 1 gives display strings with two decimals, and the for side lists
                // the best price first.
                Assert.Equal(new[] { "2.50", "2.48" }, arsenal.forSidePrices.Select(p => p.displayPrice));
                Assert.Equal(new[] { 2.52m }, arsenal.againstSidePrices.Select(p => p.price));
            }
        }

        [Fact]
        public void GetOddsLadderRepresentsEachPriceInThePriceFormat()
        {
            using (var command = new GetOddsLadderCommand(standIn.Url))
            {
                command.SetPriceFormat(2).Execute();

                // Price format 2 shows decimal odds 2.5 as the fractional 3/2, since the stake
                // returns 1.5 times over.
                Assert.Equal("3/2", command.Response.oddsLadder.Single(p => p.price == 2.5m).representation);
            }
        }

        [Fact]
        public void APlacedOrderReservesItsStakeAndACancelGivesItBack()
        {
            string token = standIn.FundedLogin(100m);
            long orderId = PlaceOrder(token, Arsenal, 10m);
            Assert.NotEqual(0, orderId);
            // Placing the order reserves its stake of 10 from the funded 100; the cancel gives
            // back the full 10.
            Assert.Equal(90m, standIn.Balance(token));

            using (var command = new CancelOrdersCommand(standIn.Url))
            {
                command.SetSessionToken(token).AddOrderIDToCancelList(orderId).Execute();

                Assert.Equal(10m, command.Response.orders.Single().cancelledForSideStake.amount);
            }
            Assert.Equal(100m, standIn.Balance(token));
        }

        [Fact]
        public void PlaceOrdersRefusesAStakeAboveTheBalance()
        {
            using (var command = new PlaceOrdersCommand(standIn.Url))
            {
                // No polarity is set here. The order goes to a session from Login, which the test
                // expects cannot cover even a stake of 1, so the order must get a non-zero return
                // code.
                var order = new BuildRequestOrder().SetSelectionId(Arsenal).SetRequestedForSidePrice(2.5m).SetRequestedForSideStake(1m, "GBP");
                command.SetSessionToken(standIn.Login()).AddOrderToList(order.Order).Execute();

                Assert.NotEqual(0, command.Response.orders.Single().returnCode);
            }
        }

        [Fact]
        public void GetOrderDetailsGivesTheOrderAsItStands()
        {
            string token = standIn.FundedLogin(100m);
            long orderId = PlaceOrder(token, Chelsea, 7m);
            using (var command = Details(token, orderId))
            {
                Assert.Equal(Chelsea, command.Response.selectionId);
                Assert.Equal("Chelsea", command.Response.selectionName);
                Assert.Equal(MatchOdds, command.Response.marketId);
                Assert.Equal(7m, command.Response.unmatchedStake.amount);
                Assert.Equal(2.5m, command.Response.requestedPrice);
                // Polarity is read back as 1 because PlaceOrder calls SetPolarity(true).
                Assert.Equal(1, command.Response.polarity);
            }
        }

        [Fact]
        public void ChangeOrdersChangesPriceAndStake()
        {
            string token = standIn.FundedLogin(100m);
            long orderId = PlaceOrder(token, Arsenal, 10m);
            using (var command = new ChangeOrdersCommand(standIn.Url))
            {
                // Raises the price from 2.5 to 3 and adds 5 to the stake in a single change.
                var change = new BuildChangeOrderRequest().SetOrderID(orderId).SetRequestedForSidePrice(3m).SetDeltaAmount(5m, "GBP");
                command.SetSessionToken(token).AddOrderToChangeList(change.Order).Execute();

                Assert.Equal(0, command.Response.orders.Single().returnCode);
            }
            Assert.Equal(3m, Details(token, orderId).Response.requestedPrice);
            // The unmatched stake is 10 + 5 = 15, and the balance drops by the same amount: 100 −
            // 15 = 85.
            Assert.Equal(15m, Details(token, orderId).Response.unmatchedStake.amount);
            Assert.Equal(85m, standIn.Balance(token));
        }

        [Fact]
        public void CancelOrdersByMarketCancelsOnlyThatMarketsOrders()
        {
            string token = standIn.FundedLogin(100m);
            PlaceOrder(token, Arsenal, 10m);
            PlaceOrder(token, Chelsea, 20m);
            long tennis = PlaceOrder(token, PlayerA, 5m);
            using (var command = new CancelOrdersCommand(standIn.Url))
            {
                // Cancelling by market must cancel only the two MatchOdds orders, returning 10 and
                // 20 in the order they were placed.
                command.SetSessionToken(token).AddMarketIDsToCancelList(new[] { MatchOdds }).Execute();

                Assert.Equal(new[] { 10m, 20m }, command.Response.orders.Select(o => o.cancelledForSideStake.amount));
            }
            // 100 − 35 reserved + 30 returned = 95. The tennis order stays open, with status 1,
            // the same value expected after unsuspending.
            Assert.Equal(95m, standIn.Balance(token));
            Assert.Equal(1, Details(token, tennis).Response.orderStatus);
        }

        [Fact]
        public void SuspendedOrdersAreUnsuspended()
        {
            string token = standIn.FundedLogin(100m);
            long first = PlaceOrder(token, Arsenal, 10m), second = PlaceOrder(token, Chelsea, 10m);
            using (var command = new SuspendOrdersCommand(standIn.Url))
            {
                // SuspendOrdersCommand takes ids through AddOrderIDToCancelList. Both ids must
                // come back in the order they were given, and each order must then report status
                // 6.
                command.SetSessionToken(token).AddOrderIDToCancelList(first).AddOrderIDToCancelList(second).Execute();

                Assert.Equal(new[] { first, second }, command.Response.orders.Select(o => o.orderId));
            }
            Assert.Equal(6, Details(token, second).Response.orderStatus);
            using (var command = new UnsuspendOrdersCommand(standIn.Url))
            {
                // Unsuspends using both the single-id and the array form of the call; both orders
                // must end with status 1.
                command.SetSessionToken(token).AddOrderIDToCancelList(first).AddOrderIDsToCancelList(new[] { second }).Execute();

                Assert.Equal(ReturnCode.Success, command.ReturnCode);
            }
            Assert.Equal(1, Details(token, first).Response.orderStatus);
            Assert.Equal(1, Details(token, second).Response.orderStatus);
        }

        [Fact]
        public void ListBootstrapOrdersGivesTheOrdersAfterTheSequenceNumber()
        {
            string token = standIn.FundedLogin(100m);
            long first = PlaceOrder(token, Arsenal, 10m), second = PlaceOrder(token, Chelsea, 10m);
            // Read after both placements, so it is expected to equal the second order's sequence
            // number.
            long maximum = ListBootstrapOrdersCommand.GetMaximumPunterSequenceNumber(token, standIn.Url);
            using (var command = new ListBootstrapOrdersCommand(standIn.Url))
            {
                command.SetSessionToken(token).SetSequenceNumber(0).Execute();

                Assert.Equal(new[] { first, second }, command.Response.orders.Select(o => o.orderId));
                Assert.Equal(maximum, command.Response.orders[1].sequenceNumber);
            }
            using (var command = new ListBootstrapOrdersCommand(standIn.Url))
            {
                // Asking from the maximum returns nothing, so orders are listed strictly after the
                // given number, never at it.
                command.SetSessionToken(token).SetSequenceNumber(maximum).Execute();

                Assert.Empty(command.Response.orders);
            }
        }

        [Fact]
        public void ListOrdersChangedSinceGivesOnlyOrdersChangedAfterTheSequenceNumber()
        {
            string token = standIn.FundedLogin(100m);
            long first = PlaceOrder(token, Arsenal, 10m);
            PlaceOrder(token, Chelsea, 10m);
            // Taken after both orders are placed, so only later changes count. The cancel of the
            // first order is the one change, and it reports status 3.
            long since = ListBootstrapOrdersCommand.GetMaximumPunterSequenceNumber(token, standIn.Url);
            using (var cancel = new CancelOrdersCommand(standIn.Url))
            {
                cancel.SetSessionToken(token).AddOrderIDToCancelList(first).Execute();
            }
            using (var command = new ListOrdersChangedSinceCommand(standIn.Url))
            {
                command.SetSessionToken(token).SetSequenceNumber(since).Execute();

                Assert.Equal(new[] { first }, command.Response.orders.Select(o => o.orderId));
                Assert.Equal(3, command.Response.orders[0].status);
            }
        }

        [Fact]
        public void ListPunterReservationsGivesWhatOpenOrdersReservePerMarket()
        {
            string token = standIn.FundedLogin(100m);
            PlaceOrder(token, Arsenal, 10m);
            PlaceOrder(token, Chelsea, 15m);
            PlaceOrder(token, PlayerA, 5m);
            using (var command = new ListPunterReservationsCommand(standIn.Url))
            {
                command.SetSessionToken(token).Execute();

                // Reservations are summed per market: Arsenal 10 plus Chelsea 15 gives 25 on
                // MatchOdds, and PlayerA's 5 stands alone on TennisMatchOdds.
                Assert.Equal(25m, command.Response.reservations.Single(r => r.marketId == MatchOdds).amount.amount);
                Assert.Equal(5m, command.Response.reservations.Single(r => r.marketId == TennisMatchOdds).amount.amount);
            }
        }

        [Fact]
        public void AnUnknownOrderIdIsRefused()
        {
            string token = standIn.FundedLogin(100m);
            long orderId = PlaceOrder(token, Arsenal, 10m);
            // orderId + 999 is taken to be an id no order in this session has.
            Assert.NotEqual(ReturnCode.Success, Details(token, orderId + 999).ReturnCode);
            using (var command = new CancelOrdersCommand(standIn.Url))
            {
                // A batch with one known and one unknown id must fail as a whole.
                command.SetSessionToken(token).AddOrderIDsToCancelList(new[] { orderId, orderId + 999 }).Execute();

                Assert.NotEqual(ReturnCode.Success, command.ReturnCode);
            }
            // The balance is still 100 − 10, so the known order in the failed batch was not
            // cancelled either.
            Assert.Equal(90m, standIn.Balance(token));
        }
    }
}
