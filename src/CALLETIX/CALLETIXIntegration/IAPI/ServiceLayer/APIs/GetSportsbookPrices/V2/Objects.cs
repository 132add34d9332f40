namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetSportsbookPrices.V2
{
    using System;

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

        /// <summary>
        /// The string representation of the stake amount taken from the store.
        /// </summary>
        /// <remarks>If the partner's currency code is the same as the one in backstore then return the string as is, otherwise return a decimal converted format.</remarks>
        public string displayPrice { get; set; }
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

    /// <summary>
    /// Details of a sports book market and its selections.
    /// </summary>
    public class SportsbookPriceInfo
    {
        /// <summary>
        /// Identifies the market.
        /// </summary>
        public long marketId { get; set; }

        /// <summary>
        /// Identifies the parent of the market.
        /// </summary>
        public long parentEventClassifierId { get; set; }

        /// <summary>
        /// The slash delimited full class name of the market.
        /// </summary>
        public string eventClassifierFullName { get; set; }

        /// <summary>
        /// The name of the market.
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// A suggested display order of the market, within the context of the event class.  This could be used to order
        /// the markets an event class that is being displayed.
        /// </summary>
        public int displayOrder { get; set; }

        /// <summary>
        /// Defines how the selections relate to the market, and how the returned prices should be interpreted.
        /// </summary>
        public int marketType { get; set; }

        /// <summary>
        /// Indicates the return if the customer places an each way bet.
        /// </summary>
        public decimal placePayout { get; set; }

        /// <summary>
        /// Indicates if the prices returned for this market are likely to cange significantly during the event, in
        /// which case this market would typically support in-running line prices.
        /// </summary>
        public bool canBeInRunning { get; set; }

        /// <summary>
        /// Indicates if the event is currently in running, only really useful if the market canBeInRunning.
        /// 
        /// If "true", then this could be the return for a class of markets that were previously thought to be 
        /// non-in-running, but the dynamic nature of the event class meant they went in-running later during
        /// the current event.  For example, 2nd placed markets becoming in-running during the last 3 minutes of 
        /// the football event.
        /// 
        /// If "false", then if canBeInRunning the value of this could be either as follows:
        /// 1. Expect to exhibit in-running prices during the event.
        /// 2. Behaviour for this event could have been thought to be in-running type, but the dynamic nature
        ///    of unique events meant that on this occasion but they didn't.
        /// 
        /// This field is not present for Exchange markets.
        /// </summary>
        public bool isCurrentlyInRunning { get; set; }

        /// <summary>
        /// Indicates how many distinct selections may be a winner.
        /// </summary>
        public int numberOfWinningSelections { get; set; }

        /// <summary>
        /// The earliest time at which the market is expected to be resolved.
        /// </summary>
        public DateTime startTime { get; set; }

        /// <summary>
        /// The time after which bets of unspecified price will no longer be accepted.  During in-running, an exchange
        /// market may accept specified price bets right up until close.  Sportsbook markets will typically not accept
        /// any type of bet during suspension.
        /// </summary>
        public DateTime suspendTime { get; set; }

        /// <summary>
        /// If a market has a particular status (e.g. trading suspended).
        /// </summary>
        public int marketStatus { get; set; }

        /// <summary>
        /// Supplied for Black Book markets, this is a number that is changed whenever the composition of
        /// the pool changes (typically because a horse might be withdrawn from the event).  It is changed
        /// before either the PAL/SET messages are sent or the 'black book' version messages (BNLF/BLOF) .
        /// 
        /// </summary>
        public int withdrawalSequenceNumber { get; set; }

        /// <summary>
        /// If selection icons are currently supported and the client has asked for these, this is the
        /// URL of the storage location of the selection icons.
        /// </summary>
        public string selectionIconsURL { get; set; }

        /// <summary>
        /// The width of a selection icon.
        /// </summary>
        public int iconWidth { get; set; }

        /// <summary>
        /// The height of a selection icon.
        /// </summary>
        public int iconHeight { get; set; }

        /// <summary>
        /// The selections.
        /// </summary>
        public SelectionSportsbookPriceInfo[] selections { get; set; }

        /// <summary>
        /// Indicates if the prices returned for the market can be added to a multiple.
        /// </summary>
        public bool isMultiplesEnabled { get; set; }

        /// <summary>
        /// Indicates if the market can bet each way for market requirements.
        /// </summary>
        public bool isEnabledForEachWayBetting { get; set; }

        /// <summary>
        /// Indicates if the market can be a starting price bet.
        /// </summary>
        public bool isEnabledForSPBetting { get; set; }
    }

}
