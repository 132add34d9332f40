/*
 * Defines the request and response shapes for listing race results. The request filters by card
 * name, card short name, event code and a post-time window. The two post-time bounds use a backing
 * field plus a JSON-ignored Specified flag, so a bound that is never set is omitted rather than
 * sent as DateTime.MinValue. The response Race mirrors ListRaces.Race with an int raceNumber and
 * no cards.
 */
using System;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListResults.V2
{
    public class ListResultsRequest: GenericRequest
    {
        /// <summary>
        /// Backing fields for the two optional post-time bounds.
        /// </summary>
        private DateTime _PostTimeAfter;
        private DateTime _PostTimeBefore;

        public string sessionToken { get; set; }
        public long integrationPartnerId { get; set; }
        public string punterIPAddress { get; set; }
        public string cardName { get; set; }
        public string cardShortName { get; set; }
        public string iTSPEventCode { get; set; }


        /// <summary>
        /// Setting any value, including the DateTime default, turns on postTimeAfterSpecified and
        /// puts the bound into the request.
        /// </summary>
        public DateTime postTimeAfter
        {
            get
            {
                return _PostTimeAfter;
            }
            set
            {
                _PostTimeAfter= value;
                this.postTimeAfterSpecified = true;
            }
        }

        /// <summary>
        /// Newtonsoft.Json reads this flag to decide whether postTimeAfter is written. JsonIgnore
        /// keeps the flag itself out of the payload.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool postTimeAfterSpecified { get; set; }
        public DateTime postTimeBefore
        {
            get
            {

                return _PostTimeBefore;
            }
            set
            {
                _PostTimeBefore = value;
                this.postTimeBeforeSpecified = true;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public bool postTimeBeforeSpecified { get; set; }
    }
    public class ListResultsResponse: GenericResponse
    {
        public Race[] races { get; set; }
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
        public string raceTypeCode { get; set; }
        public DateTime postTime { get; set; }
        public int raceStatus { get; set; }
        public int numberOfRunners { get; set; }
    }
}
