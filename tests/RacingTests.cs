/*
 * Tests the V2 racing and pool-betting commands against a shared StandIn fixture. Races and
 * Results log in, apply a filter delegate to a listing and return race ids. Probables and
 * WillPaysTotal read the CheltenhamWin pool before and after a bet, and PlacePoolBet always bets
 * into that pool. PoolBets sets fields on the raw request before executing. The cancel tests pair
 * these to check that a stake is debited once and returned only once.
 */
namespace Tests
{
    using Betdaq.Api;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlacePoolBets.V2;
    using IAPI.Director;
    using System;
    using System.Linq;
    using System.Threading;
    using Xunit;

    public class RacingTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Meeting, card, race and pool ids the tests expect the fixture to serve. LeopardstownCard
        /// holds MaidenHurdle and NoviceChase, and CheltenhamCard holds ChampionHurdle.
        /// </summary>
        private const long Leopardstown = 500, LeopardstownCard = 60, CheltenhamCard = 61, MaidenHurdle = 700, NoviceChase = 701, ChampionHurdle = 702;
        private const long LeopardstownWin = 800, DailyDouble = 801, CheltenhamWin = 802;
        private readonly StandIn standIn;

        public RacingTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        /// <summary>
        /// Places one bet on the given selection in CheltenhamWin, asserts a zero return code and
        /// returns that bet's details.
        /// </summary>
        private PoolBetDetails PlacePoolBet(string token, string selection, decimal stake)
        {
            using (var command = new PlacePoolBetCommandV2(standIn.Url))
            {
                command.SetSessionToken(token).SetPoolBets(new[] { new PoolBet { poolId = CheltenhamWin, selection = selection, unitStakeRequested = new MoneyAmount { amount = stake, currency = "GBP" } } }).Execute();
                Assert.Equal(0, command.Response.poolBets.Single().returnCode);
                return command.Response.poolBets.Single();
            }
        }

        /// <summary>
        /// Logs in, then lets the caller set filters on the returned command before Execute. When
        /// two setters are chained, their order matters, as the card and meeting test shows.
        /// </summary>
        private long[] Races(Func<ListRacesCommandV2, ListRacesCommandV2> set)
        {
            using (var command = new ListRacesCommandV2(standIn.Url))
            {
                set(command.SetSessionToken(standIn.Login())).Execute();
                return command.Response.races.Select(r => r.raceId).ToArray();
            }
        }

        private long[] Results(Func<ListResultsCommandV2, ListResultsCommandV2> set)
        {
            using (var command = new ListResultsCommandV2(standIn.Url))
            {
                set(command.SetSessionToken(standIn.Login())).Execute();
                return command.Response.races.Select(r => r.raceId).ToArray();
            }
        }

        private decimal[] Probables(string token, params string[] selections)
        {
            using (var command = new GetProbablesCommandV2(standIn.Url))
            {
                command.SetSessionToken(token).SetPoolIds(new[] { CheltenhamWin }).SetRaceId(ChampionHurdle).Execute();
                // Reads the high probable price of each requested selection, in the order asked,
                // from the one pool returned.
                return selections.Select(s => command.Response.pools.Single().probables.Single(p => p.selection == s).highProbablePrice).ToArray();
            }
        }

        private decimal WillPaysTotal(string token)
        {
            using (var command = new GetWillPaysCommandV2(standIn.Url))
            {
                // The will-pays for the Cheltenham card are expected to come from CheltenhamWin;
                // the helper returns that pool's gross total.
                command.SetSessionToken(token).SetCardIds(new[] { CheltenhamCard }).Execute();
                Assert.Equal(CheltenhamWin, command.Response.poolId);
                return command.Response.totalPoolGross.amount;
            }
        }

        /// <summary>
        /// Exposes the request object so a test can set any include flag or date bound; the session
        /// token is set first.
        /// </summary>
        private long[] PoolBets(string token, Action<CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListPoolBets.V2.ListPoolBetsRequest> filter)
        {
            using (var command = new ListPoolBetsCommandV2(standIn.Url))
            {
                command.Request.sessionToken = token;
                filter(command.Request);
                command.Execute();
                return command.Response.poolBets.Select(b => b.poolBetId).ToArray();
            }
        }

        [Fact]
        public void ListCardsGivesEachCardsRaces()
        {
            using (var command = new ListCardsCommandV2(standIn.Url))
            {
                command.SetSessionToken(standIn.Login()).Execute();

                Assert.Equal(new[] { MaidenHurdle, NoviceChase }, command.Response.cards.Where(c => c.cardId == LeopardstownCard).Select(c => c.raceId));
                Assert.Equal("Cheltenham Card", command.Response.cards.Single(c => c.raceId == ChampionHurdle).cardName);
            }
        }

