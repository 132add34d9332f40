namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetSportsbookPrices.V2
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

    /// <summary>
    /// Get information about Sportsbook markets (another term is 'events') and
    /// the selections that they contain.
    /// </summary>
    public partial class GetSportsbookPricesRequest : GenericRequest
    {
        /// <summary>
        /// Backing field so the setter can raise marketTypeSpecified as a side effect.
        /// </summary>
        private int _marketType;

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
        /// Identifiers of the markets to consider.
        /// </summary>
        public long[] marketIds { get; set; }

        /// <summary>
        /// Identifier of the top level event class to consider, thereby returning all markets within this event class (and descendents).
        /// </summary>
        public long eventClassifierId { get; set; }

        /// <summary>
        /// If supplied, will only return markets of the following type.  0 is undefined.
        /// </summary>
        public int marketType
        {
            get
            {
                return this._marketType;
            }
            set
            {
                this._marketType = value;

                // Zero means undefined, so only a positive type marks the filter as supplied.
                // Setting zero or a negative value afterwards never clears the flag; reset
                // marketTypeSpecified by hand if the filter must be dropped.
                if (this._marketType > 0)
                {
                    // The flag is JsonIgnore, so it is never sent or read on the wire; it only
                    // records locally that a type was given. Deserialising a positive marketType
                    // also sets it through this setter.
                    this.marketTypeSpecified = true;
                }
            }
        }

        /// <summary>
        /// If "marketType" has been supplied then this must also be supplied and set to "true"
        /// if you require these matches, otherwise pick a value of false.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool marketTypeSpecified { get; set; }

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
    }
}
