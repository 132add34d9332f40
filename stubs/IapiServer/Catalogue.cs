// Part of the stand-in for the exchange's iAPI server (see Server.cs): the shape of catalogue.json.
namespace IapiServer
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetExchangePrices.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListExchangeMarkets.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListRaceMeetings.V2;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListRaces.V2;

    /// <summary>
    /// What the exchange owns, read from catalogue.json.
    /// </summary>
    public sealed class Catalogue
    {
        public TaggedValue[] genericTaggedValues { get; set; }
        public EventClassifier[] eventClassifiers { get; set; }
        public ExchangePriceInfo[] markets { get; set; }
        public decimal[] oddsLadder { get; set; }
        public RaceMeeting[] raceMeetings { get; set; }
        public Card[] cards { get; set; }
        public RaceEntry[] races { get; set; }
        public PoolEntry[] pools { get; set; }
    }
}
