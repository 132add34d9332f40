namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListBootstrapOrders.V2
{
    using System;
    using System.ServiceModel;

    /// <summary>
    /// Details of a bootstrap order for the given customer.
    /// </summary>
    public class ListBootstrapOrder
    {
        /// <summary>
        /// The unique order identifier.
        /// </summary>
        public long orderId { get; set; }

        /// <summary>
        /// The unique order reference placed by the client.
        /// </summary>
        public long punterReferenceNumber { get; set; }

        /// <summary>
        /// The event classifier for the given order.
        /// </summary>
        public string eventClassifierFullName { get; set; }

        /// <summary>
        /// The market identifier for the given order.
        /// </summary>
        public long marketId { get; set; }

        /// <summary>
        /// The market type for the given order.
        /// </summary>
        public int marketType { get; set; }

        /// <summary>
        /// The amount of the each way payout (only returned for markets that have an each way payout amount otherwise "0").
        /// </summary>
        public decimal placePayout { get; set; }
        
        /// <summary>
        /// Gets the name of the market.
        /// </summary>
        public string marketName { get; set; }
        
        /// <summary>
        /// The selection identifier for the given order.
        /// </summary>
        public long selectionId { get; set; }

        /// <summary>
        /// The name of the selection for the given order.
        /// </summary>
        public string selectionName { get; set; }

        /// <summary>
        /// A unique sequence number used to return the orders for the customer session.
        /// </summary>
        public long sequenceNumber { get; set; }

        /// <summary>
        /// The time the order was issued.
        /// </summary>
        public DateTime issuedAt { get; set; }

        /// <summary>
        /// Gets the polarity of the bet.
        /// </summary>
        public int polarity { get; set; }

        /// <summary>
        /// The unmatched stake of the order.
        /// </summary>
        public MoneyAmount unmatchedStake { get; set; }

        /// <summary>
        /// The total make side stake of the 'For' side of the bet.
        /// </summary>
        public MoneyAmount totalForSideMakeStake { get; set; }

        /// <summary>
        /// The amount of other side of the bet.
        /// </summary>
        public MoneyAmount totalForSideTakeStake { get; set; }

        /// <summary>
        /// The fixed price originally offered.
        /// </summary>
        public decimal requestedPrice { get; set; }

        /// <summary>
        /// The requestedAveragePrice field only applies to bets on Line Markets. 
        /// </summary>
        public decimal requestedAveragePrice { get; set; }

        /// <summary>
        /// The fixed price matched.
        /// </summary>
        public decimal matchedPrice { get; set; }

        /// <summary>
        /// The matched amount that was bet on the make side (side of the bet that the punter 
        /// is making a profit on). On a Line Market this is always the Positive side (over). Negative is Under.
        /// </summary>
        public MoneyAmount matchedStake { get; set; }

        /// <summary>
        /// The matched amount that was bet on the take side (side of the bet that the punter has to 
        /// make up loses on, e.g. pays for profit). 
        /// </summary>
        public MoneyAmount matchedAgainstStake { get; set; }

        /// <summary>
        /// Selection reset integer count that was sent in the request and which was used for validation checks.
        /// </summary>
        public int expectedSelectionResetCount { get; set; }

        /// <summary>
        /// Withdrawal sequence integer count that was sent in the request and which was used for validation checks.
        /// </summary>
        public int expectedWithdrawalSequenceNumber { get; set; }

        /// <summary>
        /// Defines the order status, which can be one of the following values:
        /// ALREADY_MATCHED, UNMATCHED, CANCELLED_BY_USER, CANCELLED_BY_ADMIN, PARTIALLY_MATCHED_AND_CANCELLED.
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// The expiry time of the order.
        /// </summary>
        public DateTime expiresAt { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this order is a free bet.
        /// </summary>
        public bool isFreeBet { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether order will be cancelled on in-running.
        /// </summary>
        public bool cancelOnInRunning { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether order will be cancelled if selection resets.
        /// </summary>
        public bool cancelIfSelectionReset { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is currently in running.
        /// </summary>
        public bool isCurrentlyInRunning { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether it will be in running.
        /// </summary>
        public bool willBeInRunning { get; set; }

        /// <summary>
        /// Gets or sets the commission basis.
        /// </summary>
        public int commissionBasis { get; set; }

        /// <summary>
        /// Gets or sets the make commission rate.
        /// </summary>
        public decimal makeCommissionRate { get; set; }

        /// <summary>
        /// Gets or sets the take commission rate.
        /// </summary>
        public decimal takeCommissionRate { get; set; }
    }
}
