/*
 * Extends the EstablishSession response with balance, free-bet and reserved fields, keeping the
 * inherited token and returnCode.
 */
namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.EstablishSessionEnhanced.V2
{
    public class EstablishSessionEnhancedResponse : APIs.EstablishSession.V2.EstablishSessionResponse
    {
        public MoneyAmount availableBalance { get; set; }
        public int numberFreeBets { get; set; }
        public MoneyAmount sumAmountRemaining { get; set; }
        public bool reserved { get; set; }
    }
}
