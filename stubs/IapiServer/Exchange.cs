// Part of the stand-in for the exchange's iAPI server (see Server.cs): the exchange markets and orders handlers.
namespace IapiServer
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.CancelOrders.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ChangeOrders.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetExchangePrices.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetOddsLadder.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetOrderDetails.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListBootstrapOrders.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListExchangeMarkets.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListOrdersChangedSince.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListPunterReservations.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlaceOrders.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.SuspendOrders.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.UnsuspendOrders.V2;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// An order as it stands, its fields named as the reply types name them. Orders are never
    /// matched: they stay unmatched, suspended or cancelled.
    /// </summary>
    public sealed class Order
    {
        public const int Unmatched = 1, Cancelled = 3, Suspended = 6;

        public long orderId, marketId, selectionId, sequenceNumber;
        public string marketName, selectionName, eventClassifierFullName;
        public int marketType, status, polarity, orderFillType, withdrawRepriceOption, expectedSelectionResetCount, expectedWithdrawalSequenceNumber;
        public DateTime issuedAt, lastChangedAt, expiresAt;
        public decimal requestedPrice;
        public MoneyAmount requestedStake, unmatchedStake, fillOrKillThreshold;
        public bool cancelOnInRunning, cancelIfSelectionReset;

        public int orderStatus { get { return status; } }
        public bool IsOpen { get { return status != Cancelled; } }
    }

    public sealed partial class Punter
    {
        public readonly List<Order> Orders = new List<Order>();
    }

    public sealed partial class Server
    {
        private void Exchange()
        {
            On<ListExchangeMarketsRequest>("ListExchangeMarkets", (request, none) =>
            {
                var parents = new HashSet<long> { request.eventClassifierIdSpecified ? request.eventClassifierId : 0 };
                int count = 0;
                while (request.wantIndirectDescendents && parents.Count > count)
                {
                    count = parents.Count;
                    parents.UnionWith(catalogue.eventClassifiers.Where(c => parents.Contains(c.parentEventClassifierId)).Select(c => c.eventClassifierId).ToList());
                }
                return new ListExchangeMarketsResponse
                {
                    eventClassifiers = catalogue.eventClassifiers.Where(c => parents.Contains(c.parentEventClassifierId)).ToArray(),
                    markets = catalogue.markets
                        .Where(m => parents.Contains(m.parentEventClassifierId)
                            && (request.playMarketsSpecified ? !request.playMarkets || m.isPlayMarket : !m.isPlayMarket)
                            && (!request.wantMultiplesOnly || m.isEnabledForMultiples))
                        .Select(m => new Market { marketId = m.marketId, name = m.name, displayOrder = m.displayOrder, parentEventClassifierId = m.parentEventClassifierId, marketType = m.type, isPlayMarket = m.isPlayMarket, willBeInRunning = m.isInRunningAllowed, currentlyInRunning = m.isCurrentlyInRunning, isEnabledForMultipleBets = m.isEnabledForMultiples, startTime = m.startTime })
                        .ToArray()
                };
            }, false);
            On<GetExchangePricesRequest>("GetExchangePrices", (request, none) =>
            {
                ExchangePriceInfo[] markets = catalogue.markets
                    .Where(m => (request.marketIds == null || request.marketIds.Contains(m.marketId)) && (request.eventClassifierId == 0 || m.parentEventClassifierId == request.eventClassifierId)
                        && (request.marketType == 0 || m.type == request.marketType) && (!request.playMarketsSpecified || !request.playMarkets || m.isPlayMarket))
                    .Select(View<ExchangePriceInfo>).ToArray();
                foreach (SelectionExchangePriceInfo selection in markets.SelectMany(m => m.selections))
                {
                    selection.forSidePrices = Depth(selection.forSidePrices, request.numberForPricesRequired, request.priceFormat);
                    selection.againstSidePrices = Depth(selection.againstSidePrices, request.numberAgainstPricesRequired, request.priceFormat);
                }
                return new GetExchangePricesResponse { markets = markets };
            }, false);
            On<GetOddsLadderRequest>("GetOddsLadder", (request, none) =>
                new GetOddsLadderResponse { oddsLadder = catalogue.oddsLadder.Select(p => new OddsLadderItem { price = p, representation = Display(p, request.priceFormat) }).ToArray() }, false);
            On<PlaceOrdersRequest>("PlaceOrders", (request, punter) =>
                new PlaceOrdersResponse { orders = (request.orders ?? new PlaceOrdersRequestOrderInfo[0]).Select(o => Place(punter, o)).ToArray() });
            On<GetOrderDetailsRequest>("GetOrderDetails", (request, punter) =>
            {
                Order order = punter.Orders.FirstOrDefault(o => o.orderId == request.orderId);
                return order == null ? Refuse(UnknownId) : View<GetOrderDetailsResponse>(order);
            });
            On<ChangeOrdersRequest>("ChangeOrders", (request, punter) =>
                new ChangeOrdersResponse { orders = (request.orders ?? new ChangeOrdersRequestOrderInfo[0]).Select(o => new ChangeOrdersOutgoingResponseOrder { returnCode = Change(punter, o) }).ToArray() });
            On<CancelOrdersRequest>("CancelOrders", (request, punter) =>
            {
                List<Order> orders = Chosen(punter, request.orderIds, request.marketIds);
                if (orders == null)
                {
                    return Refuse(UnknownId);
                }
                var cancelled = orders.Where(o => o.IsOpen).Select(o => new ResponseCancelOrderItem { orderId = o.orderId, cancelledForSideStake = o.unmatchedStake }).ToArray();
                orders.ForEach(o => Mark(o, Order.Cancelled));
                return new CancelOrdersResponse { orders = cancelled };
            });
            On<SuspendOrdersRequest>("SuspendOrders", (request, punter) =>
            {
                List<Order> orders = Chosen(punter, request.orderIds, request.marketIds);
                if (orders == null)
                {
                    return Refuse(UnknownId);
                }
                orders.ForEach(o => Mark(o, Order.Suspended));
                return new SuspendOrdersResponse { orders = orders.Where(o => o.status == Order.Suspended).Select(o => new ResponseSuspendOrderItem { orderId = o.orderId, suspendedForSideStake = o.unmatchedStake }).ToArray() };
            });
            On<UnsuspendOrdersRequest>("UnsuspendOrders", (request, punter) =>
            {
                List<Order> orders = Chosen(punter, request.orderIds, null);
                if (orders == null)
                {
                    return Refuse(UnknownId);
                }
                orders.Where(o => o.status == Order.Suspended).ToList().ForEach(o => Mark(o, Order.Unmatched));
                return new UnsuspendOrdersResponse();
            });
            On<ListBootstrapOrdersRequest>("ListBootstrapOrders", (request, punter) => new ListBootstrapOrdersResponse
            {
                orders = punter.Orders.Where(o => o.IsOpen && o.sequenceNumber > request.sequenceNumber).Select(View<ListBootstrapOrder>).ToArray(),
                maximumSequenceNumber = punter.Orders.Select(o => o.sequenceNumber).DefaultIfEmpty().Max()
            });
            On<ListOrdersChangedSinceRequest>("ListOrdersChangedSince", (request, punter) => new ListOrdersChangedSinceResponse
            {
                orders = punter.Orders.Where(o => o.sequenceNumber > request.sequenceNumber)
                    .Select(o => { var view = View<ListOrdersChangedSinceOrder>(o); view.polarity = o.polarity == 1; return view; }).ToArray()
            });
            On<ListPunterReservationsRequest>("ListPunterReservations", (request, punter) => new ListPunterReservationsResponse
            {
                reservations = punter.Orders.Where(o => o.IsOpen).Select(o => new PunterReservation { reservationType = 1, marketId = o.marketId, marketName = o.marketName, amount = o.unmatchedStake })
                    .Concat(punter.Bets.Select(b => new PunterReservation { reservationType = 2, marketId = b.marketId, marketName = b.marketName, amount = b.punterGrossAmountPlaced }))
                    .GroupBy(r => new { r.reservationType, r.marketId })
                    .Select(g => new PunterReservation { reservationType = g.Key.reservationType, marketId = g.Key.marketId, marketName = g.First().marketName, amount = punter.Money(g.Sum(r => r.amount.amount)) })
                    .ToArray()
            });
        }

        /// <summary>
        /// Places one order, reserving its stake.
        /// </summary>
        private PlaceOrdersResponseOrder Place(Punter punter, PlaceOrdersRequestOrderInfo info)
        {
            ExchangePriceInfo market = MarketOf(info.selectionId);
            int code = market == null ? UnknownId
                : info.requestedForSideStake == null || info.requestedForSideStake.amount <= 0 || info.requestedForSidePrice <= 1 ? InvalidInput
                : info.requestedForSideStake.amount > Available(punter) ? FundsTooLow : 0;
            if (code != 0)
            {
                return new PlaceOrdersResponseOrder { returnCode = code };
            }
            var order = new Order
            {
                orderId = NextId(), marketId = market.marketId, marketName = market.name, marketType = market.type, eventClassifierFullName = market.eventClassifierFullName,
                selectionId = info.selectionId, selectionName = market.selections.First(s => s.selectionId == info.selectionId).name,
                polarity = info.polarity ? 1 : 2, requestedPrice = info.requestedForSidePrice, requestedStake = punter.Money(info.requestedForSideStake.amount),
                unmatchedStake = punter.Money(info.requestedForSideStake.amount), expiresAt = info.expiresAt, issuedAt = DateTime.UtcNow,
                orderFillType = info.orderFillType, fillOrKillThreshold = info.fillOrKillThreshold, withdrawRepriceOption = info.withdrawRepriceOption,
                expectedSelectionResetCount = info.expectedSelectionResetCount, expectedWithdrawalSequenceNumber = info.expectedWithdrawalSequenceNumber,
                cancelOnInRunning = info.cancelOnInRunning, cancelIfSelectionReset = info.cancelIfSelectionReset
            };
            punter.Orders.Add(order);
            Mark(order, Order.Unmatched);
            return new PlaceOrdersResponseOrder { orderId = order.orderId };
        }

        /// <summary>
        /// Changes one open order's price, stake and the options marked as given.
        /// </summary>
        private int Change(Punter punter, ChangeOrdersRequestOrderInfo info)
        {
            Order order = punter.Orders.FirstOrDefault(o => o.orderId == info.orderId);
            if (order == null)
            {
                return UnknownId;
            }
            decimal delta = info.deltaAmount == null ? 0 : info.deltaAmount.amount;
            if (!order.IsOpen || order.unmatchedStake.amount + delta <= 0 || (info.requestedForSidePrice != 0 && info.requestedForSidePrice <= 1))
            {
                return InvalidInput;
            }
            if (delta > Available(punter))
            {
                return FundsTooLow;
            }
            order.unmatchedStake = order.requestedStake = punter.Money(order.unmatchedStake.amount + delta);
            order.requestedPrice = info.requestedForSidePrice != 0 ? info.requestedForSidePrice : order.requestedPrice;
            order.expiresAt = info.expiresAtSpecified ? info.expiresAt : order.expiresAt;
            order.cancelOnInRunning = info.cancelOnInRunningSpecified ? info.cancelOnInRunning : order.cancelOnInRunning;
            order.cancelIfSelectionReset = info.cancelIfSelectionResetSpecified ? info.cancelIfSelectionReset : order.cancelIfSelectionReset;
            order.withdrawRepriceOption = info.withdrawRepriceOptionSpecified ? info.withdrawRepriceOption : order.withdrawRepriceOption;
            Mark(order, order.status);
            return 0;
        }

        /// <summary>
        /// The punter's orders with the given ids or on the given markets, or null when an id is
        /// not one of theirs.
        /// </summary>
        private static List<Order> Chosen(Punter punter, long[] orderIds, long[] marketIds)
        {
            orderIds = orderIds ?? new long[0];
            if (orderIds.Any(id => punter.Orders.All(o => o.orderId != id)))
            {
                return null;
            }
            return punter.Orders.Where(o => orderIds.Contains(o.orderId) || (marketIds ?? new long[0]).Contains(o.marketId)).ToList();
        }

        private void Mark(Order order, int status)
        {
            if (order.IsOpen)
            {
                order.status = status;
                order.lastChangedAt = DateTime.UtcNow;
                order.sequenceNumber = NextId();
            }
        }

        private static Prices[] Depth(Prices[] prices, int count, int priceFormat)
        {
            return (prices ?? new Prices[0]).Take(count).Select(p => new Prices { price = p.price, stake = p.stake, displayPrice = Display(p.price, priceFormat) }).ToArray();
        }

        /// <summary>
        /// A decimal price in price format 1 (decimal), 2 (fractional) or 3 (American).
        /// </summary>
        private static string Display(decimal price, int priceFormat)
        {
            decimal profit = price - 1;
            switch (priceFormat)
            {
                case 2:
                    int denominator = Enumerable.Range(1, 100).First(d => profit * d == decimal.Truncate(profit * d) || d == 100);
                    return string.Format("{0}/{1}", decimal.Round(profit * denominator), denominator);
                case 3:
                    return profit >= 1 ? "+" + decimal.Round(profit * 100) : "-" + decimal.Round(100 / profit);
                default:
                    return price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
