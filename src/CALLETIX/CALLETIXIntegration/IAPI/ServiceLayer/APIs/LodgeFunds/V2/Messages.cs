/*
 * Defines the request and response shapes for lodging funds: an amount, an id and name-value pairs
 * in, and payment ids plus extra return information back.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.LodgeFunds.V2
{
    public class LodgeFundsRequest: GenericRequest
    {
        public string sessionToken { get; set; }
        public string punterIPAddress { get; set; }
        public long fTMRId { get; set; }
        public MoneyAmount amount { get; set; }
        public TaggedValue[] nameValuePairs { get; set; }
    }
    public class LodgeFundsResponse: GenericResponse
    {
        public long additionalReturnInformation { get; set; }
        public long fundsTransferPaymentId { get; set; }
        public string extraReturnInformation { get; set; }
    }
}
