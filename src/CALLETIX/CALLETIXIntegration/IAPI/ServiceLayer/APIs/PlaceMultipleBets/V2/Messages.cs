/*
 * Defines the request and response shapes for placing multiple bets. A request holds legs, each
 * with its selections, stake and price, plus an all-or-nothing switch. The response returns one
 * result per bet with a return code, the debited total and a session-information string.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlaceMultipleBets.V2
{
    /// <summary>
    /// A leg carries several selections; each selection pins the reset count and withdrawal
    /// sequence number the caller expects.
    /// </summary>
    public class MultipleBetRequestLeg
    {
        public MultipleBetRequestLegSelectionInfo[] selections { get; set; }
        public MoneyAmount requestedGrossForSideStake { get; set; }
        public decimal requestedForSidePrice { get; set; }

    }

    public class MultipleBetRequestLegSelectionInfo
    {
        public long selectionId { get; set; }
        public int expectedSelectionResetCount { get; set; }
        public int expectedWithdrawalSequenceNumber { get; set; }
    }




    public class MultipleBetResult
    {
        public long returnCode { get; set; }
        public long multipleBetId { get; set; }
        public MoneyAmount matchedAmount { get; set; }
        public decimal matchedPrice { get; set; }

    }

    public class PlaceMultipleBetsRequest: GenericRequest
    {
        public string sessionToken { get; set; }
        public string punterIPAddress { get; set; }
        public string channelInformation { get; set; }
        public bool wantAllOrNothing { get; set; }
        public MultipleBetRequestLeg[] requestedLegs { get; set; }

        /// <summary>
        /// Ignored when serializing the request, so it is never sent.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string arbitrarySessionInformation { get; set; }
    }

    public class PlaceMultipleBetsResponse: GenericResponse
    {
        public MultipleBetResult[] multipleBetResults { get; set; }
        public MoneyAmount totalStakeDebited { get; set; }
        /// <summary>
        /// Not marked JsonIgnore here, unlike the request, so a value in the response payload is
        /// read into this property.
        /// </summary>
        public string arbitrarySessionInformation { get; set; }
    }
}
