/*
 * Holds the request and response for unsuspending orders by id. The response adds no members, so
 * anything it carries comes from GenericResponse.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;
using System.Web.Script.Serialization;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.UnsuspendOrders.V2
{
    public class UnsuspendOrdersRequest : GenericRequest
    {
        public string sessionToken { get; set; }
        public string punterIPAddress { get; set; }
        public long[] orderIds { get; set; }
    }

    public class UnsuspendOrdersResponse : GenericResponse
    {
    }
}
