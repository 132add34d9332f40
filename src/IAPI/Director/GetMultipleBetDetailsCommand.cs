/*
 * Fills a request for the details of one multiple bet, chosen by its multiple-bet id, along with a
 * session token and header. Each setter writes into the inherited Request and returns this
 * command, and the request goes to the GetMultipleBetDetails page.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using V2 = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetMultipleBetDetails.V2;

    public class GetMultipleBetDetailsCommand : IAPICommandV2<V2.GetMultipleBetDetailsRequest, V2.GetMultipleBetDetailsResponse>
    {
        public GetMultipleBetDetailsCommand(string URL) : base(URL, "GetMultipleBetDetails") { }

        public GetMultipleBetDetailsCommand SetMultipleBetID(long multipleBetId)
        {
            this.Request.multipleBetId = multipleBetId;
            return this;
        }

        public GetMultipleBetDetailsCommand SetHeader(RequestHeader header)
        {
            this.Request.header = header;
            return this;
        }

        public GetMultipleBetDetailsCommand SetSessionToken(string sessionToken)
        {
            Request.sessionToken = sessionToken;
            return this;
        }
    }
}
