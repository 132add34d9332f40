/*
 * Asks for a summary statement over two time windows, startTime1 to endTime1 and startTime2 to
 * endTime2, which map to Period1 and Period2.
 */
using System;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetADWSummaryStatement.V2
{
    public class GetADWSummaryStatementRequest : ServiceLayer.V2.GenericRequest
    {
        public string sessionToken { get; set; }
        public string punterIPAddress { get; set; }
        public DateTime startTime1 { get; set; }
        public DateTime endTime1 { get; set; }
        public DateTime startTime2 { get; set; }
        public DateTime endTime2 { get; set; }
    }
}
