/*
 * Defines the request and response shapes for placing a single bet on a selection at a requested
 * price and stake. The each-way switch uses a Specified flag, so it is omitted unless set. The
 * session-information string is excluded from JSON. The response echoes the amounts, price and
 * each-way state actually placed, with the id and timestamp.
 */
using System;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlaceBet.V2
{
    public class PlaceBetRequest: GenericRequest
    {
        /// <summary>
        /// Backing field for isEachWay, written only through the property so that
        /// isEachWaySpecified stays in step.
        /// </summary>
        bool _isEachWay;

        public string sessionToken { get; set; }
        public string punterIPAddress { get; set; }
        public string channelInformation { get; set; }
        public long selectionId { get; set; }
        public int polarity { get; set; }
        public MoneyAmount amountRequested { get; set; }
        public decimal punterPriceRequested { get; set; }
        /// <summary>
        /// Setting false still marks the value as specified and sends false. Leaving it unset omits
        /// the key.
        /// </summary>
        public bool isEachWay
        {
            get
            {
                return _isEachWay;
            }
            set
            {
                _isEachWay = value;
                this.isEachWaySpecified = true;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public bool isEachWaySpecified { get; set; }

        public int expectedSelectionResetCount { get; set; }
        public int expectedWithdrawalSequenceNumber { get; set; }        
        public MoneyAmount fillOrKillThreshold { get; set; }
        public string language { get; set; }
    
        /// <summary>
        /// JsonIgnore keeps this string out of the serialized request, so it stays on the
        /// client-side object only.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string arbitrarySessionInformation { get; set; }

    }
    public class PlaceBetResponse: GenericResponse
    {

        public MoneyAmount totalStakeDebited { get; set; }
        public long localBetId { get; set; }
        public long verificationNumber { get; set; }
        public DateTime placedAt { get; set; }
        public MoneyAmount punterGrossAmountRequested { get; set; }
        public decimal punterPrice { get; set; }
        public bool isEachWay { get; set; }
        public MoneyAmount punterGrossAmountPlaced { get; set; }
    }

}
