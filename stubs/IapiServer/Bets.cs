// Part of the stand-in for the exchange's iAPI server (see Server.cs): the fixed-odds bets and multiples handlers.
namespace IapiServer
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetBetDetails.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetExchangePrices.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetMultipleBetDetails.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListCurrentBets.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListMultipleBets.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlaceBet.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlaceMultipleBets.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.RequestMultipleBetQuotation.V2;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A fixed-odds bet, its fields named as the reply types name them. Its stake is debited when
    /// it is placed; nothing settles it.
    /// </summary>
    public sealed class Bet
    {
        public long localBetId, verificationNumber, selectionId, marketId, eventClassifierId;
        public string partnerUsername, selectionName, marketName, eventClassifierFullName;
        public int polarity, marketType, betStatus = 1;
        public DateTime placedAt;
        public decimal punterPrice;
        public bool isEachWay;
        public MoneyAmount punterGrossAmountRequested, punterGrossAmountPlaced;
    }

    /// <summary>
    /// A multiple bet, priced at the product of its selections' best prices when it was placed.
    /// </summary>
    public sealed class Multiple
    {
        public long multipleBetId;
        public GetMultipleBetDetailsItem[] multipleLegs;
        public MoneyAmount requestedStake, totalMatchedStake;
        public decimal requestedPrice, averageMatchedPrice, effectivePrice, unsettledPrice;
        public int numberOfUnsettledSelections, status = 1;
        public DateTime placedAt;
        public string channelInformation;
    }

    public sealed partial class Punter
    {
        public readonly List<Bet> Bets = new List<Bet>();
        public readonly List<Multiple> Multiples = new List<Multiple>();
    }

    public sealed partial class Server
    {
        private readonly Random random = new Random();

        private void Bets()
        {
            On<PlaceBetRequest>("PlaceBet", (request, punter) =>
            {
                ExchangePriceInfo market = MarketOf(request.selectionId);
                if (market == null)
                {
                    return Refuse(UnknownId);
                }
                if (request.amountRequested == null || request.amountRequested.amount <= 0)
                {
                    return Refuse(InvalidInput);
                }
                if (request.amountRequested.amount > Available(punter))
                {
                    return Refuse(FundsTooLow);
                }
                SelectionExchangePriceInfo selection = market.selections.First(s => s.selectionId == request.selectionId);
                var bet = new Bet
                {
                    localBetId = NextId(), verificationNumber = random.Next(100000, 1000000), partnerUsername = punter.Username, placedAt = DateTime.UtcNow,
                    selectionId = selection.selectionId, selectionName = selection.name, marketId = market.marketId, marketName = market.name, marketType = market.type,
                    eventClassifierId = market.parentEventClassifierId, eventClassifierFullName = market.eventClassifierFullName, polarity = request.polarity, isEachWay = request.isEachWay,
                    punterPrice = request.punterPriceRequested > 0 ? request.punterPriceRequested : Best(selection.selectionId).price,
                    punterGrossAmountRequested = punter.Money(request.amountRequested.amount), punterGrossAmountPlaced = punter.Money(request.amountRequested.amount)
                };
                punter.Bets.Add(bet);
                punter.Post("wager", -request.amountRequested.amount);
                var response = View<PlaceBetResponse>(bet);
                response.totalStakeDebited = bet.punterGrossAmountPlaced;
                return response;
            });
            On<GetBetDetailsRequest>("GetBetDetails", (request, punter) =>
            {
                Bet bet = punter.Bets.FirstOrDefault(b => b.localBetId == request.localBetId && (!request.verificationNumberSpecified || b.verificationNumber == request.verificationNumber));
                return bet == null ? Refuse(UnknownId) : View<GetBetDetailsResponse>(bet);
            });
            On<ListCurrentBetsRequest>("ListCurrentBets", (request, punter) => new ListCurrentBetsResponse
            {
                localBets = punter.Bets.Where(b => (request.marketId == 0 || b.marketId == request.marketId) && (request.marketsId == null || request.marketsId.Contains(b.marketId)))
                    .Select(View<LocalBet>).ToArray()
            });
            On<RequestMultipleBetQuotationRequest>("RequestMultipleBetQuotation", (request, punter) =>
            {
                long[] selectionIds = request.selectionIds ?? new long[0];
                if (selectionIds.Any(id => MarketOf(id) == null))
                {
                    return Refuse(UnknownId);
                }
                return new RequestMultipleBetQuotationResponse
                {
                    betQuotations = (request.combinations ?? new int[0]).SelectMany(size => Combinations(selectionIds, size))
                        .Select(ids => new MultipleBetRequestItem
                        {
                            selections = ids.Select(Quoted).ToArray(),
                            offers = new[] { new Offer { offerPrice = Price(ids), stake = new MoneyAmount { amount = ids.Min(id => Best(id).stake.amount), currency = request.currency ?? punter.Currency } } }
                        })
                        .Where(q => request.minOffer == null || q.offers[0].stake.amount >= request.minOffer.amount)
                        .ToArray()
                };
            });
            On<PlaceMultipleBetsRequest>("PlaceMultipleBets", (request, punter) =>
            {
                var results = (request.requestedLegs ?? new MultipleBetRequestLeg[0]).Select(leg => PlaceMultiple(punter, leg, request.channelInformation)).ToArray();
                return new PlaceMultipleBetsResponse { multipleBetResults = results, totalStakeDebited = punter.Money(results.Where(r => r.returnCode == 0).Sum(r => r.matchedAmount.amount)) };
            });
            On<ListMultipleBetsRequest>("ListMultipleBets", (request, punter) => new ListMultipleBetsResponse { multipleBets = punter.Multiples.Select(View<MultipleBet>).ToArray() });
            On<GetMultipleBetDetailsRequest>("GetMultipleBetDetails", (request, punter) =>
            {
                Multiple multiple = punter.Multiples.FirstOrDefault(m => m.multipleBetId == request.multipleBetId);
                return multiple == null ? Refuse(UnknownId) : View<GetMultipleBetDetailsResponse>(multiple);
            });
        }

        private MultipleBetResult PlaceMultiple(Punter punter, MultipleBetRequestLeg leg, string channelInformation)
        {
            long[] ids = (leg.selections ?? new MultipleBetRequestLegSelectionInfo[0]).Select(s => s.selectionId).ToArray();
            decimal stake = leg.requestedGrossForSideStake == null ? 0 : leg.requestedGrossForSideStake.amount;
            int code = ids.Length < 2 || ids.Any(id => MarketOf(id) == null) ? UnknownId
                : stake <= 0 || (leg.requestedForSidePrice > Price(ids)) ? InvalidInput
                : stake > Available(punter) ? FundsTooLow : 0;
            if (code != 0)
            {
                return new MultipleBetResult { returnCode = code };
            }
            var multiple = new Multiple
            {
                multipleBetId = NextId(), placedAt = DateTime.UtcNow, channelInformation = channelInformation, numberOfUnsettledSelections = ids.Length,
                requestedStake = punter.Money(stake), totalMatchedStake = punter.Money(stake), requestedPrice = leg.requestedForSidePrice,
                averageMatchedPrice = Price(ids), effectivePrice = Price(ids), unsettledPrice = Price(ids),
                multipleLegs = ids.Select(id => View<GetMultipleBetDetailsItem>(Quoted(id))).Select(l => { l.multipleLegStatus = 1; return l; }).ToArray()
            };
            punter.Multiples.Add(multiple);
            punter.Post("wager", -stake);
            return new MultipleBetResult { multipleBetId = multiple.multipleBetId, matchedAmount = multiple.totalMatchedStake, matchedPrice = multiple.averageMatchedPrice };
        }

        private ExchangePriceInfo MarketOf(long selectionId)
        {
            return catalogue.markets.FirstOrDefault(m => m.selections.Any(s => s.selectionId == selectionId));
        }

        private Prices Best(long selectionId)
        {
            return MarketOf(selectionId).selections.First(s => s.selectionId == selectionId).forSidePrices.First();
        }

        /// <summary>
        /// A multiple's price: the product of its selections' best for-side prices.
        /// </summary>
        private decimal Price(IEnumerable<long> selectionIds)
        {
            return selectionIds.Aggregate(1m, (price, id) => price * Best(id).price);
        }

        private MultipleQuotationSelectionInfo Quoted(long selectionId)
        {
            ExchangePriceInfo market = MarketOf(selectionId);
            SelectionExchangePriceInfo selection = market.selections.First(s => s.selectionId == selectionId);
            return new MultipleQuotationSelectionInfo
            {
                selectionId = selectionId, selectionName = selection.name, marketName = market.name, eventClassifierName = market.eventClassifierFullName, startTime = market.startTime,
                expectedSelectionResetCount = selection.selectionResetCount, expectedWithdrawalSequenceNumber = market.withdrawalSequenceNumber
            };
        }

        /// <summary>
        /// Every choice of size ids from the list, in list order: combination 2 gives the doubles.
        /// </summary>
        private static IEnumerable<long[]> Combinations(long[] ids, int size)
        {
            if (size == 0)
            {
                return new[] { new long[0] };
            }
            return Enumerable.Range(0, Math.Max(0, ids.Length - size + 1))
                .SelectMany(i => Combinations(ids.Skip(i + 1).ToArray(), size - 1).Select(rest => new[] { ids[i] }.Concat(rest).ToArray()));
        }
    }
}
