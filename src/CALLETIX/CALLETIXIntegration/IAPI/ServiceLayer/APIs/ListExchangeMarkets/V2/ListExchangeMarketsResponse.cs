namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListExchangeMarkets.V2
{
    /// <summary>
    /// Get information about Betting Exchange markets and
    /// the selections that they contain.
    /// </summary>
    public partial class ListExchangeMarketsResponse : GenericResponse
    {
        /// <summary>
        /// The event classifiers.
        /// </summary>
        public EventClassifier[] eventClassifiers { get; set; }

        /// <summary>
        /// The markets.
        /// </summary>
        public Market[] markets { get; set; }
    }
}
