/*
 * Fills a request listing multiple bets with only a session token and header. Each setter writes
 * into the inherited Request and returns this command, and the request goes to the
 * ListMultipleBets page.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using V2 = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListMultipleBets.V2;

    public class ListMultipleBetsCommand : IAPICommandV2<V2.ListMultipleBetsRequest, V2.ListMultipleBetsResponse>
    {
        public ListMultipleBetsCommand(string URL) : base(URL, "ListMultipleBets") { }

        public ListMultipleBetsCommand SetSessionToken(string sessionToken)
        {
            Request.sessionToken = sessionToken;
            return this;
        }

        public ListMultipleBetsCommand SetHeader(RequestHeader header)
        {
            Request.header = header;
            return this;
        }
    }
}
