/*
 * Fills a quotation request for a multiple bet built from a set of selection ids and a list of
 * combination values, with currency, minimum offer, partner, language, session and header.
 * Selection ids and combinations each accumulate in their own private list. The matching request
 * array is rebuilt after every add, so the single and array add methods can be mixed freely.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using System.Collections.Generic;
    using V2 = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.RequestMultipleBetQuotation.V2;

    public class RequestMultipleBetQuotationCommand : IAPICommandV2<V2.RequestMultipleBetQuotationRequest, V2.RequestMultipleBetQuotationResponse> 
    {
        /// <summary>
        /// Both lists keep every value added, in order and with duplicates. Each request array is a
        /// snapshot refreshed only by adds to its own list.
        /// </summary>
        private readonly List<long> SelectionIDs = new List<long>();
        private readonly List<int> CombinationsList = new List<int>();

        public RequestMultipleBetQuotationCommand(string URL) : base(URL, "RequestMultipleBetQuotation") { }

        public RequestMultipleBetQuotationCommand SetCurrency(string currency)
        {
            this.Request.currency = currency;
            return this;
        }

        public RequestMultipleBetQuotationCommand SetIntegrationPartnerId(long integrationPartnerId)
        {
            this.Request.integrationPartnerId = integrationPartnerId;
            return this;
        }

        public RequestMultipleBetQuotationCommand SetMinOffer(MoneyAmount minOffer)
        {
            this.Request.minOffer = minOffer;
            return this;
        }

        /// <summary>
        /// Builds a new money amount, replacing any minimum offer set by either overload.
        /// </summary>
        public RequestMultipleBetQuotationCommand SetMinOffer(decimal minOffer, string currency)
        {
            this.Request.minOffer = new MoneyAmount();
            this.Request.minOffer.amount = minOffer;
            this.Request.minOffer.currency = currency;
            return this;
        }

        /// <summary>
        /// A null array makes AddRange throw and leaves the request as it was; the same holds for
        /// the combinations array method.
        /// </summary>
        public RequestMultipleBetQuotationCommand AddSelectionIDsToSelectionList(long[] selectionIDs)
        {
            SelectionIDs.AddRange(selectionIDs);
            this.Request.selectionIds = SelectionIDs.ToArray();
            return this;
        }

        public RequestMultipleBetQuotationCommand AddSelectionIDToSelectionList(long selectionID)
        {
            SelectionIDs.Add(selectionID);
            this.Request.selectionIds = SelectionIDs.ToArray();
            return this;
        }

        /// <summary>
        /// An empty array adds nothing but still rebuilds the request's combinations array from the
        /// list.
        /// </summary>
        public RequestMultipleBetQuotationCommand AddCombinationsToCombinationList(int[] combinations)
        {
            CombinationsList.AddRange(combinations);
            this.Request.combinations = CombinationsList.ToArray();
            return this;
        }

        public RequestMultipleBetQuotationCommand AddCombinationToCombinationList(int combination)
        {
            CombinationsList.Add(combination);
            this.Request.combinations = CombinationsList.ToArray();
            return this;
        }

        public RequestMultipleBetQuotationCommand SetHeader(RequestHeader header)
        {
            this.Request.header = header;
            return this;
        }

        public RequestMultipleBetQuotationCommand SetLanguage(string language)
        {
            this.Request.language = language;
            return this;
        }

        public RequestMultipleBetQuotationCommand SetSessionToken(string sessionToken)
        {
            this.Request.sessionToken = sessionToken;
            return this;
        }
    }
}
