/*
 * Returns the postings for an account statement request. Each Posting pairs an amount with the
 * resulting balance and a transactionId, which is the field the GetAccountStatementById request
 * takes.
 */
using System;

using Newtonsoft.Json;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetAccountStatement.V2
{
    public class GetAccountStatementResponse : GenericResponse
    {
        public Posting[] postings { get; set; }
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
