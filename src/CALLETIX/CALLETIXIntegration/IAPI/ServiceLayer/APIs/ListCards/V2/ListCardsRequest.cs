namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListCards.V2
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

    /// <summary>
    /// Gets a list of available cards.
    /// </summary>
    public partial class ListCardsRequest : GenericRequest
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
    }
}
