/*
 * Fills an odds-ladder request with a header, an integration partner id and a price format. Each
 * setter writes into the inherited Request and returns this command, and the constructor names the
 * GetOddsLadder page under the given URL.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using V2 = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetOddsLadder.V2;

    public class GetOddsLadderCommand : IAPICommandV2<V2.GetOddsLadderRequest, V2.GetOddsLadderResponse> 
    {
        public GetOddsLadderCommand(string URL) : base(URL, "GetOddsLadder") { }

       public GetOddsLadderCommand SetHeader(RequestHeader header)
        {
            this.Request.header = header;
            return this;
        }

        public GetOddsLadderCommand SetIntegrationPartnerId(long integrationPartnerId)
        {
            this.Request.integrationPartnerId = integrationPartnerId;
            return this;
        }

        public GetOddsLadderCommand SetPriceFormat(int priceFormat)
        {
            this.Request.priceFormat = priceFormat;
            return this;
        }
    }
}
