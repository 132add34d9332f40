/*
 * Data shapes for reading one tagged value by name: the request carries the session, IP address
 * and name, and the response returns the value as a string.
 */
namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPunterTaggedValue.V2
{
    public class GetPunterTaggedValueRequest : ServiceLayer.V2.GenericRequest
    {
        public string sessionToken { get; set; }

        public string punterIPAddress { get; set; }

        public string name { get; set; }
    }

    public class GetPunterTaggedValueResponse : GenericResponse
    {
        public string value { get; set; }
    }
}
