namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.CancelOrders.V2
{
    /// <summary>
    /// Request object for the CancelOrders operation.
    /// </summary>
    public class CancelOrdersRequest : ServiceLayer.V2.GenericRequest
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
        /// Gets or sets the array of market ids to be cancelled.
        /// </summary>
        /// <remarks>
        /// All passive orders in the specified markets are cancelled.
        /// This has no effect on active orders.
        /// If neither or both the list of markets ids and list of order ids are present an error is thrown.
        /// </remarks>
        /// <mandatory>
        /// Optional array. Either present or not. If both array of orders and array of markets are present an error is thrown.
        /// </mandatory>
        public long[] marketIds { get; set; }
        /// <summary>
        /// Gets or sets the array of order ids to be cancelled.
        /// </summary>
        /// <remarks>
        /// All passive orders in the specified markets are cancelled.
        /// This has no effect on active orders.
        /// If neither or both the list of markets ids and list of order ids are present an error is thrown.
        /// </remarks>
        /// <mandatory>
        /// Optional. Either present or not. If both array of orders and array of markets are present an error is thrown.
        /// </mandatory>
        public long[] orderIds { get; set; }
    }
}
