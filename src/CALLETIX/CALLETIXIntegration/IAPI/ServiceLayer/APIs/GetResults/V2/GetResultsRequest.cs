namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetResults.V2
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

    /// <summary>
    /// Gets points-based SiS race results for given race-ids.
    /// </summary>
    public partial class GetResultsRequest : GenericRequest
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
        /// IP address of the customer browser.
        /// </summary>
        public string punterIPAddress { get; set; }

        /// <summary>
        /// Identifiers of races to get the results for.
        /// </summary>
        public long[] raceIds { get; set; }
    }
}
