/*
 * Defines the request and response shapes for listing races by card ids and race meeting ids. Each
 * returned Race can belong to several cards.
 */
using System;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;


namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListRaces.V2
{
    public class ListRacesRequest: GenericRequest
    {
        public string sessionToken { get; set; }
        public long integrationPartnerId { get; set; }
        public string punterIPAddress { get; set; }
        public long[] cardIds { get; set; }
        public long[] raceMeetingIds { get; set; }
    }

    public class ListRacesResponse: GenericResponse
    {
        public Race[] races { get; set; }
    }
    /// <summary>
    /// In this Race, raceNumber is a long, while the Race classes in ListPools and ListResults use
    /// an int. A mapping between them therefore needs a narrowing cast.
    /// </summary>
    public class Race
    {
        public long raceId { get; set; }
        public long raceMeetingId { get; set; }
        public string iTSPEventCode { get; set; }
        public string raceMeetingName { get; set; }
        public DateTime raceMeetingDate { get; set; }
        public string countryCode { get; set; }
        public long raceNumber { get; set; }
        /// <summary>
        /// A race can appear on several cards, and each Card carries its own cardRaceNumber for the
        /// race's position on that card.
        /// </summary>
        public Card[] cards { get; set; }
        public string raceName { get; set; }
        public string raceTypeCode { get; set; }
        public DateTime postTime { get; set; }
        public int raceStatus { get; set; }
        public int numberOfRunners { get; set; }
    }

    public class Card
    {
        public long cardId { get; set; }
        public string cardName { get; set; }
        public DateTime cardDate { get; set; }
        public string shortCardName { get; set; }
        public string abbreviatedCardName { get; set; }
        public int cardRaceNumber { get; set; }
    }
}
