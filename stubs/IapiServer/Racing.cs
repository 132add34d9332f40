// Part of the stand-in for the exchange's iAPI server (see Server.cs): the racing and pool handlers.
namespace IapiServer
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.CancelPoolBets.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPoolBetDetails.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPools.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetProbables.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetRaces.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetResults.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetWillPays.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListCards.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListPoolBets.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListPools.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListRaceMeetings.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListRaces.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListResults.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlacePoolBets.V2;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A race of the catalogue, on one meeting and one card. It has a result once its runners
    /// have finish positions.
    /// </summary>
    public sealed class RaceEntry
    {
        public long raceId, raceMeetingId, cardId;
        public int raceNumber, cardRaceNumber, raceStatus;
        public string raceName, raceTypeCode;
        public DateTime postTime;
        public CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetRaces.V2.Runner[] runners;

        public bool HasResult { get { return runners.Any(r => r.finishPosition != null); } }
    }

    /// <summary>
    /// A pool of the catalogue over one or more races (its legs). Its totals hold the stake on
    /// each selection, the legs' program numbers joined by "/", and pool bets add to them.
    /// </summary>
    public sealed class PoolEntry
    {
        public long poolId, cardId, providerId;
        public string poolTypeName, poolTypeShortName, poolTypeCode, iTSPPoolTypeCode, poolTypeDescription, providerName, currency;
        public int poolStatus;
        public decimal takeout;
        public MoneyAmount minStake;
        public long[] raceIds;
        public Dictionary<string, decimal> totals;

        public decimal Gross { get { return totals.Values.Sum(); } }
        public decimal Net { get { return Gross * (1 - takeout); } }

        /// <summary>
        /// What one unit staked on the selection would get back: the net pool over its stake.
        /// </summary>
        public decimal Price(string selection)
        {
            decimal staked;
            return totals.TryGetValue(selection, out staked) && staked > 0 ? decimal.Round(Net / staked, 2) : 0;
        }
    }

    public sealed class PoolBetEntry
    {
        public long poolBetId, poolId, punterReferenceNumber;
        public string ticketSerialNumber, selection;
        public int poolBetStatus = 1;
        public DateTime requestedAt;
        public MoneyAmount unitStakeRequested, totalStakePoolCurrency, totalStakePunterCurrency;

        public bool canCancel { get { return poolBetStatus == 1; } }
    }

    public sealed partial class Punter
    {
        public readonly List<PoolBetEntry> PoolBets = new List<PoolBetEntry>();
    }

    public sealed partial class Server
    {
        private void Racing()
        {
            On<ListCardsRequest>("ListCards", (request, punter) => new ListCardsResponse
            {
                cards = catalogue.races.Select(r => View<CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListCards.V2.Card>(RaceRow(r))).ToArray()
            });
            On<ListRaceMeetingsRequest>("ListRaceMeetings", (request, punter) => new ListRaceMeetingsResponse { raceMeetings = catalogue.raceMeetings });
            On<ListRacesRequest>("ListRaces", (request, punter) => new ListRacesResponse
            {
                races = catalogue.races.Where(r => (request.cardIds == null || request.cardIds.Contains(r.cardId)) && (request.raceMeetingIds == null || request.raceMeetingIds.Contains(r.raceMeetingId)))
                    .Select(r => { var row = RaceRow(r); row["cards"] = new JArray(RaceRow(r)); return View<CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListRaces.V2.Race>(row); }).ToArray()
            });
            On<GetRacesRequest>("GetRaces", (request, punter) => new GetRacesResponse
            {
                races = WithIds(catalogue.races, r => r.raceId, request.raceIds)
                    .Select(r => { var row = RaceRow(r); row["pools"] = new JArray(catalogue.pools.Where(p => p.raceIds.Contains(r.raceId)).Select(PoolRow)); return View<CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetRaces.V2.Race>(row); }).ToArray()
            });
            On<ListPoolsRequest>("ListPools", (request, punter) => new ListPoolsResponse
            {
                pools = catalogue.pools.Where(p => (request.cardIds == null || request.cardIds.Contains(p.cardId)) && (request.raceIds == null || request.raceIds.Intersect(p.raceIds).Any()))
                    .Select(p => View<CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListPools.V2.Pool>(PoolRow(p))).ToArray()
            });
            On<GetPoolsRequest>("GetPools", (request, punter) => new GetPoolsResponse
            {
                pools = WithIds(catalogue.pools, p => p.poolId, request.poolIds).Select(p => View<CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPools.V2.Pool>(PoolRow(p))).ToArray()
            });
            On<GetProbablesRequest>("GetProbables", (request, punter) => new GetProbablesResponse
            {
                pools = catalogue.pools.Where(p => (request.poolIds == null || request.poolIds.Contains(p.poolId)) && (request.raceId == 0 || p.raceIds.Contains(request.raceId)))
                    .Select(p =>
                    {
                        var pool = View<CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetProbables.V2.Pool>(PoolRow(p));
                        pool.probables = p.totals.Keys.Select(s => new Probables
                        {
                            selection = s, displayText = s, stake = p.minStake, totalPoolGross = Money(p, p.Gross), totalPoolNet = Money(p, p.Net),
                            highProbablePrice = p.Price(s), lowProbablePrice = p.Price(s),
                            highProbablePayout = Money(p, p.Price(s) * p.minStake.amount), lowProbablePayout = Money(p, p.Price(s) * p.minStake.amount)
                        }).ToArray();
                        return pool;
                    }).ToArray()
            });
            On<GetWillPaysRequest>("GetWillPays", (request, punter) =>
            {
                PoolEntry p = catalogue.pools.FirstOrDefault(pool => request.cardIds != null && request.cardIds.Contains(pool.cardId));
                if (p == null)
                {
                    return Refuse(UnknownId);
                }
                var response = View<GetWillPaysResponse>(PoolRow(p));
                decimal[] prices = p.totals.Keys.Select(p.Price).ToArray();
                response.raceId = p.raceIds.Last();
                response.stake = p.minStake;
                response.highProbablePrice = Money(p, prices.Max());
                response.lowProbablePrice = Money(p, prices.Min());
                response.highProbablePayout = Money(p, prices.Max() * p.minStake.amount);
                response.lowProbablePayout = Money(p, prices.Min() * p.minStake.amount);
                response.totalPoolGross = Money(p, p.Gross);
                response.totalPoolnet = Money(p, p.Net);
                return response;
            });
            On<ListResultsRequest>("ListResults", (request, punter) => new ListResultsResponse
            {
                races = catalogue.races.Where(r => r.HasResult).Select(RaceRow)
                    .Where(row => (request.cardName == null || (string)row["cardName"] == request.cardName) && (request.cardShortName == null || (string)row["shortCardName"] == request.cardShortName)
                        && (request.iTSPEventCode == null || (string)row["iTSPEventCode"] == request.iTSPEventCode)
                        && (!request.postTimeAfterSpecified || (DateTime)row["postTime"] > request.postTimeAfter) && (!request.postTimeBeforeSpecified || (DateTime)row["postTime"] < request.postTimeBefore))
                    .Select(View<CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListResults.V2.Race>).ToArray()
            });
            On<GetResultsRequest>("GetResults", (request, punter) => new GetResultsResponse
            {
                races = WithIds(catalogue.races, r => r.raceId, request.raceIds).Where(r => r.HasResult)
                    .Select(r => { var row = RaceRow(r); row["pools"] = new JArray(catalogue.pools.Where(p => p.raceIds.Contains(r.raceId)).Select(ResultRow)); return View<CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetResults.V2.Race>(row); }).ToArray()
            });
            On<PlacePoolBetsRequest>("PlacePoolBets", (request, punter) =>
            {
                var placed = (request.poolBets ?? new CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlacePoolBets.V2.PoolBet[0]).Select(b => PlacePoolBet(punter, b)).ToArray();
                return new PlacePoolBetsResponse { poolBets = placed, sumStakeDebited = punter.Money(placed.Where(b => b.returnCode == 0).Sum(b => b.totalStakePunterCurrency.amount)) };
            });
            On<GetPoolBetDetailsRequest>("GetPoolBetDetails", (request, punter) =>
            {
                PoolBetEntry bet = punter.PoolBets.FirstOrDefault(b => (request.poolBetId == null || b.poolBetId == request.poolBetId) && (request.ticketSerialNumber == null || b.ticketSerialNumber == request.ticketSerialNumber));
                return bet == null || (request.poolBetId == null && request.ticketSerialNumber == null) ? Refuse(UnknownId) : View<GetPoolBetDetailsResponse>(PoolBetRow(bet));
            });
            On<ListPoolBetsRequest>("ListPoolBets", (request, punter) => new ListPoolBetsResponse
            {
                poolBets = punter.PoolBets
                    .Where(b => (!request.placedFromFilterSpecified || b.requestedAt >= request.placedFromFilter) && (!request.placedToFilterSpecified || b.requestedAt <= request.placedToFilter)
                        && (b.poolBetStatus == 1 ? !request.includeActiveBetsSpecified || request.includeActiveBets : !request.includeOtherBetsSpecified || request.includeOtherBets))
                    .Select(b => View<CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListPoolBets.V2.PoolBet>(PoolBetRow(b))).ToArray()
            });
            On<CancelPoolBetsRequest>("CancelPoolBets", (request, punter) => new CancelPoolBetsResponse
            {
                results = (request.poolBetIds ?? new long[0]).Select(id =>
                {
                    PoolBetEntry bet = punter.PoolBets.FirstOrDefault(b => b.poolBetId == id);
                    if (bet == null || !bet.canCancel)
                    {
                        return new Result { returnCode = bet == null ? UnknownId : InvalidInput };
                    }
                    bet.poolBetStatus = 3;
                    catalogue.pools.First(p => p.poolId == bet.poolId).totals[bet.selection] -= bet.totalStakePoolCurrency.amount;
                    punter.Post("cancel", bet.totalStakePunterCurrency.amount);
                    return new Result { totalStakePoolCurrency = bet.totalStakePoolCurrency, totalStakePunterCurrency = bet.totalStakePunterCurrency };
                }).ToArray()
            });
        }

        /// <summary>
        /// Places one pool bet: its selection names a runner's program number in each leg, joined
        /// by "/". The stake is debited and added to the pool's total for that selection.
        /// </summary>
        private PoolBetDetails PlacePoolBet(Punter punter, CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlacePoolBets.V2.PoolBet request)
        {
            PoolEntry pool = catalogue.pools.FirstOrDefault(p => p.poolId == request.poolId);
            string[] legs = (request.selection ?? "").Split('/');
            decimal stake = request.unitStakeRequested == null ? 0 : request.unitStakeRequested.amount;
            int code = pool == null ? UnknownId
                : legs.Length != pool.raceIds.Length || legs.Where((number, i) => Race(pool.raceIds[i]).runners.All(r => r.programNumber != number)).Any() || stake < pool.minStake.amount ? InvalidInput
                : stake > Available(punter) ? FundsTooLow : 0;
            if (code != 0)
            {
                return new PoolBetDetails { returnCode = code };
            }
            long id = NextId();
            var bet = new PoolBetEntry
            {
                poolBetId = id, poolId = pool.poolId, ticketSerialNumber = "T" + id, selection = request.selection, requestedAt = DateTime.UtcNow, punterReferenceNumber = request.punterReferenceNumber,
                unitStakeRequested = request.unitStakeRequested, totalStakePoolCurrency = Money(pool, stake), totalStakePunterCurrency = punter.Money(stake)
            };
            punter.PoolBets.Add(bet);
            punter.Post("wager", -stake);
            pool.totals[bet.selection] = (pool.totals.ContainsKey(bet.selection) ? pool.totals[bet.selection] : 0) + stake;
            return View<PoolBetDetails>(PoolBetRow(bet));
        }

        private static IEnumerable<T> WithIds<T>(IEnumerable<T> items, Func<T, long> id, long[] ids)
        {
            return items.Where(item => ids != null && ids.Contains(id(item)));
        }

        private RaceEntry Race(long raceId)
        {
            return catalogue.races.First(r => r.raceId == raceId);
        }

        private static MoneyAmount Money(PoolEntry pool, decimal amount)
        {
            return new MoneyAmount { amount = amount, currency = pool.currency };
        }

        /// <summary>
        /// Merges the given objects' members into one row, later ones winning, for View to read.
        /// </summary>
        private static JObject Row(params object[] parts)
        {
            var row = new JObject();
            foreach (object part in parts)
            {
                row.Merge(JObject.FromObject(part, serializer));
            }
            return row;
        }

        /// <summary>
        /// A race with its meeting and card.
        /// </summary>
        private JObject RaceRow(RaceEntry race)
        {
            return Row(catalogue.raceMeetings.First(m => m.raceMeetingId == race.raceMeetingId), catalogue.cards.First(c => c.cardId == race.cardId), race, new { numberOfRunners = race.runners.Length });
        }

        /// <summary>
        /// A pool with its card, totals and legs.
        /// </summary>
        private JObject PoolRow(PoolEntry pool)
        {
            JObject[] races = pool.raceIds.Select(Race).Select(RaceRow).ToArray();
            var row = Row(catalogue.cards.First(c => c.cardId == pool.cardId), pool, new
            {
                currentPoolTotal = Money(pool, pool.Gross), currentTotalPoolGross = Money(pool, pool.Gross), currentTotalPoolNet = Money(pool, pool.Net),
                cardRaceNumber = (int)races[0]["cardRaceNumber"], raceNumber = (int)races[0]["raceNumber"]
            });
            row["races"] = new JArray(races);
            row["legs"] = new JArray(races.Select((race, i) => Row(race, new { legId = (long)race["raceId"], sequence = i + 1, isWin = true, numberWinningPlaces = 1, minNumberSelections = 1, maxNumberSelections = 1 })));
            row["poolRaces"] = new JArray(races.Select((race, i) => Row(race, new { raceSequence = i + 1 })));
            return row;
        }

        /// <summary>
        /// A pool with its result: the winners' program numbers and what one unit pays, once every
        /// leg has a result.
        /// </summary>
        private JObject ResultRow(PoolEntry pool)
        {
            JObject row = PoolRow(pool);
            RaceEntry[] legs = pool.raceIds.Select(Race).ToArray();
            if (legs.All(r => r.HasResult))
            {
                string winner = string.Join("/", legs.Select(r => r.runners.First(runner => runner.finishPosition == "1").programNumber));
                row.Merge(JObject.FromObject(new { winningSelection = winner, price = pool.Price(winner), baseAmount = pool.minStake, payout = Money(pool, pool.Price(winner) * pool.minStake.amount), sequence = 1, maxSequenceInPool = 1 }));
            }
            return row;
        }

        /// <summary>
        /// A pool bet with its pool and the runners it names.
        /// </summary>
        private JObject PoolBetRow(PoolBetEntry bet)
        {
            PoolEntry pool = catalogue.pools.First(p => p.poolId == bet.poolId);
            JObject row = Row(PoolRow(pool), bet);
            row["runners"] = new JArray(bet.selection.Split('/').Select((number, i) =>
            {
                RaceEntry race = Race(pool.raceIds[i]);
                return Row(RaceRow(race), race.runners.First(r => r.programNumber == number));
            }));
            return row;
        }
    }
}
