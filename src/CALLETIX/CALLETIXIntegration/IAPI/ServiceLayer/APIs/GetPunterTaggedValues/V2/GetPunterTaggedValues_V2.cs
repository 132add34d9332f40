/*
 * Data shapes for reading several tagged values at once: the request lists names, and the response
 * returns a TaggedValue array that is null until assigned.
 */
namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPunterTaggedValues.V2
{
    public class GetPunterTaggedValuesRequest : ServiceLayer.V2.GenericRequest
    {
        public string sessionToken { get; set; }

        public string punterIPAddress { get; set; }

        public string[] names { get; set; }
    }

    public class GetPunterTaggedValuesResponse : GenericResponse
    {
        public TaggedValue[] taggedValues { get; set; }
    }
}
