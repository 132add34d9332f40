/*
 * Data shapes for fetching races: GetRacesRequest names raceIds plus a contents flag and a client
 * type filter, and GetRacesResponse returns a Race array. Pool here carries pool type, status,
 * total, provider, card and stake fields with a PoolRace array. It is a separate type from the
 * Pool classes of GetPools.V2 and GetProbables.V2.
 */
using System;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetRaces.V2
{
    public class GetRacesRequest : ServiceLayer.V2.GenericRequest
    {
        public string sessionToken { get; set; }

        public long integrationPartnerId { get; set; }

        public string punterIPAddress { get; set; }

        /// <summary>
        /// No initializer, so a request built without raceIds sends null rather than an empty
        /// array.
        /// </summary>
        public long[] raceIds { get; set; }

        public bool wantContents { get; set; }

        public string clientTypeNameFilter { get; set; }
    }

    public class GetRacesResponse : GenericResponse
    {
        public Race[] races { get; set; }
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
        public MoneyAmount currentPoolTotal { get; set; }
        public long providerId { get; set; }
        public string providerName { get; set; }
        public long cardId { get; set; }
        public string cardName { get; set; }
        /// <summary>
        /// cardDate is a non-nullable DateTime, so it reads as DateTime.MinValue when not assigned.
        /// </summary>
        public DateTime cardDate { get; set; }
        public string shortCardName { get; set; }
        public string abbreviatedCardName { get; set; }
        public int cardRaceNumber { get; set; }
        public MoneyAmount minStake { get; set; }
        public MoneyAmount maxStake { get; set; }
        public PoolRace[] poolRaces { get; set; }
    }
}
