/*
 * Defines the request and response shapes for placing pool bets. The request holds short PoolBet
 * entries plus a pool-currency stake total. The response returns a PoolBetDetails per bet, with
 * runners and a return code, and the summed stake debited. This PoolBet differs from the listing
 * PoolBet in ListPoolBets.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlacePoolBets.V2
{
    public class PlacePoolBetsRequest: GenericRequest
    {
        public string sessionToken { get; set; }
        public string channelInformation { get; set; }
        public PoolBet[] poolBets { get; set; }
        public MoneyAmount totalStakePoolCurrency { get; set; }
        public string punterIPAddress { get; set; }
    }
    public class PlacePoolBetsResponse: GenericResponse
    {
        public MoneyAmount sumStakeDebited { get; set; }
        public PoolBetDetails[] poolBets { get; set; }
    }


    /// <summary>
    /// Only pool id, unit stake, selection string and a punter reference; this is narrower than
    /// ListPoolBets.PoolBet.
    /// </summary>
    public class PoolBet
    {
        public long poolId { get; set; }
        public MoneyAmount unitStakeRequested { get; set; }
        public string selection { get; set; }
        public long punterReferenceNumber { get; set; }
    }

    public class PoolBetDetails
    {
        public MoneyAmount totalStakePoolCurrency { get; set; }
        public MoneyAmount totalStakePunterCurrency { get; set; }
        public long poolBetId { get; set; }
        public string ticketSerialNumber { get; set; }
        public int poolBetStatus { get; set; }
        public long providerId { get; set; }
        public string providerName { get; set; }
        public long poolId { get; set; }
        public string poolTypeName { get; set; }
        public string poolTypeShortName { get; set; }
        public string poolTypeCode { get; set; }
        public string iTSPPoolTypeCode { get; set; }
        public string poolTypeDescription { get; set; }
        public string poolTypeRules { get; set; }
        public Runner[] runners { get; set; }
        /// <summary>
        /// Each bet carries its own return code, so individual bets in one response can succeed or
        /// fail separately.
        /// </summary>
        public int returnCode { get; set; }
    }

    public class Runner
    {
        public long cardId { get; set; }
        public string cardName { get; set; }
        public string shortCardName { get; set; }
        public string abbreviatedCardName { get; set; }
        public long raceId { get; set; }
        public int raceNumber { get; set; }
        public int cardRaceNumber { get; set; }
        public string raceName { get; set; }
        public long runnerId { get; set; }
        public string programNumber { get; set; }
        public int bettingInterestNumber { get; set; }
        public string runnerName { get; set; }

    }
}
