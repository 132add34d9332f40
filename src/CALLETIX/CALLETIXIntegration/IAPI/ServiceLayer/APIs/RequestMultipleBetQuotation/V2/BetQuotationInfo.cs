/*
 * Defines a bet quotation as arrays of selection info and offered prices.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.RequestMultipleBetQuotation.V2
{
    public class BetQuotationInfo
    {
        public MultipleQuotationSelectionInfo[] selections { get; set; }
        public Offer[] prices { get; set; }
    }
}
