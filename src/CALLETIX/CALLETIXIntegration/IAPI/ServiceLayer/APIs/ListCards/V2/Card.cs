namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListCards.V2
{
    using System;

    /// <summary>
    /// Defines a card.
    /// </summary>
    public class Card
    {
        /// <summary>
        /// Uniquely identifies a card.
        /// </summary>
        public long cardId { get; set; }

        /// <summary>
        /// The name of the card.
        /// </summary>
        public string cardName { get; set; }

        /// <summary>
        /// The date of the card of races.
        /// </summary>
        public DateTime cardDate { get; set; }

        /// <summary>
        /// The short name of the card.
        /// </summary>
        public string shortCardName { get; set; }

        /// <summary>
        /// The abbreviated name of the card of races.
        /// </summary>
        public string abbreviatedCardName { get; set; }

        /// <summary>
        /// Identifies the associated race.
        /// </summary>
        public long raceId { get; set; }

        /// <summary>
        /// The post time of the race if known.
        /// </summary>
        public DateTime postTime { get; set; }

        /// <summary>
        /// Defines the status of the race.
        /// </summary>
        public int raceStatus { get; set; }

        /// <summary>
        /// The race number within the card of races.
        /// </summary>
        public int cardRaceNumber { get; set; }
    }
}
