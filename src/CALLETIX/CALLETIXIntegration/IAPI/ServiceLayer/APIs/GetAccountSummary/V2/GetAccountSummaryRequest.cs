using Newtonsoft.Json;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetAccountSummary.V2
{
    /// <summary>
    /// Request for the GetAccountSummary operation, which returns the balance, reservations and
    /// commission details below.
    /// </summary>
    public class GetAccountSummaryRequest : ServiceLayer.V2.GenericRequest
    {
        /// <summary>
        /// Gets or sets the session token belonging to the user whose account will be updated.
        /// </summary>
        /// <remarks>
        /// Session tokens have a maximum inactive lifetime. They cease to be valid after this time. For details, see
        /// the description of the EstablishSession operation.
        /// Session tokens can be voided by the [[RevokeSession]] operation.
        /// </remarks>
        public string sessionToken { get; set; }
        /// <summary>
        /// Excluded from JSON, so it is never sent to the service.
        /// </summary>
        [JsonIgnore]
        public string arbitrarySessionInformation { get; set; }
        /// <summary>
        /// Gets or sets the internet protocol (IP) address of the punter in IPv4 format.
        /// </summary>
        /// <remarks>
        /// You are allowed to specify an empty string for this property instead, but the Betdaq servers will be missing
        /// useful diagnostic information for any problems that may subsequently arise. For sportsbook partners this
        /// field is optional as on some platforms punter data may not be readily available.
        /// </remarks>
        /// <mandatory>
        /// Optional (highly recommended) for all partners except sportsbook partners.
        /// </mandatory>
        public string punterIPAddress { get; set; }
    }
}
