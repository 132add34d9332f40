/*
 * Base for the V2 request types, giving each a header.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2
{
    public class GenericRequest
    {
        public RequestHeader header { get; set; }
    }
}
