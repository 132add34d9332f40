namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListCurrentBets.V2
{
    using System;

    /// <summary>
    /// Details of a local bet placed (part of a betting ticket) for the given customer.
    /// </summary>
    public class LocalBet
    {
        /// <summary>
        /// The local bet identifier, which can be used to refer to the bet.
        /// </summary>
        public long localBetId { get; set; }

        /// <summary>
        /// The time the bet was placed.
        /// </summary>
        public DateTime placedAt { get; set; }

        /// <summary>
        /// Supplied for Black Book markets, this is a number that is changed whenever the composition of
        /// the pool changes (typically because a horse might be withdrawn from the event). 
        /// </summary>
        public int withdrawalSequenceNumber { get; set; }

        /// <summary>
        /// The amount of stake as physically offered by the Punter.
        /// </summary>
        public MoneyAmount punterGrossAmountRequested { get; set; }

        /// <summary>
        /// The price as presented to the punter by the punter interface.
        /// </summary>
        public decimal punterPrice { get; set; }

        /// <summary>
        /// Indicates if this is part of an each way bet (in which case will be matched two orders, a
        /// win and a place bet), or if it is a singleton win or place bet.
        /// </summary>
        public bool isEachWay { get; set; }

        /// <summary>
        /// The amount of stake as physically offered by the Punter.
        /// </summary>
        public MoneyAmount punterGrossAmountPlaced { get; set; }

        /// <summary>
        /// Gets the polarity of the bet.
        /// </summary>
        public int polarity { get; set; }

        /// <summary>
        /// The name of the selection within the market.
        /// </summary>
        public string selectionName { get; set; }

        /// <summary>
        /// The name of the market.
        /// </summary>
        public string marketName { get; set; }

        /// <summary>
        /// Gets the slash delimited full class name of the market that the unmatched bet was placed against.
        /// </summary>
        public string eventClassifierFullName { get; set; }

        /// <summary>
        /// The identifier of the selection.
        /// </summary>
        public long selectionId { get; set; }

        /// <summary>
        /// The identifier of the market.
        /// </summary>
        public long marketId { get; set; }

        /// <summary>
        /// The identifier of the immediate parent event classifier for the market.
        /// </summary>
        public long eventClassifierId { get; set; }

        /// <summary>
        /// Added in API version 28 It is the type of the market the unmatched  bet was placed against.
        /// </summary>
        public int marketType { get; set; }

        /// <summary>
        /// The amount of the each way payout ( Only returned for markets that have an each way payout amount otherwise -1).
        /// </summary>
        public decimal placePayout { get; set; }
    }
}
