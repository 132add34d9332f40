/*
 * Fills a single-bet placement: stake and currency, requested price, polarity, selection, and the
 * reset and withdrawal counts expected for it, plus session, language, channel and header. Each
 * setter writes into the inherited Request and returns this command, so calls chain in any order.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using V2 = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlaceBet.V2;

    public class PlaceBetCommand : IAPICommandV2<V2.PlaceBetRequest, V2.PlaceBetResponse>
    {
        public PlaceBetCommand(string URL) : base(URL, "PlaceBet") {}

        /// <summary>
        /// Each call builds a new money amount, replacing the stake and currency together.
        /// </summary>
        public PlaceBetCommand SetAmountRequested(decimal amountRequested, string currency)
        {
            this.Request.amountRequested = new MoneyAmount { amount = amountRequested, currency = currency };
            return this;
        }

        public PlaceBetCommand SetChannelInformation(string channelInformation)
        {
            this.Request.channelInformation = channelInformation;
            return this;
        }

        /// <summary>
        /// Writes the request's expectedSelectionResetCount field despite the shorter method name.
        /// </summary>
        public PlaceBetCommand SetExpectedResetCount(int expectedResetCount)
        {
            Request.expectedSelectionResetCount = expectedResetCount;
            return this;
        }

        public PlaceBetCommand SetExpectedWithdrawalSequenceNumber (int expectedWithdrawalSequenceNumber)
        {
            Request.expectedWithdrawalSequenceNumber = expectedWithdrawalSequenceNumber;
            return this;
        }

        public PlaceBetCommand SetHeader(RequestHeader header)
        {
            this.Request.header = header;
            return this;
        }

        public PlaceBetCommand SetLanguage(string language)
        {
            this.Request.language = language;
            return this;
        }

        /// <summary>
        /// Takes polarity as an int, where the order builder takes a bool.
        /// </summary>
        public PlaceBetCommand SetPolarity(int polarity)
        {
            this.Request.polarity = polarity;
            return this;
        }

        public PlaceBetCommand SetPunterPriceRequested(decimal punterPriceRequested)
        {
            this.Request.punterPriceRequested = punterPriceRequested;
            return this;
        }

        public PlaceBetCommand SetSelectionID(long selectionID)
        {
            Request.selectionId = selectionID;
            return this;
        }

        public PlaceBetCommand SetSessionToken(string sessionToken)
        {
            Request.sessionToken = sessionToken;
            return this;
        }
    }
}
