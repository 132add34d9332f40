/*
 * Data shapes for reading one order by orderId. GetOrderDetailsResponse returns the order's
 * market, selection, stakes, prices, commission and profit-and-loss, plus an auditLog array of
 * OrderAuditLogEntry rows. Money values use MoneyAmount, prices are decimals, and status and type
 * fields stay as raw ints. All members are auto-properties with no validation.
 */
using System;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetOrderDetails.V2
{
    public class GetOrderDetailsRequest : ServiceLayer.V2.GenericRequest
    {
        public string sessionToken { get; set; }

        public string punterIPAddress { get; set; }

        /// <summary>
        /// orderId is a long, so a request built without one sends 0.
        /// </summary>
        public long orderId { get; set; }
    }

    public class GetOrderDetailsResponse : GenericResponse
    {
        public long orderId { get; set; }

        public string eventClassifierFullName { get; set; }

        public long marketId { get; set; }

        public string marketName { get; set; }

        public long selectionId { get; set; }

        public string selectionName { get; set; }

        public int orderStatus { get; set; }

        /// <summary>
        /// issuedAt, lastChangedAt, expiresAt and validFrom are non-nullable DateTime values; any
        /// timestamp that was never assigned reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime issuedAt { get; set; }

        public DateTime lastChangedAt { get; set; }

        public DateTime expiresAt { get; set; }

        public DateTime validFrom { get; set; }

        public int orderFillType { get; set; }

        public MoneyAmount fillOrKillThreshold { get; set; }

        public int marketType { get; set; }

        public int marketStatus { get; set; }

        public MoneyAmount requestedStake { get; set; }

        public decimal requestedPrice { get; set; }

        public decimal requestedAveragePrice { get; set; }

        /// <summary>
        /// This is a short, while SelectionExchangePriceInfo.selectionResetCount is an int. Reading
        /// it into an int widens implicitly, but copying an int such as 40000 into it needs a cast.
        /// In an unchecked context that cast wraps to -25536, because short tops out at 32767.
        /// </summary>
        public short expectedSelectionResetCount { get; set; }

        public int expectedWithdrawalSequenceNumber { get; set; }

        public MoneyAmount totalStake { get; set; }

        public MoneyAmount unmatchedStake { get; set; }

        public decimal averagePrice { get; set; }

        public DateTime matchingTimestamp { get; set; }

        public MoneyAmount totalForSideMakeStake { get; set; }

        public MoneyAmount totalForSideTakeStake { get; set; }

        /// <summary>
        /// polarity is an int code carried as it arrives; nothing here maps it to a side.
        /// </summary>
        public int polarity { get; set; }

        public int withdrawRepriceOption { get; set; }

        public decimal makeCommissionRate { get; set; }

        public decimal takeCommissionRate { get; set; }

        public bool isFreeBet { get; set; }

        public bool cancelOnInRunning { get; set; }

        public bool cancelIfSelectionReset { get; set; }

        public long sequenceNumber { get; set; }

        public MoneyAmount orderPAndL { get; set; }

        public MoneyAmount orderCommission { get; set; }

        public MoneyAmount marketCommission { get; set; }

        public DateTime marketSettledDate { get; set; }

        /// <summary>
        /// auditLog has no initializer, so it is null until assigned; check for null before
        /// iterating it.
        /// </summary>
        public OrderAuditLogEntry[] auditLog { get; set; }
    }


    public class OrderAuditLogEntry
    {
        public DateTime time { get; set; }

        public int orderActionType { get; set; }

        public MoneyAmount requestedStake { get; set; }

        public decimal requestedPrice { get; set; }

        public MoneyAmount matchedStake { get; set; }

        public MoneyAmount matchedAgainstStake { get; set; }

        public decimal priceMatched { get; set; }

        /// <summary>
        /// A long value type, so it holds 0 where nothing was assigned.
        /// </summary>
        public long matchedOrderId { get; set; }

        public bool wasMake { get; set; }

        public MoneyAmount totalStake { get; set; }

        public MoneyAmount totalAgainstStake { get; set; }

        public decimal averagePrice { get; set; }

        public MoneyAmount amountUnmatched { get; set; }

        public MoneyAmount orderPAndL { get; set; }
    }
}
