namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetSportsbookPricesEnhanced.V2
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

    /// <summary>
    /// Get information about Sportsbook markets and the selections that they
    /// contain.
    /// </summary>
    public partial class GetSportsbookPricesEnhancedRequest : GenericRequest
    {
        /// <summary>
        /// This is the session token for the whole session. Returned in the Signin response.
        /// </summary>
        public string sessionToken { get; set; }

        /// <summary>
        /// Unique identifier for integration partner.
        /// </summary>
        public long integrationPartnerId { get; set; }

        /// <summary>
        /// Code identifying a supported currency. Prices will be expressed in terms of this currency.
        /// </summary>
        public string currency { get; set; }

        /// <summary>
        /// Language specifier. Names of and within markets will be returned in this language.
        /// </summary>
        public string language { get; set; }

        /// <summary>
        /// IP address of the customer browser.
        /// </summary>
        public string punterIPAddress { get; set; }

        /// <summary>
        /// Identifier of the market to consider.
        /// </summary>
        public long marketId { get; set; }

        /// <summary>
        /// Indicates whether the selection icons should be returned. 
        /// </summary>
        public bool wantIcons { get; set; }

        /// <summary>
        /// Defines the price format.  Valid value are DECIMAL, FRACTIONAL, EUROPEAN, HONGKONG.
        /// </summary>
        public int priceFormat { get; set; }

        /// <summary>
        /// Specifies the organisational unit of the authenticated
        /// interface who has requested these prices.  This normally indicates an agency, and may be used
        /// to 'mark up' black book prices of net payment type markets.
        /// 
        /// This value may be ignored if the integration partner is unable to influence the supplied prices
        /// for certain market types.
        /// 
        /// If this value is not supplied, then it is assumed the price is for a ultimate punter who has
        /// made a request over the internet.
        /// </summary>
        public long organisationalUnitId { get; set; }

        /// <summary>
        /// If the request has to return only markets that support multiple.
        /// </summary>
        public bool wantMultiplesOnly { get; set; }
    }
}
