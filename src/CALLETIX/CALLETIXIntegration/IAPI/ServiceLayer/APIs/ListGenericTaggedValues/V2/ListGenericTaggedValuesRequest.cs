namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListGenericTaggedValues.V2
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

    /// <summary>
    /// Gets information about values that are not tied into specific subject data.
    /// </summary>
    public partial class ListGenericTaggedValuesRequest : GenericRequest
    {
        /// <summary>
        /// Name of tagged values
        /// </summary>
        public string name { get; set; }
    }
}
