/*
 * Data shapes for fetching probables: the request names poolIds and a raceId. The response returns
 * Pool entries whose probables list, for each selection string, a stake, high and low payouts and
 * prices, and gross and net pool totals. This Pool is a separate type from the Pool classes in
 * GetPools.V2 and GetRaces.V2 and has its own members.
 */
namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetProbables.V2
{
    public class GetProbablesRequest : ServiceLayer.V2.GenericRequest
    {
        public string sessionToken { get; set; }

        public long integrationPartnerId { get; set; }

        public string punterIPAddress { get; set; }

        public long[] poolIds { get; set; }

        public long raceId { get; set; }
    }

    public class GetProbablesResponse : GenericResponse
    {
        public Pool[] pools { get; set; }
    }

    public class Pool
    {
        public long poolId { get; set; }

        public string poolTypeName { get; set; }

        public string poolTypeShortName { get; set; }

        public string poolTypeCode { get; set; }

        public string iTSPPoolTypeCode { get; set; }

        public string poolTypeDescription { get; set; }

        public int poolStatus { get; set; }

        /// <summary>
        /// Each total comes as a gross and net pair of MoneyAmount values; nothing here derives net
        /// from gross, so both are used as received.
        /// </summary>
        public MoneyAmount currentTotalBetPoolGross { get; set; }

        public MoneyAmount currentTotalBetPoolNet { get; set; }

        public MoneyAmount rolloverTotalGross { get; set; }

        public MoneyAmount rolloverTotalNet { get; set; }

        public MoneyAmount currentTotalPoolGross { get; set; }

        public MoneyAmount currentTotalPoolNet { get; set; }

        public MoneyAmount guaranteedPoolTotalGross { get; set; }

        public MoneyAmount guaranteedPoolTotalNet { get; set; }

        public Probables[] probables { get; set; }
    }

    public class Probables
    {
        public string selection { get; set; }

        public string displayText { get; set; }

        public MoneyAmount stake { get; set; }

        public MoneyAmount highProbablePayout { get; set; }

        public MoneyAmount lowProbablePayout { get; set; }

        /// <summary>
        /// The high and low prices are decimals next to the MoneyAmount payouts, and this class
        /// does not compute one from the other.
        /// </summary>
        public decimal highProbablePrice { get; set; }

        public decimal lowProbablePrice { get; set; }

        public MoneyAmount totalPoolGross { get; set; }

        public MoneyAmount totalPoolNet { get; set; }

    }
}
