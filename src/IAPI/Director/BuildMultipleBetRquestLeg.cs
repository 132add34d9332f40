/*
 * Builds one leg of a multiple-bet placement from quotation selections and a stake. Each selection
 * added is converted and appended to a private list. The leg's selections array is rebuilt from
 * that list after every add, so it always holds every selection added so far, in order.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using System.Collections.Generic;
    using V2 = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlaceMultipleBets.V2;
    using V2_Quote = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.RequestMultipleBetQuotation.V2;
    public class BuildMultipleBetRquestLeg
    {
        private V2.MultipleBetRequestLeg request = new V2.MultipleBetRequestLeg();
        /// <summary>
        /// Holds every selection added; the array on the request is only a snapshot of this list
        /// taken on each add.
        /// </summary>
        private List<V2.MultipleBetRequestLegSelectionInfo> selections = new List<V2.MultipleBetRequestLegSelectionInfo>();

        public V2.MultipleBetRequestLeg Request
        {
            get { return request; }
        }
        public BuildMultipleBetRquestLeg SetRequestedForSidePrice(decimal requestedForSidePrice)
        {
            request.requestedForSidePrice = requestedForSidePrice;
            return this;
        }

        /// <summary>
        /// Each call builds a new money amount, so a second call replaces the stake and currency
        /// rather than adding to them.
        /// </summary>
        public BuildMultipleBetRquestLeg SetRequestedGrossForSideStake(decimal requestedGrossForSideStake, string currency)
        {
            request.requestedGrossForSideStake = new MoneyAmount();
            request.requestedGrossForSideStake.amount = requestedGrossForSideStake;
            request.requestedGrossForSideStake.currency = currency;
            return this;
        }

        public BuildMultipleBetRquestLeg AddSelectionToLeg(V2_Quote.MultipleQuotationSelectionInfo selection)
        {
            // Only the reset count, withdrawal sequence number and selection id are copied from
            // the quotation selection. Duplicates are not filtered, so adding one selection twice
            // lists it twice.
            V2.MultipleBetRequestLegSelectionInfo selectionInfo = new V2.MultipleBetRequestLegSelectionInfo();
            selectionInfo.expectedSelectionResetCount = selection.expectedSelectionResetCount;
            selectionInfo.expectedWithdrawalSequenceNumber = selection.expectedWithdrawalSequenceNumber;
            selectionInfo.selectionId = selection.selectionId;
            selections.Add(selectionInfo);
            request.selections = selections.ToArray();
            return this;
        }

    }
}
