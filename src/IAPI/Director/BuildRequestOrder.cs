/*
 * Collects the fields of one place-order entry through chained setters that write straight into a
 * single order object exposed by Order. Only the fill-or-kill threshold setters raise a Specified
 * flag; every other setter assigns the value alone. Each setter returns the same builder, so calls
 * chain freely and a repeated call overwrites the earlier value.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using System;

    using V2 = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlaceOrders.V2;

    [Serializable]
    public class BuildRequestOrder
    {
        /// <summary>
        /// Binary serialization of the builder skips this field, so a deserialized builder carries
        /// no order.
        /// </summary>
        [NonSerialized]
        private V2.PlaceOrdersRequestOrderInfo order = new V2.PlaceOrdersRequestOrderInfo();
        
        public V2.PlaceOrdersRequestOrderInfo Order
        {
            get { return order; }
        }

        public BuildRequestOrder SetCancelIfSelectionReset(bool cancelIfSelectionReset)
        {
            order.cancelIfSelectionReset = cancelIfSelectionReset;
            return this;
        }

        public BuildRequestOrder SetCancelOnInRunning(bool cancelOnInRunning)
        {
            order.cancelOnInRunning = cancelOnInRunning;
            return this;
        }

        public BuildRequestOrder SetExpectedSelectionResetCount(int expectedSelectionResetCount)
        {
            order.expectedSelectionResetCount = expectedSelectionResetCount;
            return this;
        }

        public BuildRequestOrder SetExpectedWithdrawalSequenceNumber(int expectedWithdrawalSequenceNumber)
        {
            order.expectedWithdrawalSequenceNumber = expectedWithdrawalSequenceNumber;
            return this;
        }

        public BuildRequestOrder SetExpiresAt(DateTime expiresAt)
        {
            order.expiresAt = expiresAt;
            return this;
        }

        /// <summary>
        /// Stores the given amount and marks the threshold as set; the overload below builds its
        /// own amount instead.
        /// </summary>
        public BuildRequestOrder SetFillOrKillThreshold(MoneyAmount fillOrKillThreshold)
        {
            order.fillOrKillThreshold = fillOrKillThreshold;
            order.fillOrKillThresholdSpecified = true;
            return this;
        }

        /// <summary>
        /// Either overload leaves the flag raised, and nothing here clears it, so once set the
        /// threshold stays marked as present.
        /// </summary>
        public BuildRequestOrder SetFillOrKillThreshold(decimal fillOrKillThreshold, string currency)
        {
            order.fillOrKillThreshold = new MoneyAmount();
            order.fillOrKillThreshold.amount = fillOrKillThreshold;
            order.fillOrKillThreshold.currency = currency;
            order.fillOrKillThresholdSpecified = true;
            return this;
        }

        public BuildRequestOrder SetOrderFillType(int orderFillType)
        {
            order.orderFillType = orderFillType;
            return this;
        }

        /// <summary>
        /// Polarity is a bool on this order, while the single-bet command takes an int for it.
        /// </summary>
        public BuildRequestOrder SetPolarity(bool polarity)
        {
            order.polarity = polarity;
            return this;
        }

        public BuildRequestOrder SetRequestedForSidePrice(decimal requestedForSidePrice)
        {
            order.requestedForSidePrice = requestedForSidePrice;
            return this;
        }

        public BuildRequestOrder SetRequestedForSideStake(MoneyAmount requestedForSideStake)
        {
            order.requestedForSideStake = requestedForSideStake;
            return this;
        }

        /// <summary>
        /// Builds a new money amount on each call, replacing any stake set by either overload.
        /// </summary>
        public BuildRequestOrder SetRequestedForSideStake(decimal requestedForSideStake, string currency)
        {
            order.requestedForSideStake = new MoneyAmount();
            order.requestedForSideStake.amount = requestedForSideStake;
            order.requestedForSideStake.currency = currency;
            return this;
        }

        public BuildRequestOrder SetRequestedAverageForSidePrice(decimal requestedAverageForSidePrice)
        {
            order.requestedAverageForSidePrice = requestedAverageForSidePrice;
            return this;
        }

        public BuildRequestOrder SetSelectionId(long selectionId)
        {
            order.selectionId = selectionId;
            return this;
        }

        public BuildRequestOrder SetWithdrawRepriceOption(int withdrawRepriceOption)
        {
            order.withdrawRepriceOption = withdrawRepriceOption;
            return this;
        }

        /// <summary>
        /// MemberwiseClone copies the order field's value without constructing a new order. When
        /// that type is a class, the clone and the original then share one order, and a setter on
        /// either changes both.
        /// </summary>
        public BuildRequestOrder ShallowClone()
        {
            return (BuildRequestOrder)this.MemberwiseClone();
        }
    }
}
