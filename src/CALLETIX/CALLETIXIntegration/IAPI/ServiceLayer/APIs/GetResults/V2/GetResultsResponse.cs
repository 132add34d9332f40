namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetResults.V2
{
    /// <summary>
    /// Gets points-based SiS race results for given race-ids.
    /// </summary>
    public partial class GetResultsResponse : GenericResponse
    {
        /// <summary>
        /// The races.
        /// </summary>
        public Race[] races { get; set; }        
    }
}
