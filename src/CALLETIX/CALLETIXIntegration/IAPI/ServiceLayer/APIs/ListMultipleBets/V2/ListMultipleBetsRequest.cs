namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListMultipleBets.V2
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

    /// <summary>
    /// Gets a list of the multiple bets for the given customer session (unmatched bets).
    /// </summary>
    public partial class ListMultipleBetsRequest : GenericRequest
    {
        /// <summary>
        /// This is the session token for the whole session. Returned in the Signin response.
        /// </summary>
        public string sessionToken { get; set; }

        /// <summary>
        /// IP address of the customer browser.
        /// </summary>
        public string punterIPAddress { get; set; }
    }
}
