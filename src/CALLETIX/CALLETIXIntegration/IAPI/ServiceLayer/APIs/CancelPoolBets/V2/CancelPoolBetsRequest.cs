namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.CancelPoolBets.V2
{
    /// <summary>
    /// Request for the CancelPoolBets operation; each id in poolBetIds gets its own entry in the
    /// response results.
    /// </summary>
    public class CancelPoolBetsRequest : ServiceLayer.V2.GenericRequest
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
        /// <summary>
        /// Gets or sets the array of pool bet ids to be cancelled.
        /// </summary>
        public long[] poolBetIds { get; set; }
    }
}
