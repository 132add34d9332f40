/*
 * Data shapes for looking up one multiple bet by multipleBetId: the request carries the session,
 * IP address and id. The response returns the bet's stakes, prices and timestamps, one
 * GetMultipleBetDetailsItem per entry in multipleLegs, and PartialMatch entries that each list
 * PartialMatchPriceDetails by selectionId. Every member is an auto-property with no validation.
 */
using System;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetMultipleBetDetails.V2
{
    public class GetMultipleBetDetailsItem
    {
        public long selectionId { get; set; }

        public string selectionName { get; set; }

        public string marketName { get; set; }

        public string eventClassifierFullName { get; set; }

        /// <summary>
        /// startTime is a non-nullable DateTime, so an item that never receives a value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime startTime { get; set; }

        public int multipleLegStatus { get; set; }

        public decimal voidPercentage { get; set; }

        public decimal leftSideFactor { get; set; }

        public decimal rightSideFactor { get; set; }
    }

    public class GetMultipleBetDetailsRequest : ServiceLayer.V2.GenericRequest
    {
        public string sessionToken { get; set; }

        public string punterIPAddress { get; set; }

        /// <summary>
        /// A long value type, so a request that leaves it unset sends 0; it cannot express an
        /// absent id.
        /// </summary>
        public long multipleBetId { get; set; }
    }

    public class GetMultipleBetDetailsResponse : GenericResponse
    {
        public long multipleBetId { get; set; }

        public GetMultipleBetDetailsItem[] multipleLegs { get; set; }

        public MoneyAmount requestedStake { get; set; }

        public MoneyAmount totalMatchedStake { get; set; }

        public decimal requestedPrice { get; set; }

        public decimal averageMatchedPrice { get; set; }

        public decimal effectivePrice { get; set; }

        public MoneyAmount rolloverStake { get; set; }

        public int numberOfUnsettledSelections { get; set; }

        public decimal unsettledPrice { get; set; }

        public MoneyAmount totalMaxUpside { get; set; }

        /// <summary>
        /// status is a raw int code; no enum is applied here, so callers compare numbers directly.
        /// </summary>
        public int status { get; set; }

        public DateTime placedAt { get; set; }

        public decimal commissionRate { get; set; }

        /// <summary>
        /// Like placedAt, settledAt cannot be null, so a response with no settlement time assigned
        /// shows DateTime.MinValue; check for that before formatting it.
        /// </summary>
        public DateTime settledAt { get; set; }

        public MoneyAmount settlementAmount { get; set; }

        public PartialMatch[] partialMatches { get; set; }

        public string iPAddress { get; set; }

        public string iPCountryCode { get; set; }

        public string channelInformation { get; set; }
    }

    public class PartialMatch
    {
        public MoneyAmount matchedStake { get; set; }

        public MoneyAmount rolloverStake { get; set; }

        public MoneyAmount maxUpside { get; set; }

        public decimal indicativePrice { get; set; }

        public decimal effectivePrice { get; set; }

        public decimal unsettledPrice { get; set; }

        /// <summary>
        /// selectionPrices pairs each selectionId with priceWhenPlaced and priceWhenSettled. Any
        /// link to an item in multipleLegs has to be made by comparing selectionId values.
        /// </summary>
        public PartialMatchPriceDetails[] selectionPrices { get; set; }
    }

    public class PartialMatchPriceDetails
    {
        public long selectionId { get; set; }

        public decimal priceWhenPlaced { get; set; }

        public decimal priceWhenSettled { get; set; }
    }
}
