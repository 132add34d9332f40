/*
 * Defines the request and response shapes for listing a punter's tagged values by a
 * search-criteria string. The response holds an array of TaggedValue.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListPunterTaggedValues.V2
{
    public class ListPunterTaggedValuesRequest: GenericRequest
    {
        public string sessionToken { get; set; }
        public string punterIPAddress { get; set; }
        public string searchCriteria { get; set; }
    }

    public class ListPunterTaggedValuesResponse: GenericResponse
    {
        public TaggedValue[] taggedValues { get; set; }
    }
}
