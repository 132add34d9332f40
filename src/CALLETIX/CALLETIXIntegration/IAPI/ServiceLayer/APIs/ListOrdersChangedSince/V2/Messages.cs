/*
 * Defines the request and response shapes for fetching orders changed after a sequence number. The
 * request carries the session, punter IP and the sequenceNumber to start from. The response
 * returns an array of changed orders, each with its own sequenceNumber. No field here has a
 * Specified flag, so every request field is always serialized.
 */
using System;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListOrdersChangedSince.V2
{
    public class ListOrdersChangedSinceOrder
    {
        public long orderId { get; set; }
        public long punterReferenceNumber { get; set; }
        public long marketId { get; set; }
        public int marketType { get; set; }
        public decimal placePayout { get; set; }
        public long selectionId { get; set; }
        public long sequenceNumber { get; set; }
        public DateTime issuedAt { get; set; }
        /// <summary>
        /// Here polarity is a bool, while ListOrdersItem.polarity is an int, so values from the two
        /// calls are not directly comparable.
        /// </summary>
        public bool polarity { get; set; }
        public MoneyAmount unmatchedStake { get; set; }
        public MoneyAmount totalForSideMakeStake { get; set; }
        public MoneyAmount totalForSideTakeStake { get; set; }
        public decimal requestedPrice { get; set; }
        public decimal requestedAveragePrice { get; set; }
        public decimal matchedPrice { get; set; }
        public MoneyAmount matchedStake { get; set; }
        public MoneyAmount matchedAgainstStake { get; set; }
        public int expectedSelectionResetCount { get; set; }
        public int expectedWithdrawalSequenceNumber { get; set; }
        public int status { get; set; }
        public DateTime expiresAt { get; set; }
        public bool isFreeBet { get; set; }
        public bool cancelOnInRunning { get; set; }
        public bool cancelIfSelectionReset { get; set; }
        public bool isCurrentlyInRunning { get; set; }
        public bool willBeInRunning { get; set; }
        public int commissionBasis { get; set; }
        public decimal makeCommissionRate { get; set; }
        public decimal takeCommissionRate { get; set; }
        public MoneyAmount orderCommission { get; set; }

    }

    public class ListOrdersChangedSinceRequest: GenericRequest
    {
        public string sessionToken { get; set; }
        public string punterIPAddress { get; set; }
        /// <summary>
        /// A plain long, sent as 0 when never set. Each returned order carries its own
        /// sequenceNumber, which a caller can pass here on a later call.
        /// </summary>
        public long sequenceNumber { get; set; }
    }
    public class ListOrdersChangedSinceResponse: GenericResponse
    {
        public ListOrdersChangedSinceOrder[] orders { get; set; }
    }
}
