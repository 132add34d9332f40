/*
 * Flat record of one bet, keyed by the localBetId the request supplies. It holds the requested and
 * placed gross amounts, the price at placement and at settlement, and the selection, market and
 * event names. It also gives the settlement time and net amount. Status, polarity and market type
 * arrive as raw integers, so callers compare numbers rather than enum values.
 */
using System;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetBetDetails.V2
{
    public class GetBetDetailsResponse : GenericResponse
    {
        public Int64 localBetId { get; set; }
        public string partnerUsername { get; set; }
        public DateTime placedAt { get; set; }
        public Int32 withdrawalSequenceNumber { get; set; }
        public MoneyAmount punterGrossAmountRequested { get; set; }
        public decimal punterPrice { get; set; }
        public bool isEachWay { get; set; }
        public decimal punterPriceWhenSettled { get; set; }
        public MoneyAmount punterGrossAmountPlaced { get; set; }
        public Int32 polarity { get; set; }
        public Int64 selectionId { get; set; }
        public string selectionName { get; set; }
        public string marketName { get; set; }
        public string eventClassifierFullName { get; set; }
        public Int32 betStatus { get; set; }
        public Int32 marketType { get; set; }
        public decimal placePayout { get; set; }
        public DateTime settledAt { get; set; }
        public MoneyAmount netSettlementAmount { get; set; }
    }
}