        [Fact]
        public void ListRaceMeetingsGivesTheMeetings()
        {
            using (var command = new ListRaceMeetingsCommandV2(standIn.Url))
            {
                command.SetSessionToken(standIn.Login()).Execute();

                Assert.Equal(new[] { "Leopardstown", "Cheltenham" }, command.Response.raceMeetings.Select(m => m.raceMeetingName));
            }
        }

        [Fact]
        public void ListRacesCardIdsAndMeetingIdsExcludeEachOtherAndTheLastSetWins()
        {
            // Card ids alone give the Cheltenham race. When both setters are called, only the
            // later one filters, whichever it is.
            Assert.Equal(new[] { ChampionHurdle }, Races(c => c.SetCardIds(new[] { CheltenhamCard })));
            Assert.Equal(new[] { MaidenHurdle, NoviceChase }, Races(c => c.SetCardIds(new[] { CheltenhamCard }).SetRaceMeetingIds(new[] { Leopardstown })));
            Assert.Equal(new[] { ChampionHurdle }, Races(c => c.SetRaceMeetingIds(new[] { Leopardstown }).SetCardIds(new[] { CheltenhamCard })));
        }

        [Fact]
        public void GetRacesGivesTheRacesWithRunnersAndPools()
        {
            using (var command = new GetRacesCommandV2(standIn.Url))
            {
                command.SetSessionToken(standIn.Login()).SetRaceIds(new[] { MaidenHurdle }).Execute();

                var race = command.Response.races.Single();
                Assert.Equal(new[] { "Alpha", "Bravo", "Charlie" }, race.runners.Select(r => r.runnerName));
                Assert.Equal(new[] { LeopardstownWin, DailyDouble }, race.pools.Select(p => p.poolId));
            }
        }

        [Fact]
        public void ListPoolsFiltersByCardAndRace()
        {
            using (var command = new ListPoolsCommandV2(standIn.Url))
            {
                // Filtering by card and race together leaves only the pool that contains
                // NoviceChase, a two-race pool covering both Leopardstown races.
                command.SetSessionToken(standIn.Login()).SetCardIds(new[] { LeopardstownCard }).SetRaceIds(new[] { NoviceChase }).Execute();

                Assert.Equal(new[] { DailyDouble }, command.Response.pools.Select(p => p.poolId));
                Assert.Equal(new[] { MaidenHurdle, NoviceChase }, command.Response.pools[0].races.Select(r => r.raceId));
            }
        }

        [Fact]
        public void GetPoolsGivesThePoolsWithTheirLegs()
        {
            using (var command = new GetPoolsCommandV2(standIn.Url))
            {
                command.SetSessionToken(standIn.Login()).SetPoolIds(new[] { DailyDouble }).Execute();

                var pool = command.Response.pools.Single();
                // The pool total of 100 is whatever the fixture holds; no bet is placed in this
                // test.
                Assert.Equal(100m, pool.currentPoolTotal.amount);
                Assert.Equal(new[] { MaidenHurdle, NoviceChase }, pool.legs.Select(l => l.raceId));
            }
        }

        [Fact]
        public void APoolBetPlacedChangesProbablesAndWillPays()
        {
            string token = standIn.FundedLogin(50m);
            // Reads selections 1 and 3 before the bet so each can be compared after it.
            decimal[] before = Probables(token, "1", "3");
            decimal total = WillPaysTotal(token);

            // Staking 40 on selection 3 should shorten its probable and lengthen selection 1's,
            // and the pool gross should grow by exactly 40.
            PlacePoolBet(token, "3", 40m);

            decimal[] after = Probables(token, "1", "3");
            Assert.True(after[0] > before[0]);
            Assert.True(after[1] < before[1]);
            Assert.Equal(total + 40m, WillPaysTotal(token));
        }

        [Fact]
        public void ListResultsSendsAPostTimeBoundOnlyWhenItsSetterWasCalled()
        {
            // No post-time setter is called, so no bound applies and both races on the named card
            // come back.
            Assert.Equal(new[] { MaidenHurdle, NoviceChase }, Results(c => c.SetCardName("Leopardstown Card")));
            // A post-time-after bound between the two races keeps only the later one; the before
            // bound below keeps only the earlier one.
            Assert.Equal(new[] { NoviceChase }, Results(c => c.SetCardShortName("LEO").SetPostTimeAfter(new DateTime(2026, 12, 1, 13, 10, 0, DateTimeKind.Utc))));
            Assert.Equal(new[] { MaidenHurdle }, Results(c => c.SetITSPEventCode("LEO").SetPostTimeBefore(new DateTime(2026, 12, 1, 13, 10, 0, DateTimeKind.Utc))));
            // A filter with no matching races must give an empty list rather than fail.
            Assert.Empty(Results(c => c.SetITSPEventCode("CHE")));
        }

