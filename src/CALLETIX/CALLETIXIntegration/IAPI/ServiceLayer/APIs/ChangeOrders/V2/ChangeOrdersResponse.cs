namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ChangeOrders.V2
{
    /// <summary>
    /// ChangeOrders operation response object.
    /// </summary>
    public class ChangeOrdersResponse : GenericResponse
    {
        /// <summary>
        /// Gets or sets the result of the ChangeOrders operation for each element in the array of order changed submitted.
        /// </summary>
        public ChangeOrdersOutgoingResponseOrder[] orders { get; set; }
    }
}
