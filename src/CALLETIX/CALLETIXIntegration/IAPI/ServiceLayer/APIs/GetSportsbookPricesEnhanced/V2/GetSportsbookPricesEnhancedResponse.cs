namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetSportsbookPricesEnhanced.V2
{
    using System;

    /// <summary>
    /// Get information about Sportsbook markets (another term is 'events') and
    /// the selections that they contain.
    /// </summary>
    public partial class GetSportsbookPricesEnhancedResponse : GenericResponse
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
        /// Identifies the grandparent of the market.
        /// </summary>
        public long grandparentEventClassifierId { get; set; }

        /// <summary>
        /// The slash delimited full class name of the market.
        /// </summary>
        public string eventClassifierFullName { get; set; }

        /// <summary>
        /// Details the full ancestry chain of the event.  Events with the same ancestry chain
        /// can be presented together.  The format will be as follows:
        /// 
        /// {eventClassifierId}/{eventClassifierId}/{eventClassifierId}/...
        /// 
        /// For example: 56063/56069/56070
        /// </summary>
        public string eventClassifierAncestryChain { get; set; }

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
        /// Identifies the top level class of the market.
        /// </summary>
        public long topLevelEventClassifierId { get; set; }

        /// <summary>
        /// Details the related event classifiers. 
        /// </summary>
        public RelatedEventClassifier[] relatedEventClassifiers { get; set; }

        /// <summary>
        /// Details the related markets.
        /// </summary>
        public RelatedMarket[] relatedMarkets { get; set; }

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
