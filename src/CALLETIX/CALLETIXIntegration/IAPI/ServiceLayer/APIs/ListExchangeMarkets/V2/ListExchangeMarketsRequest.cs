namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListExchangeMarkets.V2
{
    using System.Web.UI;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

    /// <summary>
    /// Get information about Betting Exchange markets and
    /// the selections that they contain.
    /// </summary>
    public partial class ListExchangeMarketsRequest : GenericRequest
    {
        /// <summary>
        /// Backing fields let each setter raise its matching Specified flag.
        /// </summary>
        private long _eventClassifierId;
        private bool _playMarkets;
        private bool _wantMultiplesOnly;

        /// <summary>
        /// This is the session token for the whole session. Returned in the Signin response.
        /// </summary>
        public string sessionToken { get; set; }

        /// <summary>
        /// Unique identifier for integration partner.
        /// </summary>
        public long integrationPartnerId { get; set; }

        /// <summary>
        /// Language specifier. Names of and within markets will be returned in this language.
        /// </summary>
        public string language { get; set; }

        /// <summary>
        /// IP address of the customer browser.
        /// </summary>
        public string punterIPAddress { get; set; }

        /// <summary>
        /// Identifies the top level event class you want to return data for.
        /// </summary>
        public long eventClassifierId
        {
            get
            {
                return this._eventClassifierId;
            }
            set
            {
                this._eventClassifierId = value;

                // Zero or negative ids are treated as not supplied, and a later non-positive value
                // leaves an earlier true flag in place.
                if (value > 0)
                {
                    this.eventClassifierIdSpecified = true;
                }
            }
        }

        /// <summary>
        /// The identifier specifier.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool eventClassifierIdSpecified { get; set; }

        /// <summary>
        /// Indicates whether event classes 2 or more levels deep from the supplied event classifier
        /// should be returned.
        /// </summary>
        public bool wantIndirectDescendents { get; set; }

        /// <summary>
        /// Indicates whether play markets should be returned.  If this is false, then all markets will be
        /// returned, including play markets, which aren't meant to be bettable.
        /// </summary>
        public bool playMarkets
        {
            get
            {
                return this._playMarkets;
            }
            set
            {
                this._playMarkets = value;
                // Unlike eventClassifierId, any assignment counts as supplied, including false, so
                // an explicit false can be told apart from never set.
                this.playMarketsSpecified = true;
            }
        }

        /// <summary>
        /// The specifier.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool playMarketsSpecified { get; set; }

        /// <summary>
        /// Indicates whether only markets that allow multiple to take place should be returned.
        /// </summary>
        public bool wantMultiplesOnly
        {
            get
            {
                return this._wantMultiplesOnly;
            }
            set
            {
                this._wantMultiplesOnly = value;
                // Set on every assignment, false included, so a request that assigns false still
                // records the choice; the flag is JsonIgnore and stays local.
                this.wantMultiplesOnlySpecified = true;
            }
        }

        /// <summary>
        /// The specifier.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool wantMultiplesOnlySpecified { get; set; }
    }
}
