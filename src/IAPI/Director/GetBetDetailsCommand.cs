/*
 * Fills a bet-details request for one bet, identified by its local bet id and a verification
 * number, along with a session token and header. Each setter writes into the inherited Request and
 * returns this command for chaining.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using V2 = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetBetDetails.V2;

    public class GetBetDetailsCommand : IAPICommandV2<V2.GetBetDetailsRequest, V2.GetBetDetailsResponse>
    {
        /// <summary>
        /// The name passed down also names the page, giving GetBetDetails.aspx under the URL.
        /// </summary>
        public GetBetDetailsCommand(string URL) : base(URL, "GetBetDetails") { }

        public GetBetDetailsCommand SetLocalBetID(long localBetId)
        {
            this.Request.localBetId = localBetId;
            return this;
        }

        public GetBetDetailsCommand SetVerificationNumber(long verificationNumber)
        {
            this.Request.verificationNumber = verificationNumber;
            return this;
        }

        public GetBetDetailsCommand SetHeader(RequestHeader header)
        {
            this.Request.header = header;
            return this;
        }

        public GetBetDetailsCommand SetSessionToken(string sessionToken)
        {
            Request.sessionToken = sessionToken;
            return this;
        }
    }
}
