/*
 * Binds a URL to the GetADWSummaryStatement operation with no setters of its own, so any request
 * fields are set through the inherited Request.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetADWSummaryStatement.V2;

namespace IAPI.Director
{
	public class GetADWSummaryStatementCommandV2 : IAPICommandV2<GetADWSummaryStatementRequest, GetADWSummaryStatementResponse>
	{
        public GetADWSummaryStatementCommandV2(string URL) : base(URL, "GetADWSummaryStatement") { }
	}
}
