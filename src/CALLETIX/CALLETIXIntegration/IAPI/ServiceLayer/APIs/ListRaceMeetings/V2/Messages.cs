/*
 * Defines the request and response shapes for listing race meetings for an integration partner.
 * Each returned meeting gives its id, event code, name, date and country code.
 */
using System;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListRaceMeetings.V2
{
    public class ListRaceMeetingsRequest: GenericRequest
    {
        public string sessionToken { get; set; }
        public long integrationPartnerId { get; set; }
        public string punterIPAddress { get; set; }
    }
    public class ListRaceMeetingsResponse: GenericResponse
    {
        public RaceMeeting[] raceMeetings { get; set; }
    }

    public class RaceMeeting
    {
        public long raceMeetingId { get; set; }
        public string iTSPEventCode { get; set; }
        public string raceMeetingName { get; set; }
        public DateTime raceMeetingDate { get; set; }
        public string countryCode { get; set; }
    }
}
