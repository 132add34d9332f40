/*
 * Request and response shapes for an odds ladder: the request names a partner and a priceFormat
 * code, and each OddsLadderItem pairs a decimal price with a text representation.
 */
namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetOddsLadder.V2
{
    public class GetOddsLadderRequest : ServiceLayer.V2.GenericRequest
    {
        public long integrationPartnerId { get; set; }

        public int priceFormat { get; set; }
    }

    public class GetOddsLadderResponse : GenericResponse
    {
        public OddsLadderItem[] oddsLadder { get; set; }

    }

    public class OddsLadderItem
    {
        public decimal price { get; set; }
        public string representation { get; set; }
    }
}
