/*
 * Fills a request listing the current bets on one market, with a session token and header. Each
 * setter writes into the inherited Request and returns this command for chaining.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using V2 = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListCurrentBets.V2;

    public class ListCurrentBetsCommand : IAPICommandV2<V2.ListCurrentBetsRequest, V2.ListCurrentBetsResponse> 
    {
        public ListCurrentBetsCommand(string URL) : base(URL, "ListCurrentBets") { }

        public ListCurrentBetsCommand SetMarketID(long marketID)
        {
            Request.marketId = marketID;
            return this;
        }
        
        public ListCurrentBetsCommand SetSessionToken(string sessionToken)
        {
            Request.sessionToken = sessionToken;
            return this;
        }

        public ListCurrentBetsCommand SetHeader(RequestHeader header)
        {
            Request.header = header;
            return this;
        }
    }
}
