/*
 * Declares the request and response shapes for a quotation call on multiple bets. The request
 * carries a session token, partner id, currency, language and punter IP address, plus the
 * selection ids to combine, a minimum offer and an int array of combinations. The response holds
 * an array of quotation items. Each item extends BetQuotationInfo with its stake-and-price offers,
 * a numeric status and several error and constraint-violation strings. Every type here only holds
 * settable properties.
 */
using System;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;
using System.Runtime.Serialization.Json;
using System.Web.Script.Serialization;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.RequestMultipleBetQuotation.V2
{
    public class MultipleQuotationSelectionInfo
    {
        public long selectionId { get; set; }
        public string selectionName { get; set; }
        public string marketName { get; set; }
        public string eventClassifierName { get; set; }
        public int expectedSelectionResetCount { get; set; }
        public int expectedWithdrawalSequenceNumber { get; set; }
        public DateTime startTime { get; set; }
    }

    public class Offer
    {
        /// <summary>
        /// The stake is a MoneyAmount, so it carries its own currency next to a decimal amount,
        /// while offerPrice is a bare decimal.
        /// </summary>
        public MoneyAmount stake { get; set; }
        public decimal offerPrice { get; set; }
    }

   
    public class RequestMultipleBetQuotationRequest : GenericRequest
    {
        public string sessionToken { get; set; }
        public long integrationPartnerId { get; set; }
        public string currency { get; set; }
        public string language { get; set; }
        public string punterIPAddress { get; set; }
        public long[] selectionIds { get; set; }
        public MoneyAmount minOffer { get; set; }
        public int[] combinations { get; set; }
    }

    public class MultipleBetRequestItem : BetQuotationInfo
    {
        public Offer[] offers { get; set; }
        public int status { get; set; }
        public string fullyQualifiedErrorKey { get; set; } 
        public string explanation { get; set; }
        public string constraintViolatedException { get; set; }
        public string constraintViolationExceptionKey { get; set; }
        public string constraintViolationExceptionExplanation { get; set; }
    }

    public class RequestMultipleBetQuotationResponse : GenericResponse
    {
        public MultipleBetRequestItem[] betQuotations { get; set; }
    }
}
