namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetWillPays.V2
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

    /// <summary>
    /// gets poolwide will pay information for given card-ids.
    /// </summary>
    public partial class GetWillPaysRequest : GenericRequest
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
        /// Identifiers of cards to get the will pay information for.
        /// </summary>
        public long[] cardIds { get; set; }
    }
}
