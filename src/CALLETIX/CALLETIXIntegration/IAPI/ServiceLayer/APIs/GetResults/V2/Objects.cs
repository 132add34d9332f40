namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetResults.V2
{
    using System;
    using System.ServiceModel;

    /// <summary>
    /// Defines a pool.
    /// </summary>
    public class Pool
    {
        /// <summary>
        /// Uniquely identifies a pool.
        /// </summary>
        public long poolId { get; set; }

        /// <summary>
        /// Describes the pool type (the name of the bet).
        /// </summary>
        public string poolTypeName { get; set; }

        /// <summary>
        /// Gets or sets the pool type short name.  For example 3OF4, Win.
        /// </summary>
        public string poolTypeShortName { get; set; }

        /// <summary>
        /// Gets or sets the pool type code.
        /// </summary>
        public string poolTypeCode { get; set; }

        /// <summary>
        /// Identifier of the type of pool as defined by ITSP.
        /// </summary>
        public string iTSPPoolTypeCode { get; set; }

        /// <summary>
        /// The identifier for the provider of the pool wager.
        /// </summary>
        public long providerId { get; set; }

        /// <summary>
        /// The name of the provider.  For example UKTote, Totesport.
        /// </summary>
        public string providerName { get; set; }

        /// <summary>
        /// The identifier for the card of races to which this pool relates.
        /// </summary>
        public long cardId { get; set; }

        /// <summary>
        /// The name of the card of races to which this pool relates.  For example 
        /// the names of the card name of races to which this pool relates.
        /// </summary>
        public string cardName { get; set; }

        /// <summary>
        /// The date of the card of races.
        /// </summary>
        public DateTime cardDate { get; set; }

        /// <summary>
        /// The short name of the card of races.
        /// </summary>
        public string shortCardName { get; set; }

        /// <summary>
        /// The abbreviated name of the card of races.
        /// </summary>
        public string abbreviatedCardName { get; set; }

        /// <summary>
        /// Gets or sets the race number.
        /// </summary>
        public int cardRaceNumber { get; set; }

        /// <summary>
        /// The description of the pool (the name of the bet).
        /// </summary>
        public string poolTypeDescription { get; set; }

        /// <summary>
        /// Gets or sets the pool status.
        /// </summary>
        public int poolStatus { get; set; }

        /// <summary>
        /// Gets or sets the current pool total.  This value can only be specified in GBP.
        /// </summary>
        public MoneyAmount currentPoolTotal { get; set; }

        /// <summary>
        /// Defines the winning selection of the race.
        /// </summary>
        public string winningSelection { get; set; }

        /// <summary>
        /// Gets or sets the payout.
        /// </summary>
        public MoneyAmount payout { get; set; }

        /// <summary>
        /// Gets or sets the base amount.
        /// </summary>
        public MoneyAmount baseAmount { get; set; }

        /// <summary>
        /// Gets or sets the price.
        /// </summary>
        public decimal price { get; set; }

        /// <summary>
        /// The sequence number of the winning selection.
        /// </summary>
        public int sequence { get; set; }

        /// <summary>
        /// Maximum sequence number in the pool.
        /// </summary>
        public int maxSequenceInPool { get; set; }
    }

    /// <summary>
    /// Defines a race.
    /// </summary>
    public class Race
    {
        /// <summary>
        /// The identifier for the race.
        /// </summary>
        public long raceId { get; set; }

        /// <summary>
        /// The identifier for the race meeting of which this race is a part.
        /// </summary>
        public long raceMeetingId { get; set; }

        /// <summary>
        /// Gets or sets the i tSP event code.
        /// </summary>
        /// <value>The i tSP event code.</value>
        public string iTSPEventCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the race meeting.
        /// </summary>
        /// <value>The name of the race meeting.</value>
        public string raceMeetingName { get; set; }

        /// <summary>
        /// Gets or sets the race meeting date.
        /// </summary>
        /// <value>The race meeting date.</value>
        public DateTime raceMeetingDate { get; set; }

        /// <summary>
        /// Gets or sets the country code.  For example GB, ZA.
        /// </summary>
        /// <value>The country code.</value>
        public string countryCode { get; set; }

        /// <summary>
        /// Gets or sets the race number.
        /// </summary>
        /// <value>The race number.</value>
        public int raceNumber { get; set; }

        /// <summary>
        /// Gets or sets the name of the race.
        /// </summary>
        /// <value>The name of the race.</value>
        public string raceName { get; set; }

        /// <summary>
        /// Gets or sets the post time.  For example, if a race is known to be taking place at a specific time in the future.
        /// </summary>
        public DateTime postTime { get; set; }

        /// <summary>
        /// Defines the integer status of the race.
        /// </summary>
        public int raceStatus { get; set; }

        /// <summary>
        /// Gets or sets the number of runners.
        /// </summary>
        /// <value>The number of runners.</value>
        public int numberOfRunners { get; set; }

        /// <summary>
        /// Gets or sets the short race description.
        /// </summary>
        /// <value>The short race description.</value>
        public string shortRaceDescription { get; set; }

        /// <summary>
        /// Gets or sets the long race description.
        /// </summary>
        /// <value>The long race description.</value>
        public string longRaceDescription { get; set; }

        /// <summary>
        /// Gets the breed type.
        /// </summary>
        public string breedType { get; set; }

        /// <summary>
        /// Gets or sets the race type.  For example Flat, National Hunt.
        /// </summary>
        /// <value>The type of the race.</value>
        public string raceType { get; set; }

        /// <summary>
        /// Gets or sets the short race type.
        /// </summary>
        /// <value>The short race type.</value>
        public string shortRaceType { get; set; }

        /// <summary>
        /// Gets or sets the restrictions that define which runners can take part in the race.
        /// </summary>
        /// <value>The restrictions.</value>
        public string restrictions { get; set; }

        /// <summary>
        /// Gets or sets the sex restriction.
        /// </summary>
        /// <value>The sex restriction.</value>
        public string sexRestriction { get; set; }

        /// <summary>
        /// Gets or sets the age restriction.
        /// </summary>
        /// <value>The age restriction.</value>
        public string ageRestriction { get; set; }

        /// <summary>
        /// Gets or sets the purse.
        /// </summary>
        /// <value>The purse.</value>
        public MoneyAmount purse { get; set; }

        /// <summary>
        /// Gets or sets the min claiming price.
        /// </summary>
        /// <value>The min claiming price.</value>
        public MoneyAmount minClaimingPrice { get; set; }

        /// <summary>
        /// Gets or sets the max claiming price.
        /// </summary>
        /// <value>The max claiming price.</value>
        public MoneyAmount maxClaimingPrice { get; set; }

        /// <summary>
        /// Gets or sets the distance of the race.  For example 1m4f133.5y.
        /// </summary>
        /// <value>The distance.</value>
        public string distance { get; set; }

        /// <summary>
        /// Gets or sets the surface.
        /// </summary>
        /// <value>The surface.</value>
        public string surface { get; set; }

        /// <summary>
        /// Gets or sets the type of the course.
        /// </summary>
        /// <value>The type of the course.</value>
        public string courseType { get; set; }

        /// <summary>
        /// Gets or sets the race grade.
        /// </summary>
        /// <value>The race grade.</value>
        public string raceGrade { get; set; }

        /// <summary>
        /// Gets or sets the chute starts.
        /// </summary>
        /// <value>The chute starts.</value>
        public string chuteStarts { get; set; }

        /// <summary>
        /// Gets or sets the track condition.
        /// </summary>
        /// <value>The track condition.</value>
        public string trackConditions { get; set; }

        /// <summary>
        /// The runners.
        /// </summary>
        public Runner[] runners { get; set; }

        /// <summary>
        /// The pools.
        /// </summary>
        public Pool[] pools { get; set; }
    }

    /// <summary>
    /// Defines a runner.
    /// </summary>
    public class Runner
    {
        /// <summary>
        /// The identifier for the runner.
        /// </summary>
        public long runnerId { get; set; }

        /// <summary>
        /// Gets or sets the runners program number.
        /// </summary>
        /// <value>The number.</value>
        public string programNumber { get; set; }

        /// <summary>
        /// The index for the runners betting entry (within the race).  Betting entries ordered by this number are in no
        /// traditional order, it is just a unique sequence identifier.
        /// </summary>
        public int bettingInterestNumber { get; set; }

        /// <summary>
        /// The name of the runner.
        /// </summary>
        public string runnerName { get; set; }

        /// <summary>
        /// Defines the runner status, which can be one of the following:
        /// ACTIVE, IRON, DRAWN_AND_PAID, DRAWN, WITHDRAWN_A, FAILED_TO_START, UNDER_CARE, UNREPORTED.
        /// </summary>
        public int runnerStatus { get; set; }

        /// <summary>
        /// Indicates if this runner is coupled with another runner.
        /// </summary>
        public bool isCoupled { get; set; }

        /// <summary>
        /// Gets or sets the finish position.  If the runner has not yet run in the race, this value will be empty.
        /// </summary>
        public string finishPosition { get; set; }

        /// <summary>
        /// The name of the runners changed jockey.  This field should be empty if there is no change.
        /// </summary>
        public string changedJockeyName { get; set; }

        /// <summary>
        /// This field should have a valid value if changedJockeyName is jockey is specified and if the
        /// changed jockey is carrying a different weight than the original jockey, otherwise it should
        /// not specified if the weight is the same, or if there is no change of jockey.
        /// </summary>
        public WeightAmount changedWeightCarried { get; set; }

        /// <summary>
        /// The medication.
        /// </summary>
        public string changedMedication { get; set; }

        /// <summary>
        /// The equipment.
        /// </summary>
        public string changedEquipment { get; set; }

        /// <summary>
        /// The post position.
        /// </summary>
        public string postPosition { get; set; }

        /// <summary>
        /// The foaling year.
        /// </summary>
        public int foalingYear { get; set; }

        /// <summary>
        /// The area foaled.
        /// </summary>
        public string areaFoaled { get; set; }

        /// <summary>
        /// The colour.
        /// </summary>
        public string colour { get; set; }

        /// <summary>
        /// Description of the runner's jockey colours.
        /// </summary>
        public string jockeyColours { get; set; }

        /// <summary>
        /// The runner's breed.
        /// </summary>
        public string breed { get; set; }

       /// <summary>
        /// The age of the runner.
        /// </summary>
        public int age { get; set; }

        /// <summary>
        /// The runner's sire.
        /// </summary>
        public string sire { get; set; }

        /// <summary>
        /// The runner's dam.
        /// </summary>
        public string dam { get; set; }

        /// <summary>
        /// The runner's damsire.
        /// </summary>
        public string damSire { get; set; }

        /// <summary>
        /// The weight carried by the runner in the race.
        /// </summary>
        public WeightAmount weightCarried { get; set; }

        /// <summary>
        /// Equipment worn by the runner.
        /// </summary>
        public string equipment { get; set; }

        /// <summary>
        /// Medication applied to the runner.
        /// </summary>
        public string medication { get; set; }

        /// <summary>
        /// The max claiming price for the runner.  This value can only be specified in GBP.
        /// </summary>
        public MoneyAmount claimingPrice { get; set; }

        /// <summary>
        /// The runner's trainer.
        /// </summary>
        public string trainer { get; set; }

        /// <summary>
        /// The runner's owner.
        /// </summary>
        public string owner { get; set; }

        /// <summary>
        /// The runner's jockey.
        /// </summary>
        public string jockey { get; set; }

        /// <summary>
        /// The runner's breeder.
        /// </summary>
        public string breeder { get; set; }

        /// <summary>
        /// Gets or sets the morning line odds.  For example, the morning line odds provided before the start of a race.
        /// </summary>
        public decimal morningLineOdds { get; set; }

        /// <summary>
        /// Gets or sets the current win price.  For example, the current odds less the withdrawal factor.
        /// </summary>
        public decimal currentWinPrice { get; set; }

        /// <summary>
        /// Indicates the runner's price trend type, which can be one of the following:
        /// EASY, STEADY, FIRM (meaning +ve price movement), SHORTENING.
        /// </summary>
        public int priceTrendType { get; set; }

        /// <summary>
        /// Indicates the driver rating for harness races.
        /// </summary>
        public string driverRating { get; set; }

        /// <summary>
        /// Additional racecard information for the runner. e.g. (P)/(HC)/(DH)/(EMB)
        /// </summary>
        public string comment { get; set; }

        /// <summary>
        /// If the runner was the TOTE WIN favourite for its race.
        /// </summary>
        public bool wasToteWinFavourite { get; set; }

        /// <summary>
        /// The pools.
        /// </summary>
        public RunnerPool[] pools { get; set; }
    }

    /// <summary>
    /// Provides pool information for a runner that takes part in a race.
    /// </summary>
    public class RunnerPool
    {
        /// <summary>
        /// Uniquely identifies a pool.
        /// </summary>
        public long poolId { get; set; }

        /// <summary>
        /// Describes the pool type (the name of the bet).
        /// </summary>
        public string poolTypeName { get; set; }

        /// <summary>
        /// Gets or sets the pool type short name.  For example 3OF4, Win.
        /// </summary>
        public string poolTypeShortName { get; set; }

        /// <summary>
        /// Gets or sets the pool type code.
        /// </summary>
        public string poolTypeCode { get; set; }

        /// <summary>
        /// Identifier of the type of pool as defined by ITSP.
        /// </summary>
        public string iTSPPoolTypeCode { get; set; }

        /// <summary>
        /// The identifier for the card of races to which this pool relates.
        /// </summary>
        public long cardId { get; set; }

        /// <summary>
        /// The name of the card of races to which this pool relates.  For example 
        /// the names of the card name of races to which this pool relates.
        /// </summary>
        public string cardName { get; set; }

        /// <summary>
        /// The date of the card of races.
        /// </summary>
        public DateTime cardDate { get; set; }

        /// <summary>
        /// The short name of the card of races.
        /// </summary>
        public string shortCardName { get; set; }

        /// <summary>
        /// The abbreviated name of the card of races.
        /// </summary>
        public string abbreviatedCardName { get; set; }

        /// <summary>
        /// Gets or sets the race number.
        /// </summary>
        public int cardRaceNumber { get; set; }

        /// <summary>
        /// Gets or sets the payout.
        /// </summary>
        public MoneyAmount payout { get; set; }

        /// <summary>
        /// Gets or sets the base amount.
        /// </summary>
        public MoneyAmount baseAmount { get; set; }

        /// <summary>
        /// Gets or sets the price.
        /// </summary>
        public decimal price { get; set; }
    }
}
