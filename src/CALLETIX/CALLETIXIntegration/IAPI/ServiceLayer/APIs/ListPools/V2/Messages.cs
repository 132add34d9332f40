/*
 * Defines the request and response shapes for listing pools, filtered by card ids, race ids and a
 * client type name. A flag asks for pool contents. Each returned Pool nests its races and tagged
 * values. This Race class is local to the ListPools namespace and differs from the same-named
 * classes in ListRaces and ListResults.
 */
using System;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListPools.V2
{
    public class ListPoolsRequest: GenericRequest
    {
        public string sessionToken { get; set; }
        public long integrationPartnerId { get; set; }
        public string punterIPAddress { get; set; }
        /// <summary>
        /// Both id arrays have no Specified flag and go out as null when never assigned.
        /// </summary>
        public long[] cardIds { get; set; }
        public long[] raceIds { get; set; }
        public bool wantContents { get; set; }
        public string clientTypeNameFilter { get; set; }
    }
    public class ListPoolsResponse: GenericResponse
    {
        public Pool[] pools { get; set; }
    }


    public class Pool
    {
        public long poolId { get; set; }
        public string poolTypeName { get; set; }
        public string poolTypeShortName { get; set; }
        public string poolTypeCode { get; set; }
        public string iTSPPoolTypeCode { get; set; }
        public string poolTypeDescription { get; set; }
        public int poolStatus { get; set; }
        public MoneyAmount currentTotalPoolGross { get; set; }
        public MoneyAmount currentTotalPoolNet { get; set; }
        public long providerId { get; set; }
        public string providerName { get; set; }
        public long cardId { get; set; }
        public string cardName { get; set; }
        public DateTime cardDate { get; set; }
        public string shortCardName { get; set; }
        public string abbreviatedCardName { get; set; }
        /// <summary>
        /// Unlike ListRaces.Race, this Race has an int raceNumber plus a single cardRaceNumber,
        /// instead of a long raceNumber and an array of cards.
        /// </summary>
        public Race[] races { get; set; }
        public TaggedValue[] poolTaggedValues { get; set; }

    }

    public class Race
    {
        public long raceId { get; set; }
        public long raceMeetingId { get; set; }
        public string iTSPEventCode { get; set; }
        public string raceMeetingName { get; set; }
        public DateTime raceMeetingDate { get; set; }
        public string countryCode { get; set; }
        public int raceNumber { get; set; }
        public string raceName { get; set; }
        public DateTime postTime { get; set; }
        public int raceStatus { get; set; }
        public int numberOfRunners { get; set; }
        public int cardRaceNumber { get; set; }
    }

}
