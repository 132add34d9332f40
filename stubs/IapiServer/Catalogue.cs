namespace IapiServer
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;

    /// <summary>
    /// What the exchange owns, read from catalogue.json.
    /// </summary>
    public sealed class Catalogue
    {
        public TaggedValue[] genericTaggedValues { get; set; }
    }
}
