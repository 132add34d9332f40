/*
 * Builds a GetOrderDetails call for one order; each setter writes one Request field and returns
 * the command, so the calls chain before execution.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetOrderDetails.V2;

namespace IAPI.Director
{
	public class GetOrderDetailsCommand : IAPICommandV2<GetOrderDetailsRequest, GetOrderDetailsResponse>
	{
        public GetOrderDetailsCommand(string URL) : base(URL, "GetOrderDetails") { }

		/// <summary>
		/// Calling this again replaces the ID; only one order is looked up per call.
		/// </summary>
		public GetOrderDetailsCommand SetOrderID(long orderID)
		{
			Request.orderId = orderID;
			return this;
		}
		public GetOrderDetailsCommand SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}
		public GetOrderDetailsCommand SetHeader(CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.RequestHeader header)
		{
			Request.header = header;
			return this;
		}
	}
}
