/*
 * Binds a URL to the GetBalance operation; request fields, if any, go through the inherited
 * Request.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetBalance.V2;

namespace IAPI.Director
{
	public class GetBalanceCommandV2 : IAPICommandV2<GetBalanceRequest, GetBalanceResponse>
	{
        public GetBalanceCommandV2(string URL) : base(URL, "GetBalance") { }
	}
}
