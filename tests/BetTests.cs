/*
 * Runs the single and multiple bet commands against one shared StandIn fixture. Each test opens
 * its own session, so stakes and balances in one test do not touch another. PlaceBet places a
 * single bet, Quote requests multiple-bet quotations, and PlaceMultiples places multiples from one
 * quotation. The multiple tests pass a quotation from Quote straight into PlaceMultiples, so the
 * quote's selections and first offer price drive both the request and the price checks.
 */
namespace Tests
{
    using Betdaq.Api;
    using IAPI.Director;
    using System.Linq;
    using Xunit;
    using Quotation = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.RequestMultipleBetQuotation.V2;

    /// <summary>
    /// xUnit creates one StandIn for the whole class and passes it to every test instance through
    /// the constructor.
    /// </summary>
    public class BetTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Selection and market ids that the tests expect the fixture to serve. The current-bets
        /// test relies on PlayerA not being in the MatchOdds market.
        /// </summary>
        private const long MatchOdds = 100, Arsenal = 1001, PlayerA = 3001, PlayerB = 3002;
        private readonly StandIn standIn;

        public BetTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        /// <summary>
        /// Places a bet with polarity 1 at a requested price of 2.5 and hands back the executed
        /// command without checking its return code. Callers can then assert on success or read
        /// Response, and they dispose it where they wrap it in using.
        /// </summary>
        private PlaceBetCommand PlaceBet(string token, long selectionId, decimal stake)
        {
            var command = new PlaceBetCommand(standIn.Url);
            command.SetSessionToken(token).SetSelectionID(selectionId).SetPolarity(1).SetPunterPriceRequested(2.5m).SetAmountRequested(stake, "GBP").Execute();
            return command;
        }

        /// <summary>
        /// The command has one call for the first element and another for the rest, so both arrays
        /// must be non-empty; an empty one throws on index 0. Success is asserted here, so callers
        /// only receive the quotation array.
        /// </summary>
        private Quotation.MultipleBetRequestItem[] Quote(string token, long[] selectionIds, params int[] combinations)
        {
            using (var command = new RequestMultipleBetQuotationCommand(standIn.Url))
            {
                command.SetSessionToken(token).AddSelectionIDToSelectionList(selectionIds[0]).AddSelectionIDsToSelectionList(selectionIds.Skip(1).ToArray())
                    .AddCombinationToCombinationList(combinations[0]).AddCombinationsToCombinationList(combinations.Skip(1).ToArray()).Execute();
                Assert.Equal(ReturnCode.Success, command.ReturnCode);
                return command.Response.betQuotations;
            }
        }

        private long[] PlaceMultiples(string token, Quotation.MultipleBetRequestItem quotation, decimal stake)
        {
            // Builds a single leg from every selection of the quotation, staked at the given gross
            // amount.
            var leg = new BuildMultipleBetRquestLeg().SetRequestedGrossForSideStake(stake, "GBP");
            foreach (var selection in quotation.selections)
            {
                leg.AddSelectionToLeg(selection);
            }
            using (var command = new PlaceMultipleBetsCommand(standIn.Url))
            {
                // The same leg request is added once on its own and once in an array, so one call
                // places two multiples. With a stake of 5 that is 10 in total, which the listing
                // test checks against the balance.
                command.SetSessionToken(token).AddMultipleBetRequest(leg.Request).AddMultipleBetRequests(new[] { leg.Request }).Execute();

                // Every placed multiple must be matched at the quotation's first offer price;
                // otherwise the helper fails the calling test.
                Assert.All(command.Response.multipleBetResults, r => Assert.Equal(quotation.offers[0].offerPrice, r.matchedPrice));
                return command.Response.multipleBetResults.Select(r => r.multipleBetId).ToArray();
            }
        }

        [Fact]
        public void APlacedBetsStakeIsDebitedFromTheBalance()
        {
            // The tests expect a session funded with 50; placing a stake of 10 should leave 50 −
            // 10 = 40.
            string token = standIn.FundedLogin(50m);
            using (var command = PlaceBet(token, Arsenal, 10m))
            {
                Assert.Equal(ReturnCode.Success, command.ReturnCode);
                Assert.NotEqual(0, command.Response.localBetId);
                Assert.Equal(2.5m, command.Response.punterPrice);
            }
            Assert.Equal(40m, standIn.Balance(token));
        }

