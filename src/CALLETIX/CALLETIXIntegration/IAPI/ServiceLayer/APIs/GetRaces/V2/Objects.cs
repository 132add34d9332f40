/*
 * Plain data holders for race cards that carry no behaviour, so every check on their values falls
 * to the code that fills or reads them. A Race nests its Runner, Pool and TaggedValue arrays,
 * while a PoolRace keeps only a race's identifiers and numbering.
 */
namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetRaces.V2
{
	using System;

	public class PoolRace
	{
		public long raceId { get; set; }
		public int raceSequence { get; set; }
		public int raceNumber { get; set; }
		public string iTSPEventCode { get; set; }
	}

	/// <summary>
	/// This Race is a separate type from the GetResults V2 Race with the same name and fields. It
	/// adds raceTaggedValues, so converting between the two needs explicit mapping.
	/// </summary>
	public class Race
	{
        public long raceId { get; set; }
        public long raceMeetingId { get; set; }
        public string iTSPEventCode { get; set; }
        public string raceMeetingName { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset raceMeetingDate or postTime reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime raceMeetingDate { get; set; }
        public string countryCode { get; set; }
        public int raceNumber { get; set; }
        public string raceName { get; set; }
        public DateTime postTime { get; set; }
        /// <summary>
        /// Any int is accepted here; nothing in this class limits raceStatus to a known set.
        /// </summary>
        public int raceStatus { get; set; }
        public int numberOfRunners { get; set; }
        public string shortRaceDescription { get; set; }
        public string longRaceDescription { get; set; }
        public string breedType { get; set; }
        public string raceType { get; set; }
        public string shortRaceType { get; set; }
        public string restrictions { get; set; }
        public string sexRestriction { get; set; }
        public string ageRestriction { get; set; }
        public MoneyAmount purse { get; set; }
        public MoneyAmount minClaimingPrice { get; set; }
        public MoneyAmount maxClaimingPrice { get; set; }
        public string distance { get; set; }
        public string surface { get; set; }
        public string courseType { get; set; }
        public string raceGrade { get; set; }
        public string chuteStarts { get; set; }
        public string trackConditions { get; set; }
        /// <summary>
        /// Reference-type properties such as these arrays default to null, so callers should check
        /// them before iterating.
        /// </summary>
        public Runner[] runners { get; set; }
        public Pool[] pools { get; set; }
        public TaggedValue[] raceTaggedValues { get; set; }
    }
	/// <summary>
	/// This Runner has runnerIcon as raw bytes, while the GetResults Runner lacks it and instead
	/// has wasToteWinFavourite and a pools array.
	/// </summary>
	public class Runner
	{
        public long runnerId { get; set; }
        public string programNumber { get; set; }
        public int bettingInterestNumber { get; set; }
        public string runnerName { get; set; }
        public int runnerStatus { get; set; }
        public bool isCoupled { get; set; }
        public string finishPosition { get; set; }
        public string changedJockeyName { get; set; }
        public WeightAmount changedWeightCarried { get; set; }
        public string changedMedication { get; set; }
        public string changedEquipment { get; set; }
        public string postPosition { get; set; }
        public int foalingYear { get; set; }
        public string areaFoaled { get; set; }
        public string colour { get; set; }
        public string jockeyColours { get; set; }
        public byte[] runnerIcon { get; set; }
        public string breed { get; set; }
        public int age { get; set; }
        public string sire { get; set; }
        public string dam { get; set; }
        public string damSire { get; set; }
        public WeightAmount weightCarried { get; set; }
        public string equipment { get; set; }
        public string medication { get; set; }
        public MoneyAmount claimingPrice { get; set; }
        public string trainer { get; set; }
        public string owner { get; set; }
        public string jockey { get; set; }
        public string breeder { get; set; }
        /// <summary>
        /// Unset decimal prices read as 0, so a zero here cannot be told apart from a missing
        /// price.
        /// </summary>
        public decimal morningLineOdds { get; set; }
        public decimal currentWinPrice { get; set; }
        /// <summary>
        /// Stored as a plain int with no range check in this class.
        /// </summary>
        public int priceTrendType { get; set; }
        public string driverRating { get; set; }
        public string comment { get; set; }
	}
}
