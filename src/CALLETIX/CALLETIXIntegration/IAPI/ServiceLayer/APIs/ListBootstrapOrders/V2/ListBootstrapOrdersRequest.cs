namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListBootstrapOrders.V2
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

    /// <summary>
    /// Gets a list of the bootstrap orders for the given customer session (currently unmatched bootstrap orders).
    /// </summary>
    public partial class ListBootstrapOrdersRequest : GenericRequest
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
        /// Identifies the maximum Betting Ticket sequence number to request back for this customer with regards to current and historic bet tickets.
        /// Bet tickets currently open will be returned regardless of whether they have recently been updated beyond this value.
        /// This value is here becasue there is so much data when all bets for a customer are requested. If zero, the entrie original user 
        /// request will be returned for each bet ticket.
        /// </summary>
        public long sequenceNumber { get; set; }

        /// <summary>
        /// Includes recently settled orders on unsettled markets.  A recently settled orders is a matched order that has been settled but is still associated with
        /// a market that has not been become fully settled, because some outcomes remain unresolved. These recently settled orders 
        /// should be treated as settled i.e. can include them in your profit and loss calucations but they cannot be cancelled like fully settled orders.
        /// </summary>
        public bool wantSettledOrdersOnUnsettledMarkets { get; set; }
    }
}
