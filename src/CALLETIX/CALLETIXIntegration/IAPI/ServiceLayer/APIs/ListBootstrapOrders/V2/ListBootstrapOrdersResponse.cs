namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListBootstrapOrders.V2
{
    /// <summary>
    /// Gets a list of the bootstrap orders for the given customer session (currently unmatched bootstrap orders).
    /// </summary>
    public partial class ListBootstrapOrdersResponse : GenericResponse
    {
        /// <summary>
        /// The maximum sequence number of the orders reported (highest of modified bets)
        /// </summary>
        public long maximumSequenceNumber { get; set; }

        /// <summary>
        /// Details of unmatched bootstrap orders.
        /// </summary>
        public ListBootstrapOrder[] orders { get; set; }
    }
}
