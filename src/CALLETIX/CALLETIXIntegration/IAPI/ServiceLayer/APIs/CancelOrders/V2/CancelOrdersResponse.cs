
namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.CancelOrders.V2
{
    /// <summary>
    /// Response object for the CancelOrders operation.
    /// </summary>
    public class CancelOrdersResponse : GenericResponse
    {
        /// <summary>
        /// Gets the information about each order for which a cancel has been requested.
        /// </summary>
        /// <remarks>
        /// Contains only orders that have been successfully cancelled.
        /// For information about whether a particular request has been cancelled or refused the returnCode property should be examined.
        /// </remarks>
        public ResponseCancelOrderItem[] orders { get; set; }
    }

    /// <summary>
    /// Response object for the CancelOrders operation. This object details a single order cancellation.
    /// </summary>
    public class ResponseCancelOrderItem
    {
        /// <summary>
        /// Gets the order id of the cancelled order.
        /// </summary>
        public long orderId { get; set; }
        /// <summary>
        /// Gets the amount (in the selection currency) that was reserved for the order prior to cancellation.
        /// </summary>
        public MoneyAmount cancelledForSideStake { get; set; }
    }
}
