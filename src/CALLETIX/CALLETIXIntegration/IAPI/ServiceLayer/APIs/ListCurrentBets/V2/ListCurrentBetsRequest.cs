namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListCurrentBets.V2
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

    /// <summary>
    /// Gets a list of the bets for the given customer session (unmatched bets).
    /// </summary>
    public partial class ListCurrentBetsRequest : GenericRequest
    {
        /// <summary>
        /// This is the session token for the whole session. Returned in the Signin response.
        /// </summary>
        public string sessionToken { get; set; }

        /// <summary>
        /// IP address of the customer browser.
        /// </summary>
        public string punterIPAddress { get; set; }

        /// <summary>
        /// Identify the market, a blank fill represents a value of zero.
        /// </summary>
        public long marketId { get; set; }

        /// <summary>
        /// Identify the one of more markets, omitting the tag fills in a value of zero.
        /// </summary>
        public long[] marketsId { get; set; }
    }
}
