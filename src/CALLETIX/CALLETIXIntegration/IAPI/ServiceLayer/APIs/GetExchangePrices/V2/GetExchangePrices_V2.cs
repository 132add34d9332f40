/*
 * Plain data classes for an exchange-price lookup: the caller fills GetExchangePricesRequest and
 * gets back GetExchangePricesResponse with an array of market entries. SelectionExchangePriceInfo
 * and Prices hold the price lists for one selection. The only behaviour is in playMarkets: its
 * setter also sets playMarketsSpecified, so a serializer can tell a false that was assigned from a
 * value that was never set.
 */
namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetExchangePrices.V2
{
    public class GetExchangePricesRequest : ServiceLayer.V2.GenericRequest
    {
        /// <summary>
        /// Backing field for playMarkets, written only through its setter so that the Specified
        /// flag stays in step with it.
        /// </summary>
        private bool _playMarkets;

        public string sessionToken { get; set; }

        public long integrationPartnerId { get; set; }

        public string currency { get; set; }

        public string language { get; set; }

        public int priceFormat { get; set; }

        public string punterIPAddress { get; set; }

        public long[] marketIds { get; set; }

        public long eventClassifierId { get; set; }

        public int marketType { get; set; }

        public bool playMarkets
        {
            get { return _playMarkets; }
            set
            {
                _playMarkets = value;
                // Newtonsoft.Json skips a property X when a bool XSpecified is false. A request
                // that never touches playMarkets therefore sends no playMarkets field, while
                // assigning false sends false.
                playMarketsSpecified = true;
            }
        }

        /// <summary>
        /// Ignored so the flag never appears in the JSON itself; it only decides whether
        /// playMarkets is written.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool playMarketsSpecified { get; set; }

        public bool wantIcons { get; set; }

        public bool justRefreshPrices { get; set; }

        public MoneyAmount thresholdAmount { get; set; }

        public int numberForPricesRequired { get; set; }

        public int numberAgainstPricesRequired { get; set; }
    }

    public class GetExchangePricesResponse : GenericResponse
    {
        public ExchangePriceInfo[] markets { get; set; }
    }

    public class Prices
    {
        public decimal price { get; set; }

        public MoneyAmount stake { get; set; }

        /// <summary>
        /// The numeric price and its text form are separate fields, and nothing here keeps them in
        /// step.
        /// </summary>
        public string displayPrice { get; set; }
    }

    public class SelectionExchangePriceInfo
    {
        public long selectionId { get; set; }

        public int status { get; set; }

        public int selectionResetCount { get; set; }

        public decimal selectionDeductionFactor { get; set; }

        public string name { get; set; }

        public string selectionBlurb { get; set; }

        public int displayOrder { get; set; }

        public byte[] selectionIcon { get; set; }

        public int selectionIconIndex { get; set; }

        public Prices[] forSidePrices { get; set; }

        public Prices[] againstSidePrices { get; set; }
    }
}
