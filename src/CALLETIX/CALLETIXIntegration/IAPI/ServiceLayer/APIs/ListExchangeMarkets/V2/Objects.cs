namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListExchangeMarkets.V2
{
    using System;
    using System.Linq;
    using System.ServiceModel;

    /// <summary>
    /// Details of an event classifier.
    /// </summary>
    public class EventClassifier
    {
        /// <summary>
        /// Unique identifier for this event classifier.
        /// </summary>
        public long eventClassifierId { get; set; }

        /// <summary>
        /// The event classifier this event classifier belongs to.
        /// </summary>
        public long parentEventClassifierId { get; set; }

        /// <summary>
        /// A suggested display order of the event classifier, within the context of its parent event classifier.
        /// </summary>
        public int displayOrder { get; set; }

        /// <summary>
        /// The name of the event classifier.
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// If true then this is a very generic event classifier, such as EnglishFootball.All, or FrenchTennis.All,
        /// which will have markets corresponding to many sporting events grouped within it.
        /// </summary>
        public bool shortcutAllMarkets { get; set; }

        /// <summary>
        /// If this is true then all markets that are enabled for this event classifier will also allow multiples.
        /// </summary>
        public bool isEnabledForMultipleBets { get; set; }

        /// <summary>
        /// The market types supported at the event classifier level.
        /// </summary>
        public int[] marketTypes { get; set; }
    }

    /// <summary>
    /// Details of a market.
    /// </summary>
    public class Market
    {
        /// <summary>
        /// The unique identifier for the market.
        /// </summary>
        public long marketId { get; set; }

        /// <summary>
        /// The name of the market.
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// A suggested order of display in a context of the market, with smaller numbers to be sorted earlier for display.
        /// </summary>
        public int displayOrder { get; set; }

        /// <summary>
        /// The unique identifier of the parent event classifier of the market.
        /// </summary>
        public long parentEventClassifierId { get; set; }

        /// <summary>
        /// Defines how the selections relate to the market, and how the returned prices should be interpreted.
        /// </summary>
        public int marketType { get; set; }

        /// <summary>
        /// If true then this is a play market and is not bettable, intended for charting of real-world events, as can be seen on sports pages.
        /// </summary>
        public bool isPlayMarket { get; set; }

        /// <summary>
        /// Indicates if the prices returned for this market are likely to cange significantly during the event.
        /// </summary>
        public bool willBeInRunning { get; set; }

        /// <summary>
        /// Indicates if the event is currently in running, only really useful if the market canBeInRunning.
        /// </summary>
        public bool currentlyInRunning { get; set; }

        /// <summary>
        /// If true then the market is enabled for multiple to take place.
        /// </summary>
        public bool isEnabledForMultipleBets { get; set; }

        /// <summary>
        /// The earliest time at which the market is expected to be resolved.
        /// </summary>
        public DateTime startTime { get; set; }
    }
}
