using Betdaq.Api;


namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetBalance.V2
{
    /// <summary>
    /// Only the available balance is returned, alongside the return code.
    /// </summary>
    public class GetBalanceResponse : GenericResponse
    {
        /// <summary>
        /// Gets or sets the current balance in the account of the user identified by the session token.
        /// </summary>
        /// <mandatory>
        /// Always present in the response.
        /// </mandatory>
        public MoneyAmount availableBalance { get; set; }
    }
}
