/*
 * Defines the request and response shapes for placing orders. The request carries session, flags
 * for match information, all-or-nothing and free bet, and an array of per-order details. Only
 * fillOrKillThreshold on each order uses the Specified pattern. The response lists a result per
 * order with a return code, plus the total debited.
 */
using System;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlaceOrders.V2
{
    public class PlaceOrdersRequest: GenericRequest
    {
        public string sessionToken { get; set; }

        /// <summary>
        /// Excluded from the JSON body, so this string is never sent with the request.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string arbitrarySessionInformation { get; set; }

        public string punterIPAddress { get; set; }
        public bool returnMatchInformation { get; set; }
        public string channelInformation { get; set; }
        public bool wantAllOrNothingBehaviour { get; set; }
        public PlaceOrdersRequestOrderInfo[] orders { get; set; }
        public bool useFreeBet { get; set; }
    }
    public class PlaceOrdersRequestOrderInfo
    {
        /// <summary>
        /// Backing field for fillOrKillThreshold; the property setter also raises
        /// fillOrKillThresholdSpecified.
        /// </summary>
        MoneyAmount _fillOrKillThreshold;

        public long selectionId { get; set; }
        /// <summary>
        /// Non-nullable and without a Specified flag, so an order whose expiry is never set is sent
        /// as DateTime.MinValue.
        /// </summary>
        public DateTime expiresAt { get; set; }
        public int orderFillType { get; set; }

        /// <summary>
        /// Assigning even null marks the threshold as specified, so it is then written out instead
        /// of omitted.
        /// </summary>
        public MoneyAmount fillOrKillThreshold
        {
            get
            {
                return _fillOrKillThreshold;
            }
            set
            {
                this._fillOrKillThreshold = value;
                this.fillOrKillThresholdSpecified = true;
            }
        }
        [Newtonsoft.Json.JsonIgnore]
        public bool fillOrKillThresholdSpecified { get; set; }
        public MoneyAmount requestedForSideStake { get; set; }
        public decimal requestedForSidePrice { get; set; }
        public decimal requestedAverageForSidePrice { get; set; }
        public int expectedSelectionResetCount { get; set; }
        public int expectedWithdrawalSequenceNumber { get; set; }
        /// <summary>
        /// A bool here, while PlaceBetRequest.polarity is an int, so the two requests take polarity
        /// in different forms.
        /// </summary>
        public bool polarity { get; set; }
        public int withdrawRepriceOption { get; set; }
        public bool cancelOnInRunning { get; set; }
        public bool cancelIfSelectionReset { get; set; }
    }

    public class PlaceOrdersResponse: GenericResponse
    {
        public PlaceOrdersResponseOrder[] orders { get; set; }
        public MoneyAmount totalStakeDebited { get; set; }
    }

    public class PlaceOrdersResponseOrder
    {
        public long orderId { get; set; }
        public decimal matchedPrice { get; set; }
        public MoneyAmount matchedStake { get; set; }
        public MoneyAmount matchedAgainstSideStake { get; set; }
        public int returnCode { get; set; }
    }
}
