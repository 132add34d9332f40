/*
 * Returns postings for one transactionId. Its Posting class has the same shape as the statement
 * one but is a separate type in its own namespace. Because arbitrarySessionInformation is marked
 * JsonIgnore, deserialization never fills it.
 */
using System;
using Newtonsoft.Json;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetAccountStatementById.V2
{
    public class GetAccountStatementByIdResponse : GenericResponse
    {
        public Posting[] postings { get; set; }
        [JsonIgnore]
        public string arbitrarySessionInformation { get; set; }
    }

    public class Posting
    {        
        public DateTime time { get; set; }        
        public int postingType { get; set; }
        public string description { get; set; }
        public string reference { get; set; }
        public MoneyAmount amount { get; set; }        
        public MoneyAmount resultingBalance { get; set; }        
        public Int64 transactionId { get; set; }
    }
}
