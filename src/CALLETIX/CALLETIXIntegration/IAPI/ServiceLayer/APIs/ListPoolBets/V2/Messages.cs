/*
 * Defines the request and response shapes for listing a punter's pool bets. The request carries
 * the session, punter IP, a placement date range and three inclusion switches. The response
 * carries an array of PoolBet records. Every filter, including the bool switches, uses a backing
 * field plus a JSON-ignored Specified flag, so a switch that is never set is left out of the
 * request rather than sent as false. A separate PoolBet class with a shorter shape lives in the
 * PlacePoolBets namespace, and the two are not interchangeable.
 */
using System;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListPoolBets.V2
{
    public class ListPoolBetsRequest: GenericRequest
    {
        /// <summary>
        /// Backing fields for the five optional filters; each one is written only through its
        /// property so that the Specified flag stays in step.
        /// </summary>
        private DateTime _placedFromFilter;
        private DateTime _placedToFilter;
        private bool _includeSettledBets;
        private bool _includeActiveBets;
        private bool _includeOtherBets;

        public string sessionToken { get; set; }
        public string punterIPAddress { get; set; }

        /// <summary>
        /// Assigning even DateTime.MinValue marks the filter as specified and causes it to be
        /// serialized.
        /// </summary>
        public DateTime placedFromFilter
        {
            get
            {
                return _placedFromFilter;
            }
            set
            {
                _placedFromFilter = value;
                this.placedFromFilterSpecified = true;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public bool placedFromFilterSpecified { get; set; }

        public DateTime placedToFilter
        {
            get
            {

                return _placedToFilter;
            }
            set
            {
                _placedToFilter = value;
                this.placedToFilterSpecified = true;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public bool placedToFilterSpecified { get; set; }

        /// <summary>
        /// Because this bool is gated by its Specified flag, sending false and omitting the field
        /// are different. Setting it to false writes false, while never setting it leaves the key
        /// out.
        /// </summary>
        public bool includeSettledBets
        {
            get
            {
                return _includeSettledBets;
            }
            set
            {
                _includeSettledBets = value;
                this.includeSettledBetsSpecified = true;
            }
        }
        /// <summary>
        /// The blank line after the attribute does not detach it; JsonIgnore still applies to
        /// includeSettledBetsSpecified, the next declaration.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]

        public bool includeSettledBetsSpecified { get; set; }

        public bool includeActiveBets
        {
            get
            {
                return _includeActiveBets;
            }
            set
            {
                _includeActiveBets = value;
                this.includeActiveBetsSpecified = true;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public bool includeActiveBetsSpecified { get; set; }

        public bool includeOtherBets
        {
            get
            {
                return _includeOtherBets;
            }
            set
            {
                _includeOtherBets = value;
                this.includeOtherBetsSpecified = true;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public bool includeOtherBetsSpecified { get; set; }
    }
    public class ListPoolBetsResponse: GenericResponse
    {
        public PoolBet[] poolBets { get; set; }
    }

    /// <summary>
    /// A pool bet as listed. Stakes come in both pool currency and punter currency, while P and L,
    /// payout and refund are in punter currency only.
    /// </summary>
    public class PoolBet
    {
        public long poolBetId { get; set; }
        public long punterReferenceNumber { get; set; }
        public string ticketSerialNumber { get; set; }
        public DateTime requestedAt { get; set; }
        public int poolBetStatus { get; set; }
        public MoneyAmount unitStakeRequested { get; set; }
        public MoneyAmount totalStakePoolCurrency { get; set; }
        public MoneyAmount totalStakePunterCurrency { get; set; }
        public string selection { get; set; }
        public long providerId { get; set; }
        public string providerName { get; set; }
        public long poolId { get; set; }
        public string poolTypeName { get; set; }
        public string poolTypeShortName { get; set; }
        public string poolTypeCode { get; set; }
        public string iTSPPoolTypeCode { get; set; }
        /// <summary>
        /// Non-nullable, so a bet with no settlement time in the response reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime settledAt { get; set; }
        public bool isVoided { get; set; }
        public MoneyAmount pAndLPunterCurrency { get; set; }
        public MoneyAmount payoutPunterCurrency { get; set; }
        public MoneyAmount refundPunterCurrency { get; set; }
        public bool wasCreatedExternally { get; set; }
        public string cardName { get; set; }
        public string shortCardName { get; set; }
        public string abbreviatedCardName { get; set; }
        public int raceNumber { get; set; }
        public int cardRaceNumber { get; set; }


        
    }
}
