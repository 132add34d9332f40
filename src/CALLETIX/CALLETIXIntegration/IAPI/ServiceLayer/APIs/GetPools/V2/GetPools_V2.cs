/*
 * Data shapes for listing pools: GetPoolsRequest names poolIds plus a contents flag and a client
 * type filter. GetPoolsResponse returns Pool entries with stake limits, card details, Legs and
 * tagged values. SpecialStake is the only type with code: both of its constructors give it a
 * non-null stake, either an empty one or one built from an amount, currency and combination count.
 */
using System;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPools.V2
{
    public class GetPoolsRequest : ServiceLayer.V2.GenericRequest
    {
        public string sessionToken { get; set; }

        public long integrationPartnerId { get; set; }

        public string punterIPAddress { get; set; }

        public long[] poolIds { get; set; }

        public bool wantContents { get; set; }

        public string clientTypeNameFilter { get; set; }
    }

    public class GetPoolsResponse : GenericResponse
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
        public string poolTypeRules { get; set; }

        public int poolStatus { get; set; }

        public string currency { get; set; }

        public MoneyAmount minStake { get; set; }

        public MoneyAmount maxStake { get; set; }

        public MoneyAmount stakeIncrement { get; set; }

        /// <summary>
        /// These use SpecialStake, so each limit travels together with its combination count;
        /// GetPool.V2 keeps the two as separate fields.
        /// </summary>
        public SpecialStake specialMinStake { get; set; }

        public SpecialStake specialMaxStake { get; set; }

        public MoneyAmount currentPoolTotal { get; set; }

        public int numberOfLegsForFullPayout { get; set; }
        public int numberOfLegsForPartialPayout { get; set; }
        public long providerId { get; set; }
        public string providerName { get; set; }
        public string cardName { get; set; }
        /// <summary>
        /// cardDate is a non-nullable DateTime, so it reads as DateTime.MinValue when not assigned.
        /// </summary>
        public DateTime cardDate { get; set; }
        public string shortCardName { get; set; }
        public string abbreviatedCardName { get; set; }
        public Legs[] legs { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until assigned.
        /// </summary>
        public TaggedValue[] poolTaggedValues { get; set; }
    }

    public class SpecialStake
    {
        /// <summary>
        /// Gives stake an empty MoneyAmount instead of null, so reading stake.amount on a new
        /// SpecialStake does not throw. A serializer that builds through this constructor keeps
        /// that object when the payload omits stake.
        /// </summary>
        public SpecialStake()
        {
            stake = new MoneyAmount();
        }

        /// <summary>
        /// Builds the stake from an amount and currency; for example (5m, "GBP", 10) gives
        /// stake.amount 5, stake.currency "GBP" and numberOfCombinations 10.
        /// </summary>
        public SpecialStake(decimal amount, string currency, int numberOfCombinations)
        {
            stake = new MoneyAmount
            {
                amount = amount,
                currency = currency
            };
            this.numberOfCombinations = numberOfCombinations;
        }

        public MoneyAmount stake { get; set; }

        public int numberOfCombinations { get; set; }
    }

    /// <summary>
    /// A separate type from GetPool.V2.Legs: it uses cardRaceNumber and has no runners array.
    /// </summary>
    public class Legs
    {
        public long legId { get; set; }

        public int sequence { get; set; }

        public bool isWin { get; set; }

        public int numberWinningPlaces { get; set; }

        public bool numberPlacesIsFixed { get; set; }

        public bool eachWayAllowed { get; set; }

        public bool orderSignificant { get; set; }

        public int minNumberSelections { get; set; }

        public int maxNumberSelections { get; set; }

        public int minNumberBankers { get; set; }

        public int maxNumberBankers { get; set; }

        public long raceId { get; set; }

        public int raceNumber { get; set; }

        public int cardRaceNumber { get; set; }

        public string raceName { get; set; }

        public DateTime postTime { get; set; }

        public int raceStatus { get; set; }

        public int numberOfRunners { get; set; }
    }
}