        [Fact]
        public void GetResultsGivesFinishPositionsAndPoolPayouts()
        {
            using (var command = new GetResultsCommandV2(standIn.Url))
            {
                command.SetSessionToken(standIn.Login()).SetRaceIds(new[] { MaidenHurdle }).Execute();

                var race = command.Response.races.Single();
                Assert.Equal("1", race.runners.Single(r => r.runnerName == "Alpha").finishPosition);
                // Pools are listed in the fixture's order, each with its winning selection string
                // and the price paid.
                Assert.Equal(new[] { "1", "1/2" }, race.pools.Select(p => p.winningSelection));
                Assert.Equal(new[] { 1.70m, 1.60m }, race.pools.Select(p => p.price));
            }
        }

        [Fact]
        public void APlacedPoolBetIsDebitedAndFoundByIdOrTicket()
        {
            string token = standIn.FundedLogin(50m);
            PoolBetDetails placed = PlacePoolBet(token, "2", 10m);
            // The stake of 10 is debited from the funded 50 when the bet is placed.
            Assert.Equal(40m, standIn.Balance(token));

            using (var command = new GetPoolBetDetailsCommandV2(standIn.Url))
            {
                command.SetSessionToken(token).SetPoolBetId(placed.poolBetId).Execute();

                Assert.Equal("2", command.Response.selection);
                Assert.Equal("Golf", command.Response.runners.Single().runnerName);
            }
            using (var command = new GetPoolBetDetailsCommandV2(standIn.Url))
            {
                // Looking the bet up by its ticket serial number must return the same bet as
                // looking it up by id.
                command.SetSessionToken(token).SetTicketSerialNumber(placed.ticketSerialNumber).Execute();

                Assert.Equal(placed.poolBetId, command.Response.poolBetId);
            }
        }

        [Fact]
        public void ListPoolBetsIncludeFiltersAndDateBoundsNarrowTheList()
        {
            string token = standIn.FundedLogin(50m);
            long active = PlacePoolBet(token, "1", 5m).poolBetId;
            // Sleeping 20 ms either side of the captured time puts the two bets' placement times
            // strictly before and after it, so the date bounds can split them.
            Thread.Sleep(20);
            DateTime between = DateTime.UtcNow;
            Thread.Sleep(20);
            long cancelled = PlacePoolBet(token, "2", 5m).poolBetId;
            using (var cancel = new CancelPoolBetsCommandV2(standIn.Url))
            {
                cancel.Request.sessionToken = token;
                cancel.Request.poolBetIds = new[] { cancelled };
                cancel.Execute();
            }

            // With nothing set, both the active and the cancelled bet come back in placement
            // order.
            Assert.Equal(new[] { active, cancelled }, PoolBets(token, r => { }));
            // Setting includeOtherBets to false drops the cancelled bet, and setting
            // includeActiveBets to false drops the open one.
            Assert.Equal(new[] { active }, PoolBets(token, r => r.includeOtherBets = false));
            Assert.Equal(new[] { cancelled }, PoolBets(token, r => r.includeActiveBets = false));
            // placedFromFilter keeps bets placed after the captured time, and placedToFilter keeps
            // those placed before it.
            Assert.Equal(new[] { cancelled }, PoolBets(token, r => r.placedFromFilter = between));
            Assert.Equal(new[] { active }, PoolBets(token, r => r.placedToFilter = between));
        }

        [Fact]
        public void ACancelledPoolBetsStakeComesBack()
        {
            string token = standIn.FundedLogin(50m);
            long poolBetId = PlacePoolBet(token, "1", 10m).poolBetId;
            // Cancels the same bet twice. The first attempt must return code 0 and the second a
            // non-zero code.
            for (int i = 0; i < 2; i++)
            {
                using (var command = new CancelPoolBetsCommandV2(standIn.Url))
                {
                    command.Request.sessionToken = token;
                    command.Request.poolBetIds = new[] { poolBetId };
                    command.Execute();

                    Assert.Equal(i == 0, command.Response.results.Single().returnCode == 0);
                }
                // The balance is 50 after both passes, so the stake of 10 is returned once and the
                // repeated cancel does not return it again.
                Assert.Equal(50m, standIn.Balance(token));
            }
        }
    }
}