        [Fact]
        public void GetBetDetailsNeedsTheRightVerificationNumber()
        {
            string token = standIn.FundedLogin(50m);
            var placed = PlaceBet(token, Arsenal, 10m).Response;
            using (var command = new GetBetDetailsCommand(standIn.Url))
            {
                // Reads the bet back using the local id and verification number returned when it
                // was placed.
                command.SetSessionToken(token).SetLocalBetID(placed.localBetId).SetVerificationNumber(placed.verificationNumber).Execute();

                Assert.Equal(Arsenal, command.Response.selectionId);
                Assert.Equal(10m, command.Response.punterGrossAmountPlaced.amount);
            }
            using (var command = new GetBetDetailsCommand(standIn.Url))
            {
                // Changes only the verification number by one. The lookup must fail and leave
                // selectionId at its default of 0, even though the bet id is valid.
                command.SetSessionToken(token).SetLocalBetID(placed.localBetId).SetVerificationNumber(placed.verificationNumber + 1).Execute();

                Assert.NotEqual(ReturnCode.Success, command.ReturnCode);
                Assert.Equal(0, command.Response.selectionId);
            }
        }

        [Fact]
        public void ListCurrentBetsGivesThePuntersBetsOnTheMarket()
        {
            string token = standIn.FundedLogin(50m);
            long onMatchOdds = PlaceBet(token, Arsenal, 5m).Response.localBetId;
            // This bet is on a different market, so filtering by MatchOdds must return only the
            // Arsenal bet.
            PlaceBet(token, PlayerA, 5m);
            using (var command = new ListCurrentBetsCommand(standIn.Url))
            {
                command.SetSessionToken(token).SetMarketID(MatchOdds).Execute();

                Assert.Equal(new[] { onMatchOdds }, command.Response.localBets.Select(b => b.localBetId));
            }
        }

        [Fact]
        public void RequestMultipleBetQuotationPricesEachCombinationFromItsSelections()
        {
            // Three selections taken two at a time give 3 pairs, which is the count asserted
            // below.
            var quotations = Quote(standIn.Login(), new[] { Arsenal, PlayerA, PlayerB }, 2);

            Assert.Equal(3, quotations.Length);
            Assert.Equal(new[] { Arsenal, PlayerA }, quotations[0].selections.Select(s => s.selectionId));
            // Each offer price is the product of its legs' prices; for the first pair, 2.5 × 1.5 =
            // 3.75.
            Assert.Equal(2.5m * 1.5m, quotations[0].offers.Single().offerPrice);
            Assert.Equal(2.5m * 2.75m, quotations[1].offers.Single().offerPrice);
        }

        [Fact]
        public void MultiplesPlacedOnAQuotationsSelectionsArePricedFromThemAndListed()
        {
            string token = standIn.FundedLogin(50m);
            var quotation = Quote(token, new[] { Arsenal, PlayerA }, 2).Single();
            long[] ids = PlaceMultiples(token, quotation, 5m);

            // Two distinct ids at 5 each take 10 from the funded 50, leaving 40.
            Assert.Equal(2, ids.Distinct().Count());
            Assert.Equal(40m, standIn.Balance(token));
            using (var command = new ListMultipleBetsCommand(standIn.Url))
            {
                command.SetSessionToken(token).Execute();

                // The listing must return the multiples in the order they were placed, with legs
                // in selection order.
                Assert.Equal(ids, command.Response.multipleBets.Select(m => m.multipleBetId));
                Assert.Equal(new[] { "Arsenal", "Player A" }, command.Response.multipleBets[0].multipleLegs.Select(l => l.selectionName));
            }
        }

        [Fact]
        public void GetMultipleBetDetailsGivesThePlacedMultiple()
        {
            string token = standIn.FundedLogin(50m);
            // Takes the first of the two multiples placed from an Arsenal and PlayerB quotation at
            // a stake of 4.
            long id = PlaceMultiples(token, Quote(token, new[] { Arsenal, PlayerB }, 2).Single(), 4m)[0];
            using (var command = new GetMultipleBetDetailsCommand(standIn.Url))
            {
                command.SetSessionToken(token).SetMultipleBetID(id).Execute();

                Assert.Equal(id, command.Response.multipleBetId);
                Assert.Equal(4m, command.Response.requestedStake.amount);
                Assert.Equal(new[] { Arsenal, PlayerB }, command.Response.multipleLegs.Select(l => l.selectionId));
            }
        }
    }
}
