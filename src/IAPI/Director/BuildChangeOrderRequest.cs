/*
 * Collects the fields of one change-order entry through chained setters, each writing straight
 * into a single order object that the Order property hands out. Four setters also raise the
 * matching Specified flag so their value counts as set, and the others only assign. Every setter
 * returns the same builder, so calls chain in any order and a repeated call overwrites the earlier
 * value.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using System;
    using V2 = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ChangeOrders.V2;

    [Serializable]
    public class BuildChangeOrderRequest 
    {
        /// <summary>
        /// Binary serialization of the builder leaves this field out, so a deserialized builder
        /// carries no order even though the class is marked serializable.
        /// </summary>
        [NonSerialized]
        private V2.ChangeOrdersRequestOrderInfo order = new V2.ChangeOrdersRequestOrderInfo();

        public V2.ChangeOrdersRequestOrderInfo Order
        {
            get { return order; }
        }

        public BuildChangeOrderRequest SetCancelIfSelectionReset(bool cancelIfSelectionReset)
        {
            order.cancelIfSelectionReset = cancelIfSelectionReset;
            order.cancelIfSelectionResetSpecified = true;
            return this;
        }

        public BuildChangeOrderRequest SetCancelOnInRunning(bool cancelOnInRunning)
        {
            order.cancelOnInRunning = cancelOnInRunning;
            order.cancelOnInRunningSpecified = true;
            return this;
        }

        public BuildChangeOrderRequest SetExpectedSelectionResetCount(int expectedSelectionResetCount)
        {
            order.expectedSelectionResetCount = expectedSelectionResetCount;
            return this;
        }

        public BuildChangeOrderRequest SetExpectedWithdrawalSequenceNumber(int expectedWithdrawalSequenceNumber)
        {
            order.expectedWithdrawalSequenceNumber = expectedWithdrawalSequenceNumber;
            return this;
        }

        public BuildChangeOrderRequest SetExpiresAt(DateTime expiresAt)
        {
            order.expiresAt = expiresAt;
            order.expiresAtSpecified = true;
            return this;
        }

        public BuildChangeOrderRequest SetOrderID(long orderID)
        {
            order.orderId = orderID;
            return this;
        }

        public BuildChangeOrderRequest SetRequestedForSidePrice(decimal requestedForSidePrice)
        {
            order.requestedForSidePrice = requestedForSidePrice;
            return this;
        }

        public BuildChangeOrderRequest SetDeltaAmount(MoneyAmount deltaAmount)
        {
            order.deltaAmount = deltaAmount;
            return this;
        }

        /// <summary>
        /// Builds a new money amount on each call, replacing any delta amount set earlier by either
        /// overload.
        /// </summary>
        public BuildChangeOrderRequest SetDeltaAmount (decimal deltaAmount, string currency)
        {
            order.deltaAmount = new MoneyAmount { amount = deltaAmount, currency = currency };
            return this;
        }
        
        public BuildChangeOrderRequest SetWithdrawRepriceOption(int withdrawRepriceOption)
        {
            order.withdrawRepriceOption = withdrawRepriceOption;
            order.withdrawRepriceOptionSpecified = true;
            return this;
        }

        /// <summary>
        /// MemberwiseClone copies the order field's value without constructing a new order. When
        /// that type is a class, both builders then write into one shared order.
        /// </summary>
        public BuildChangeOrderRequest ShallowClone()
        {
            return (BuildChangeOrderRequest)this.MemberwiseClone();
        }
    }
}
