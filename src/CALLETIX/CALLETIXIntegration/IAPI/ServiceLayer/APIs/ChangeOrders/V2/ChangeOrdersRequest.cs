using System;

using Newtonsoft.Json;
using Betdaq.Api;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ChangeOrders.V2
{
    /// <summary>
    /// ChangeOrders operation request object
    /// </summary>
    /// <remarks>
    /// <para>
    /// The ChangeOrders command lets punters change a set of passive orders in an atomic change operation. Your notification URL will be notified when the atomic change is done.
    /// </para>
    /// <para>
    /// There are limits to the number of orders changed in one operation. See on-site guidance for operational limits.
    /// </para>
    /// <para>
    /// For each order passed into ChangeOrders, iAPI looks up the associated order on the exchange, using the orderId supplied. It then checks that the order details given in the command match the order details on the exchange exactly. If they do not match then the whole command is rejected.
    /// </para>
    /// <para>
    /// When matching the order, the marketId, polarity, expectedWithdrawalSequenceNumber (if supplied), expectedSelectionResetCount and cancelOnInRunning fields must match those of the existing order, else the request is rejected.
    /// </para>
    /// <para>
    /// <b>Note</b>: after changing an order the order will have the same polarity specified when the order was placed originally.
    /// </para>
    /// <para>
    /// Please see note in the requestedForSidePrice field description for further matching rules, and the note in the requestedAgainstSidePrice field description for only required if changing FOR order, NOT PERMITTED if changing AGAINST order, and then only if changing deltaAmount and requestedAgainstSidePrice forms part of ChangeOrders request.
    /// </para>
    /// <para>
    /// If any orders cannot be changed, an error will be returned explaining which orders have failed and why. The "returnCode" field in the ChangeOrderItem response indicates whether each order could be changed.
    /// </para>
    /// <para>
    /// If the returnCode value is non-zero the order was not matched and an explanation will be returned in status message designated by the non-zero return code.
    /// </para>
    /// </remarks>
    public class ChangeOrdersRequest : ServiceLayer.V2.GenericRequest
    {
        /// <summary>
        /// Gets or sets the session token belonging to the user whose account will be updated.
        /// </summary>
        /// <remarks>
        /// Session tokens have a maximum inactive lifetime. They cease to be valid after this time. For details, see
        /// the description of the EstablishSession operation.
        /// Session tokens can be voided by the [[RevokeSession]] operation.
        /// </remarks>
        public string sessionToken { get; set; }
        /// <summary>
        /// Excluded from JSON by JsonIgnore, so it is never sent to the service and stays local to
        /// the client.
        /// </summary>
        [JsonIgnore]
        public string arbitrarySessionInformation { get; set; }
        /// <summary>
        /// Gets or sets the internet protocol (IP) address of the punter in IPv4 format.
        /// </summary>
        /// <remarks>
        /// You are allowed to specify an empty string for this property instead, but the Betdaq servers will be missing
        /// useful diagnostic information for any problems that may subsequently arise. For sportsbook partners this
        /// field is optional as on some platforms punter data may not be readily available.
        /// </remarks>
        /// <mandatory>
        /// Optional (highly recommended) for all partners except sportsbook partners.
        /// </mandatory>
        public string punterIPAddress { get; set; }
        /// <summary>
        /// Gets or sets a boolean flag to indicate if match information is to be returned in the <c>ChangeOrdersResponse</c>.
        /// </summary>
        public bool returnMatchInformation { get; set; }
        /// <summary>
        /// Gets or sets an array of atomic change items to be processed together by ChangeOrders.
        /// </summary>
        public ChangeOrdersRequestOrderInfo[] orders { get; set; }
    }

    /// <summary>
    /// Order detail object used in an array of orders for a ChangeOrders operation.
    /// </summary>
    public class ChangeOrdersRequestOrderInfo
    {
        /// <summary>
        /// The backing fields let the setters also raise the matching Specified flag.
        /// </summary>
        private DateTime _expiresAt;
        private Int32 _withdrawRepriceOption;
        private Boolean _cancelOnInRunning;
        private Boolean _cancelIfSelectionReset;

        /// <summary>
        /// Gets or sets the orderId to be changed.
        /// </summary>
        /// <remarks>
        /// Should match the orderId of an order already on the exchange.
        /// </remarks>
        public long orderId { get; set; }
        /// <summary>
        /// Gets or sets the polarity of the order to match against the order already on the exchange.
        /// </summary>
        public int polarity { get; set; }
        /// <summary>
        /// Gets or sets the new expiry time of the order.
        /// </summary>
        /// <remarks>
        /// This field is optional, set <see cref="expiresAtSpecified"/> to <c>true</c> to set it manually. If a value is given for <c>expiresAt</c>, the date must be
        /// the current date or a future date – DateTime.Now, or a future DateTime.Date (it is not possible to set an expiry in the past). Any time component can be
        /// specified in the future or past tense, providing the dates are not in the past. If no value is specified for expiry then internally the Exchange will set the
        /// order expiry to the default value – for more information on order expiry see <see cref="PlaceOrders.PlaceOrdersOutgoingRequestOrder.expiresAt"/>.
        /// </remarks>
        public DateTime expiresAt
        {
            // Assigning expiresAt, even to its default value, marks it as specified.
            get
            {
                return _expiresAt;
            }
            set
            {
                _expiresAt = value;
                expiresAtSpecified = true;
            }
        }
        /// <summary>
        /// Stays false until expiresAt is assigned; it can also be cleared by hand to leave expiry
        /// to the exchange default.
        /// </summary>
        public Boolean expiresAtSpecified { get; set; }
        /// <summary>
        /// Gets or sets the new stake of the order on the current selection side (FOR or AGAINST).
        /// </summary>
        /// <remarks>
        /// This specifies the stake for the order and is only valid for changing the stake on the current side (ie. FOR or AGAINST) between the registered orders and 
        /// punter's new order that may also have its stake is changed. To change the stake on both sides used the orders <see cref="requestedForSidePrice"/> 
        /// and <see cref="requestedAgainstSidePrice"/> fields to change price and hence specified a different stake.
        /// Should not be supplied if selection reset code is supplied (if used will be ignored), if selection reset then change price instead. However if do not supply 
        /// this field (can send a value of zero - it is ignored anyway) but <c>requestedForSidePrice</c> and/or <c>requestedAgainstSidePrice</c> (as appropriate bast on 
        /// polarity) new prices then effective deltaAmount is that returned on response if would result in positive changeable deltaAmount if is not then returned 
        /// returned ReturnCode indicates order changed order was not changed. To propose no changes send an empty parent element. To leave the delta amount  
        /// unchanged  set the element corresponding to the attribute/field to its original value
        /// If this element/attribute is present and you want a delta change of zero (e.g. reversal of a partial order change), then a zero value should be sent, together 
        /// with a special reversal code in the withdrawRepriceOption element/attribute.
        /// </remarks>
        public MoneyAmount deltaAmount { get; set; }
        /// <summary>
        /// Gets or sets the new price on the for-side of the market.
        /// </summary>
        /// <remarks>
        /// This specifies the stake given that the order is on the BACK side whereas the new price is stated as for-side price.
        /// Should not be present if an order to be changes has selection reset counter that is greater than expectedSelectionResetCount or 
        /// forms part of ChangeOrders request with selectionResetCount  then should supply new price. To propose no changes send an empty parent 
        /// element. To leave the for-side price unchanged  set the element corresponding to the
        /// attribute/field to its original value. Must always specify either of the new orders prices.
        /// See also requestedForSidePrice above for requirements about supplying new price after a selectionResetCount report on the order 
        /// or a selectionResetCount change on one of the order to be changed.
        /// See also above for specifying specifying <see cref="deltaAmount"/>.
        /// </remarks>
        public decimal requestedForSidePrice { get; set; }
        /// <summary>
        /// Gets or sets the expected current number of times the selection has been reset on the order to be changed.
        /// </summary>
        /// <remarks>
        /// If present and no longer matches the target order, the order will not be matched and the old order will remain. This is to ensure that the Betdaq system has not reset the selection since the request to change the order was made.
        /// </remarks>
        public int expectedSelectionResetCount { get; set; }
        /// <summary>
        /// Gets or sets the value of selection reset count (opening/expected selection reset count) the target order has at the time of creation of the ChangeOrders.
        /// </summary>
        /// <remarks>
        /// Provided by the caller, used as a surrogate for punters to guarantee that loser rule is consistent between orders and when only a partial stake is ultimately matched with a previously placed order.
        /// </remarks>
        public int expectedWithdrawalSequenceNumber { get; set; }
        /// <summary>
        /// Only values above zero set the Specified flag; assigning zero or less leaves the flag
        /// unchanged, so it must be cleared by hand.
        /// </summary>
        public int withdrawRepriceOption
        {
            get
            {
                return _withdrawRepriceOption;
            }
            set
            {
                _withdrawRepriceOption = value;
                // Because of this check, a positive value followed by zero still reports the
                // option as specified.
                if (value > 0)
                {
                    withdrawRepriceOptionSpecified = true;
                }
            }
        }
        /// <summary>
        /// Set automatically only by positive withdrawRepriceOption values.
        /// </summary>
        public Boolean withdrawRepriceOptionSpecified { get; set; }
        /// <summary>
        /// Any assignment, including false, marks the flag as specified.
        /// </summary>
        public Boolean cancelOnInRunning
        {
            get
            {
                return _cancelOnInRunning;
            }
            set
            {
                _cancelOnInRunning = value;
                cancelOnInRunningSpecified = true;
            }
        }
        /// <summary>
        /// False until cancelOnInRunning is assigned.
        /// </summary>
        public Boolean cancelOnInRunningSpecified { get; set; }
        /// <summary>
        /// Gets or sets a flag indicating whether the ChangeOrders should be cancelled if selection status is reset once marked in running.
        /// </summary>
        public Boolean cancelIfSelectionReset
        {
            get
            {
                return _cancelIfSelectionReset;
            }
            set
            {
                _cancelIfSelectionReset = value;
                cancelIfSelectionResetSpecified = true;
            }
        }
        /// <summary>
        /// False until cancelIfSelectionReset is assigned.
        /// </summary>
        public Boolean cancelIfSelectionResetSpecified { get; set; }
    }
}
