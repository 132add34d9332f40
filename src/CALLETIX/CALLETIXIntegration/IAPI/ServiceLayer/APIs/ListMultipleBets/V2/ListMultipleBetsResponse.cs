namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListMultipleBets.V2
{
    /// <summary>
    /// Gets a list of the multiple bets for the given customer session.
    /// </summary>
    public partial class ListMultipleBetsResponse : GenericResponse
    {
        /// <summary>
        /// The multiple bets.
        /// </summary>
        public MultipleBet[] multipleBets { get; set; }
    }
}
