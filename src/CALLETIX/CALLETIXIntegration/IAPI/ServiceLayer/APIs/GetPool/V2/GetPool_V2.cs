/*
 * Data shapes for fetching pools by id. GetPoolRequest lists poolIds with two flags, and
 * GetPoolResponse returns GetPoolResponsePools entries. Each entry holds stake limits and totals,
 * Legs with their RunnerFull runners, and RunnerPool entries with RunnerSimple runners, so the
 * nesting runs pool to leg to runner and pool to runner pool to runner. Every nested array and
 * MoneyAmount is null until something assigns it. Legs and similar names are reused in sibling
 * namespaces with different members, so they are distinct types.
 */
using System;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPool.V2
{
    public class GetPoolRequest : ServiceLayer.V2.GenericRequest
    {
        public string sessionToken { get; set; }

        public long integrationPartnerId { get; set; }

        /// <summary>
        /// No initializer, so a request built without poolIds sends null rather than an empty
        /// array.
        /// </summary>
        public long[] poolIds { get; set; }

        /// <summary>
        /// wantFullInformation and wantRunnerPoolInformation are plain bools and default to false.
        /// </summary>
        public bool wantFullInformation { get; set; }

        public bool wantRunnerPoolInformation { get; set; }

        public string punterIPAddress { get; set; }
    }

    public class GetPoolResponse : GenericResponse
    {
        public GetPoolResponsePools[] pools { get; set; }
    }

    public class GetPoolResponsePools
    {
        public long poolId { get; set; }

        public string poolTypeName { get; set; }

        public string poolTypeDescription { get; set; }

        public string poolTypeRules { get; set; }

        public int poolStatus { get; set; }

        public string currency { get; set; }

        public MoneyAmount minStake { get; set; }

        public MoneyAmount maxStake { get; set; }

        public MoneyAmount stakeIncrement { get; set; }

        /// <summary>
        /// Here specialMinStake and its combination count are separate properties, while
        /// GetPools.V2.Pool groups the same pair into one SpecialStake. Copying between the two
        /// means pairing specialMinStake with specialMinStakeNumberOfCombinations by hand, and the
        /// same for the max pair.
        /// </summary>
        public MoneyAmount specialMinStake { get; set; }

        public int specialMinStakeNumberOfCombinations { get; set; }

        public MoneyAmount specialMaxStake { get; set; }

        public int specialMaxStakeNumberOfCombinations { get; set; }

        public MoneyAmount currentPoolTotal { get; set; }

        public MoneyAmount winningAmount { get; set; }

        public int numberOfLegsForFullPayout { get; set; }

        public int numberOfLegsForPartialPayout { get; set; }

        public long providerId { get; set; }

        public string providerName { get; set; }

        public Legs[] legs { get; set; }

        public RunnerPool[] runnerPools { get; set; }
    }

    /// <summary>
    /// Differs from GetPools.V2.Legs: it has displayRaceNumber instead of cardRaceNumber and
    /// carries a runners array, so the two cannot be swapped.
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

        public int displayRaceNumber { get; set; }

        public string raceName { get; set; }

        /// <summary>
        /// postTime is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime postTime { get; set; }

        public int raceStatus { get; set; }

        public int numberOfRunners { get; set; }

        public RunnerFull[] runners { get; set; }
    }

    /// <summary>
    /// RunnerFull is the detailed runner record nested under Legs. RunnerSimple below repeats its
    /// identifying fields and adds race fields for use under RunnerPool.
    /// </summary>
    public class RunnerFull
    {
        public long runnerId { get; set; }

        public string programNumber { get; set; }

        public int bettingInterestNumber { get; set; }

        public string runnerName { get; set; }

        public int runnerStatus { get; set; }

        public bool isCoupled { get; set; }

        /// <summary>
        /// finishPosition and postPosition are strings, so they pass through as text and give no
        /// numeric ordering.
        /// </summary>
        public string finishPosition { get; set; }

        public string changedJockeyName { get; set; }

        /// <summary>
        /// The changed weight and weightCarried are ints paired with separate unit codes; the
        /// number alone does not say which unit applies.
        /// </summary>
        public int changedWeightCarried { get; set; }

        public int changedWeightUnit { get; set; }

        public string changedMedication { get; set; }

        public string changedEquipment { get; set; }

        public string postPosition { get; set; }

        public int foalingYear { get; set; }

        public string areaFoaled { get; set; }

        public string colour { get; set; }

        public string jockeyColours { get; set; }

        /// <summary>
        /// runnerIcon is raw bytes, and no image format is recorded alongside it.
        /// </summary>
        public byte[] runnerIcon { get; set; }

        public string breed { get; set; }

        public int age { get; set; }

        public string sire { get; set; }

        public string dam { get; set; }

        public string damSire { get; set; }

        public int weightCarried { get; set; }

        public int weightCarriedUnit { get; set; }

        public string equipment { get; set; }

        public string medication { get; set; }

        public MoneyAmount claimingPrice { get; set; }

        public string trainer { get; set; }

        public string owner { get; set; }

        public string jockey { get; set; }

        public string breeder { get; set; }

        public string morningLineOdds { get; set; }

        public string driverRating { get; set; }

        public string comment { get; set; }
    }

    /// <summary>
    /// RunnerPool keys its stake, payout and pool figures by a selection string and carries a
    /// runners array beside them.
    /// </summary>
    public class RunnerPool
    {
        public string selection { get; set; }

        public MoneyAmount stake { get; set; }

        public MoneyAmount highProbablePayout { get; set; }

        public MoneyAmount lowProbablePayout { get; set; }

        /// <summary>
        /// price is a decimal next to the stake and payout MoneyAmount values; this class derives
        /// none of them from the others.
        /// </summary>
        public decimal price { get; set; }

        public MoneyAmount totalPool { get; set; }

        public RunnerSimple[] runners { get; set; }
    }

    public class RunnerSimple
    {
        public long runnerId { get; set; }

        public string programNumber { get; set; }

        public int bettingInterestNumber { get; set; }

        public string runnerName { get; set; }

        public int runnerStatus { get; set; }

        public long raceId { get; set; }

        public int raceNumber { get; set; }

        public int displayRaceNumber { get; set; }

        public string raceName { get; set; }

        public DateTime postTime { get; set; }

        public int raceStatus { get; set; }
    }
}
