namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetSportsbookPrices.V2
{
    /// <summary>
    /// Get information about Sportsbook markets (another term is 'events') and
    /// the selections that they contain.
    /// </summary>
    public partial class GetSportsbookPricesResponse : GenericResponse
    {
        /// <summary>
        /// Details of each market.
        /// </summary>
        public SportsbookPriceInfo[] markets { get; set; }
    }
}
