
namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ChangeOrders.V2
{
    /// <summary>
    /// Response object detailing the result of an individual ChangeOrders request.
    /// </summary>
    public class ChangeOrdersOutgoingResponseOrder
    {
        /// <summary>
        /// Gets the result outcome of an individual order.
        /// </summary>
        /// <remarks>
        /// Should only be parsed when returnCode is 0/<c>ReturnCode.Success</c>.
        /// </remarks>
        public int returnCode { get; set; }
        /// <summary>
        /// Gets the price the order was matched at.
        /// </summary>
        /// <remarks>
        /// Should only be parsed when returnCode is 0/<c>ReturnCode.Success</c>.
        /// </remarks>
        public decimal matchedPrice { get; set; }
        /// <summary>
        /// Gets the stake of the order that was matched.
        /// </summary>
        /// <remarks>
        /// Should only be parsed when returnCode is 0/<c>ReturnCode.Success</c>.
        /// </remarks>
        public MoneyAmount matchedStake { get; set; }
        /// <summary>
        /// Gets the stake of the order against side that was matched.
        /// </summary>
        /// <remarks>
        /// Should only be parsed when returnCode is 0/<c>ReturnCode.Success</c>.
        /// </remarks>
        public MoneyAmount matchedAgainstSideStake { get; set; }
    }
}
