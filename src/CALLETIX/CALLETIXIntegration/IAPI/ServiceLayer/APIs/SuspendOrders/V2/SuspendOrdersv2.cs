/*
 * Holds the request and response shapes for suspending orders. The request names a session, a
 * punter IP address, market ids and order ids. The response lists each affected order with its
 * suspended side stake as a MoneyAmount.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;
using System.Runtime.Serialization.Json;
using System.Web.Script.Serialization;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.SuspendOrders.V2
{
    public class ResponseSuspendOrderItem
    {
        public long orderId { get; set; }
        public MoneyAmount suspendedForSideStake { get; set; }
    }
    
    public class SuspendOrdersRequest : GenericRequest
    {
        public string sessionToken { get; set; }
        public string punterIPAddress { get; set; }
        public long[] marketIds { get; set; }
        public long[] orderIds { get; set; }
    }

    public class SuspendOrdersResponse : GenericResponse
    {
        public ResponseSuspendOrderItem[] orders { get; set; }
    }
}
