namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetSportsbookPricesEnhanced.V2
{
    using System;
    using System.ServiceModel;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetSportsbookPricesEnhanced.V2;

    /// <summary>
    /// Defines the prices of the line or odds at this level, and the stake available at this level.
    /// </summary>
    public class Prices
    {
        /// <summary>
        /// The line or odds price (depending on market type).
        /// </summary>
        public decimal price { get; set; }

        /// <summary>
        /// The stake amount available at these prices (depending on market type).
        /// </summary>
        public MoneyAmount stakeAvailable { get; set; }
    }

    /// <summary>
    /// Details the related event classifiers.
    /// </summary>
    public class RelatedEventClassifier
    {
        /// <summary>
        /// Identifies the event classifier
        /// </summary>
        public long eventClassifierId { get; set; }

        /// <summary>
        /// The name of the event classifier.
        /// </summary>
        public string eventClassifierName { get; set; }
    }

    /// <summary>
    /// Details the related market.
    /// </summary>
    public class RelatedMarket
    {
        /// <summary>
        /// Identifies the market.
        /// </summary>
        public long marketId { get; set; }

        /// <summary>
        /// The name of the market.
        /// </summary>
        public string marketName { get; set; }

        /// <summary>
        /// Type of the market.
        /// </summary>
        public int marketType { get; set; }

        /// <summary>
        /// Identifies the event classifier that is the parent of the market.
        /// </summary>
        public long parentEventClassifierId { get; set; }

        /// <summary>
        /// Indicates if the market supports multibet prices.
        /// </summary>
        public bool isEnabledForMultiples { get; set; }
    }

    /// <summary>
    /// A selection within a sports book market.
    /// </summary>
    public class SelectionSportsbookPriceInfo
    {
        /// <summary>
        /// The unique identifier for the selection.
        /// </summary>
        public long selectionId { get; set; }

        /// <summary>
        /// The name of the selection.
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Bytes making up the selection icon.
        /// </summary>
        public byte[] selectionIcon { get; set; }

        /// <summary>
        /// Blurb that is generic information about the selection.
        /// </summary>
        public string selectionBlurb { get; set; }

        /// <summary>
        /// A zero based index of the selection.  If the client has called with the selection icons requested
        /// (which isn't yet fully implemented as at time of writing) then a point to a specific asset is
        /// supplied.
        /// </summary>
        public int selectionIconIndex { get; set; }

        /// <summary>
        /// A suggested order of display in a context of the market, with smaller numbers to be sorted earlier
        /// for display.
        /// 
        /// If the selection is a runner then this is its programme number.
        /// </summary>
        public int displayOrder { get; set; }

        /// <summary>
        /// The status of the selection.
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// An integer count of the number of times the selection has reset to new/start prices.  Sportsbook selections
        /// may react to setting of results for portions of markets with a rest
        /// </summary>
        public int selectionResetCount { get; set; }

        /// <summary>
        /// The current value of the withdrawal factor.  In the case of 'black book' markets the punter loses not only
        /// their bet stake, but also back odds rises pari-mutuel style.  Winning punters receive their full stake multiplied
        /// by odds, and then a further multiplier (which is the combined losing stakes divided by combined stakes of winners).
        /// 
        /// If selectons (e.g. runners that are late withdrawals) invalidate orders placed on the selection the selection
        /// will be voided and the withdrawal factor will be updated and punters will incur rake-off.  Customers who placed
        /// orders before closing will receive refunds, minus any rake-off.
        /// </summary>
        public decimal withdrawalFactor { get; set; }

        /// <summary>
        /// The current price offered for backing purposes. In the context of an exchange market this is the 'For' price.
        /// </summary>
        public decimal currentForPrice { get; set; }

        /// <summary>
        /// The amount of stake available at the 'For' price.
        /// </summary>
        public MoneyAmount currentForAmountAvailable { get; set; }

        /// <summary>
        /// This is an ordered list of one to three (with the highest amount available) prices and stakes available.
        /// This parameter has been deprecated.
        /// </summary>
        public MoneyAmount[] currentForPriceStakes { get; set; }

        /// <summary>
        /// This is an ordered list of one to three (with the highest amount available) prices and stakes available for the 'For' price.
        /// </summary>
        public Prices[] currentForPriceStakesDetailed { get; set; }

        /// <summary>
        /// The current price offered for layed purposes.  In the context of an exchange market this is the 'Against' price.  
        /// </summary>
        public decimal currentAgainstPrice { get; set; }

        /// <summary>
        /// The amount of stake available at the 'Against' price.
        /// </summary>
        public MoneyAmount currentAgainstAmountAvailable { get; set; }

        /// <summary>
        /// This is an ordered list of one to three (with the highest amount available) prices and stakes available. 
        /// This parameter has been deprecated.
        /// </summary>
        public MoneyAmount[] currentAgainstPriceStakes { get; set; }

        /// <summary>
        /// This is an ordered list of one to three (with the highest amount available) prices and stakes available for the 'Against' price.
        /// </summary>
        public Prices[] currentAgainstPriceStakesDetailed { get; set; }
    }
}
