namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListGenericTaggedValues.V2
{
    /// <summary>
    /// Gets information about values that are not tied into specific subject data.
    /// </summary>
    public partial class ListGenericTaggedValuesResponse : GenericResponse
    {
        /// <summary>
        /// May be null when no values exist under the requested name.
        /// </summary>
        public TaggedValue[] taggedValues { get; set; }
    }
}
