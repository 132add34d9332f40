/*
 * Defines the request and response shapes for listing a punter's orders. The request carries the
 * session, inclusion switches, date-range and amount filters, paging fields and market, selection
 * and event ids. The response carries a total result count and an array of order rows. Shared
 * fields come from GenericRequest and GenericResponse. Each of the four date filters pairs a
 * private backing field with a JSON-ignored Specified flag that its setter turns on, so a caller
 * can leave a date out of the request instead of sending the DateTime default.
 */
using System;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListOrders.V2
{
    /// <summary>
    /// One order row in the response. No JsonProperty attributes are set, so the serializer works
    /// directly from these lower-camel-case property names. Status, market type, fill type,
    /// polarity and the reprice option are raw ints with no enum mapping here.
    /// </summary>
    public class ListOrdersItem
    {

        public long selectionId { get; set; }
        public string selectionName { get; set; }
        public int selectionDisplayOrder { get; set; }
        public long marketId { get; set; }
        public int marketType { get; set; }
        public string marketName { get; set; }
        public string eventClassifierName { get; set; }
        public long orderId { get; set; }
        public long punterReferenceNumber { get; set; }
        public int status { get; set; }
        public DateTime issuedAt { get; set; }
        public DateTime lastChangedAt { get; set; }
        public DateTime expiresAt { get; set; }
        public DateTime validFrom { get; set; }
        public int orderFillType { get; set; } 
        public MoneyAmount fillOrKillThreshold { get; set; }
        public MoneyAmount requestedForSideStake { get; set; }
        public decimal requestedForSidePrice { get; set; }
        public decimal requestedAverageForSidePrice { get; set; }
        public MoneyAmount totalForSideStake { get; set; }
        public MoneyAmount totalPlaceForStake { get; set; }
        public MoneyAmount forSideAmountUnmatched { get; set; }
        public MoneyAmount totalAgainstSideStake { get; set; }
        public decimal averageForSidePrice { get; set; }
        public decimal averageAgainstSidePrice { get; set; }
        public DateTime matchingTimestamp { get; set; }
        public int polarity { get; set; }
        public int withdrawRepriceOption { get; set; }
        public bool isFreeBet { get; set; }
        public bool cancelOnInRunning { get; set; }
        public bool cancelIfSelectionReset { get; set; }
        public MoneyAmount orderPAndL { get; set; }
        public MoneyAmount orderCommission { get; set; }
        public MoneyAmount marketCommission { get; set; }
        /// <summary>
        /// All timestamps in this row are non-nullable, so one that is missing from the response
        /// stays at DateTime.MinValue rather than null.
        /// </summary>
        public DateTime marketSettledDate { get; set; }
    }

    public class ListOrdersRequest : GenericRequest
    {
        /// <summary>
        /// These backing fields are separate from the public properties so that each setter can
        /// also raise the matching Specified flag.
        /// </summary>
        private DateTime _validFromFilter;
        private DateTime _validToFilter;
        private DateTime _settledFromFilter;
        private DateTime _settledToFilter;

        public string sessionToken { get; set; }
        public bool includeFullyMatched { get; set; }
        public bool includeFullyUnmatched { get; set; }
        public bool includeSuspended { get; set; }
        public bool includeUnsuspended { get; set; }

        /// <summary>
        /// The setter both stores the value and flags it. Assigning any value, even
        /// default(DateTime), marks it as specified. Only setting validFromFilterSpecified back to
        /// false drops it again.
        /// </summary>
        public DateTime validFromFilter
        {
            get
            {
                return _validFromFilter;
            }
            set
            {
                _validFromFilter = value;
                this.validFromFilterSpecified = true;
            }
        }

        /// <summary>
        /// JsonIgnore keeps the flag itself off the wire. Newtonsoft.Json treats a bool property
        /// named after a member plus "Specified" as the switch for writing that member, so a fresh
        /// request omits validFromFilter entirely.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool validFromFilterSpecified { get; set; }

        public DateTime validToFilter
        {
            get
            {

                return _validToFilter;
            }
            set
            {
                _validToFilter = value;
                this.validToFilterSpecified = true;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public bool validToFilterSpecified { get; set; }
        /// <summary>
        /// Unlike the dates, this int has no Specified flag, so it is always written, as 0 when
        /// never set.
        /// </summary>
        public int orderStatusFilter { get; set; }
        public MoneyAmount minUnmatchedAmount { get; set; }
        public MoneyAmount minMatchedAmount { get; set; }

        public DateTime settledFromFilter
        {
            get
            {
                return _settledFromFilter;
            }
            set
            {
                _settledFromFilter = value;
                this.settledFromFilterSpecified = true;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public bool settledFromFilterSpecified { get; set; }

        public DateTime settledToFilter
        {
            get
            {

                return _settledToFilter;
            }
            set
            {
                _settledToFilter = value;
                this.settledToFilterSpecified = true;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public bool settledToFilterSpecified { get; set; }
        public bool orderById { get; set; }
        /// <summary>
        /// These paging ints, like the id fields below, have no Specified flag and go out as 0 when
        /// unset.
        /// </summary>
        public int startOffset { get; set; }
        public int numberToReturn { get; set; }
        public long marketId { get; set; }
        public long selectionId { get; set; }
        public long eventClassifierId { get; set; }
        public string punterIPAddress { get; set; }
    }

    public class ListOrdersResponse: GenericResponse
    {
        /// <summary>
        /// Sent alongside the orders array, so a caller can compare the number of rows received
        /// with this total.
        /// </summary>
        public int totalResultSetSize { get; set; }
        /// <summary>
        /// Newtonsoft.Json leaves a member absent from the payload at its default, so this array is
        /// null rather than empty if the response has no orders key.
        /// </summary>
        public ListOrdersItem[] orders { get; set; }
    }

}
