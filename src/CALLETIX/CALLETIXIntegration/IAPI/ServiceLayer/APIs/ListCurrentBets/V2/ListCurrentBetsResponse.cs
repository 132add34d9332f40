namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListCurrentBets.V2
{
    /// <summary>
    /// Gets a list of the bets for the given customer session (unmatched bets).
    /// </summary>
    public partial class ListCurrentBetsResponse : GenericResponse
    {
        /// <summary>
        /// Gets or sets details of local bets.
        /// </summary>
        public LocalBet[] localBets { get; set; }
    }
}
