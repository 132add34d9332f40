namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetWillPays.V2
{
    /// <summary>
    /// gets poolwide will pay information for given card-ids.
    /// </summary>
    public partial class GetWillPaysResponse : GenericResponse
    {
        /// <summary>
        /// The card of races this pool relates to.
        /// </summary>
        public long cardId { get; set; }

        /// <summary>
        /// The race this pool relates to specifically for single race bets, or 0.
        /// </summary>
        public long raceId { get; set; }

        /// <summary>
        /// The unique pool identifier.
        /// </summary>
        public long poolId { get; set; }

        /// <summary>
        /// Describes the pool type (the name of the bet).
        /// </summary>
        public string poolTypeName { get; set; }

        /// <summary>
        /// Describes the pool type short name.  For example 3OF4, Win.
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
        /// gets or sets pool type description (the name of the bet).
        /// </summary>
        public string poolTypeDescription { get; set; }

        /// <summary>
        /// gets or sets the pool status.
        /// </summary>
        public int poolStatus { get; set; }

        /// <summary>
        /// gets or sets the stake for will pay calculations.
        /// </summary>
        public MoneyAmount stake { get; set; }

        /// <summary>
        /// gets or sets the higher odds will pay amount.
        /// </summary>
        public MoneyAmount highProbablePayout { get; set; }

        /// <summary>
        /// gets or sets the lower odds will pay amount.
        /// </summary>
        public MoneyAmount lowProbablePayout { get; set; }

        /// <summary>
        /// gets or sets the higher odds fixed odds total.
        /// </summary>
        public MoneyAmount highProbablePrice { get; set; }

        /// <summary>
        /// gets or sets the lower odds fixed odds total.
        /// </summary>
        public MoneyAmount lowProbablePrice { get; set; }

        /// <summary>
        /// gets or sets total amount placed on the pool.
        /// </summary>
        public MoneyAmount totalPoolGross { get; set; }

        /// <summary>
        /// gets or sets total amount placed on the pool minus the track take.
        /// </summary>
        public MoneyAmount totalPoolnet { get; set; }
    }
}
