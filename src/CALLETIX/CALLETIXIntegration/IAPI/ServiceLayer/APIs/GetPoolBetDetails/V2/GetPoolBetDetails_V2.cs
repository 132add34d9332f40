/*
 * Data shapes for looking up one pool bet: the request carries a nullable poolBetId and a
 * ticketSerialNumber. The response returns timestamps, amounts in both pool and punter currency,
 * status, provider and pool-type text, and a Runner array naming card, race and runner for each
 * entry. All members are auto-properties.
 */
using System;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPoolBetDetails.V2
{
    public class GetPoolBetDetailsRequest : ServiceLayer.V2.GenericRequest
    {
        public string sessionToken { get; set; }

        public string punterIPAddress { get; set; }

        /// <summary>
        /// Nullable, so the request can leave the id out entirely instead of sending 0, as a plain
        /// long would.
        /// </summary>
        public long? poolBetId { get; set; }

        public string ticketSerialNumber { get; set; }
    }

    public class GetPoolBetDetailsResponse : GenericResponse
    {
        public long poolBetId { get; set; }

        public int channelType { get; set; }

        public long punterReferenceNumber { get; set; }

        public string annotation { get; set; }

        public string categoryName { get; set; }

        public string ticketSerialNumber { get; set; }

        /// <summary>
        /// requestedAt, confirmedAt, settledAt and settledByProviderAt are non-nullable; any of
        /// them left unassigned reads as DateTime.MinValue.
        /// </summary>
        public DateTime requestedAt { get; set; }

        public DateTime confirmedAt { get; set; }

        public DateTime settledAt { get; set; }

        public DateTime settledByProviderAt { get; set; }

        public bool isVoided { get; set; }

        /// <summary>
        /// Amounts come in pairs by currency, such as pAndLPoolCurrency with pAndLPunterCurrency
        /// and totalStakePoolCurrency with totalStakePunterCurrency. No conversion happens here, so
        /// adding across the pair mixes currencies.
        /// </summary>
        public MoneyAmount pAndLPoolCurrency { get; set; }

        public MoneyAmount pAndLPunterCurrency { get; set; }

        public MoneyAmount payoutPunterCurrency { get; set; }

        public MoneyAmount refundPunterCurrency { get; set; }

        public MoneyAmount taxAmountDeducted { get; set; }

        public int poolBetStatus { get; set; }

        public decimal minusPoolPercentage { get; set; }

        public bool canCancel { get; set; }

        /// <summary>
        /// unitStakeRequested sits beside the two stake totals, and this class computes none of
        /// them from the others.
        /// </summary>
        public MoneyAmount unitStakeRequested { get; set; }
        public MoneyAmount totalStakePoolCurrency { get; set; }
        public MoneyAmount totalStakePunterCurrency { get; set; }

        public string selection { get; set; }

        public bool wasCreatedExternally { get; set; }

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
    }

    /// <summary>
    /// Runner flattens card, race and runner identity into one record, unlike the nested Legs and
    /// runners of GetPool.V2.
    /// </summary>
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
