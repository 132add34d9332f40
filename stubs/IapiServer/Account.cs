// Part of the stand-in for the exchange's iAPI server (see Server.cs): the account handlers.
namespace IapiServer
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.AddPunterTaggedValue.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetADWSummaryStatement.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetBalance.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPunterDetails.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPunterTaggedValue.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListGenericTaggedValues.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.LodgeFunds.V2;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// One movement of a punter's money: a deposit or refund is positive, a wager negative.
    /// </summary>
    public sealed class Entry
    {
        public DateTime Time;
        public string Kind;
        public decimal Amount;
    }

    public sealed partial class Punter
    {
        public readonly List<Entry> Ledger = new List<Entry>();
        public readonly Dictionary<string, string> TaggedValues = new Dictionary<string, string>();

        public void Post(string kind, decimal amount)
        {
            Ledger.Add(new Entry { Time = DateTime.UtcNow, Kind = kind, Amount = amount });
        }

        public MoneyAmount Money(decimal amount)
        {
            return new MoneyAmount { amount = amount, currency = Currency };
        }
    }

    public sealed partial class Server
    {
        private void Account()
        {
            On<GetBalanceRequest>("GetBalance", (request, punter) => new GetBalanceResponse { availableBalance = punter.Money(Available(punter)) });
            On<LodgeFundsRequest>("LodgeFunds", (request, punter) =>
            {
                if (request.amount == null || request.amount.amount <= 0)
                {
                    return Refuse(InvalidInput);
                }
                punter.Post("deposit", request.amount.amount);
                return new LodgeFundsResponse { fundsTransferPaymentId = NextId() };
            });
            On<GetPunterDetailsRequest>("GetPunterDetails", (request, punter) => new GetPunterDetailsResponse { partnerUsername = punter.Username, currency = punter.Currency });
            On<AddPunterTaggedValueRequest>("AddPunterTaggedValue", (request, punter) =>
            {
                foreach (TaggedValue tagged in (request.taggedValues ?? new TaggedValue[0]).Concat(new[] { new TaggedValue { name = request.name, value = request.value } }).Where(t => t.name != null))
                {
                    punter.TaggedValues[tagged.name] = tagged.value;
                }
                return new AddPunterTaggedValueResponse();
            });
            On<GetPunterTaggedValueRequest>("GetPunterTaggedValue", (request, punter) =>
            {
                string value;
                return request.name != null && punter.TaggedValues.TryGetValue(request.name, out value)
                    ? new GetPunterTaggedValueResponse { value = value }
                    : Refuse(UnknownId);
            });
            On<ListGenericTaggedValuesRequest>("ListGenericTaggedValues", (request, none) =>
                new ListGenericTaggedValuesResponse { taggedValues = catalogue.genericTaggedValues.Where(t => t.name == request.name).ToArray() }, false);
            On<GetADWSummaryStatementRequest>("GetADWSummaryStatement", (request, punter) =>
            {
                var response = new GetADWSummaryStatementResponse();
                Period(response, punter, "Period1", request.startTime1, request.endTime1);
                Period(response, punter, "Period2", request.startTime2, request.endTime2);
                return response;
            });
        }

        /// <summary>
        /// The punter's money less what open orders hold.
        /// </summary>
        private decimal Available(Punter punter)
        {
            return punter.Ledger.Sum(e => e.Amount) - punter.Orders.Where(o => o.IsOpen).Sum(o => o.unmatchedStake.amount);
        }

        /// <summary>
        /// Fills one period's figures of a statement from the ledger entries from start to end.
        /// </summary>
        private static void Period(GetADWSummaryStatementResponse response, Punter punter, string period, DateTime start, DateTime end)
        {
            Func<string, decimal> sum = kind => punter.Ledger.Where(e => e.Time >= start && e.Time < end && (kind == null || e.Kind == kind)).Sum(e => e.Amount);
            decimal opening = punter.Ledger.Where(e => e.Time < start).Sum(e => e.Amount);
            var figures = new Dictionary<string, decimal>
            {
                { "openingBalance", opening },
                { "deposits", sum("deposit") },
                { "cancels", sum("cancel") },
                { "creditsSubtotal", sum("deposit") + sum("cancel") },
                { "wagers", -sum("wager") },
                { "debitsSubtotal", -sum("wager") },
                { "net", sum(null) },
                { "closingBalance", opening + sum(null) }
            };
            foreach (var figure in figures)
            {
                typeof(GetADWSummaryStatementResponse).GetProperty(figure.Key + period).SetValue(response, punter.Money(figure.Value));
            }
        }
    }
}
