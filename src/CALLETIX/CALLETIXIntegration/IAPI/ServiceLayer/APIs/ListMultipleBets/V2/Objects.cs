namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListMultipleBets.V2
{
    using System;

    /// <summary>
    /// Details of a multiple bet (part of a betting ticket) for the given customer.
    /// </summary>
    public class MultipleBet
    {
        /// <summary>
        /// The unique order identifier.
        /// </summary>
        public long multipleBetId { get; set; }

        /// <summary>
        /// The unique legs for the multiple.
        /// </summary>
        public MultipleLeg[] multipleLegs { get; set; }

        /// <summary>
        /// The original stake for full stake multiple leg. Also known as request amount.
        /// </summary>
        public MoneyAmount requestedStake { get; set; }

        /// <summary>
        /// The total matched stake.
        /// </summary>
        public MoneyAmount totalMatchedStake { get; set; }

        /// <summary>
        /// The total original price for full stake multiple legs.
        /// </summary>
        public decimal requestedPrice { get; set; }

        /// <summary>
        /// The total matched average price for full stake multiple. bet. 
        /// This will be blank (n/a) if multiple not matched or partially matched.
        /// </summary>
        public decimal averageMatchedPrice { get; set; }

        /// <summary>
        /// The rollover stake for fixed odds multiples.
        /// </summary>
        public MoneyAmount rolloverStake { get; set; }

        /// <summary>
        /// The number of selections on multiple bet that at least one of the selections has not 
        /// determined the final result of the market.  The multiple can only be settled once all selections have settled.
        /// </summary>
        public int numberOfUnsettledSelections { get; set; }

        /// <summary>
        /// The unsettled price of multiple bet.  The price returned indicates the price 
        /// achieved to date and will be reset to 1/1 if the bet is lost.
        /// </summary>
        public decimal unsettledPrice { get; set; }

        /// <summary>
        /// The total maximum upside of the multiple bet. Alias of maximumPotentialProfit
        /// If the bet is a totalResidue, this is the upside that is from the settled selections without residue.
        /// </summary>
        public MoneyAmount totalMaxUpside { get; set; }

        /// <summary>
        /// The data and time on which the punter placed the multiple bet.
        /// </summary>
        public DateTime placedAt { get; set; }

        /// <summary>
        /// If the punter is charged commission by you (Exchange markets) rather than rake off (Black book or net payment markets), 
        /// this is the commission rate used to calculate the punters charge for commission.
        /// </summary>
        public decimal commissionRate { get; set; }

        /// <summary>
        /// IP address of the customer when placing the multiples bet.
        /// </summary>
        public string iPaddress { get; set; }

        /// <summary>
        /// Country code of the customer when placing the multiples bet.
        /// </summary>
        public string iPCountryCode { get; set; }

        /// <summary>
        /// The channel information of the multiples bet.
        /// </summary>
        public string channelInformation { get; set; }
    }

    /// <summary>
    /// Details of a leg that make up a multiple bet.
    /// </summary>
    public class MultipleLeg
    {
        /// <summary>
        /// The name of the selection.
        /// </summary>
        public string selectionName { get; set; }

        /// <summary>
        /// The name of the market.
        /// </summary>
        public string marketName { get; set; }

        /// <summary>
        /// The slash delimited full class name of the market on the multiple leg.
        /// </summary>
        public string eventClassifierFullName { get; set; }

        /// <summary>
        /// The earliest time at which the market on which the multiple leg has been placed is expected to be resolved.
        /// </summary>
        public DateTime startTime { get; set; }

        /// <summary>
        /// The multiple leg status. Indicates whether the multiple leg cannot win. (STILL_IN = 0, CANNOT_WIN = 1)
        /// </summary>
        public int multipleLegStatus { get; set; }
    }
}
