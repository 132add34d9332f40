/*
 * Builds a ChangeOrders call from order-change entries that accumulate across calls. Each add
 * appends to OrderList and rewrites Request.orders with a fresh array of the whole list, so two
 * single adds and one batch add of the same entries give the same request.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ChangeOrders.V2;
using System.Collections.Generic;

namespace IAPI.Director
{
	public class ChangeOrdersCommand : IAPICommandV2<ChangeOrdersRequest, ChangeOrdersResponse>
	{
		/// <summary>
		/// Holds every entry added so far; it is never cleared, so reusing the command resends
		/// earlier entries.
		/// </summary>
		readonly List<ChangeOrdersRequestOrderInfo> OrderList = new List<ChangeOrdersRequestOrderInfo>();
        public ChangeOrdersCommand(string URL) : base(URL, "ChangeOrders") { }

		public ChangeOrdersCommand AddOrdersToChangeList(ChangeOrdersRequestOrderInfo[] orders)
		{
			OrderList.AddRange(orders);
			Request.orders = OrderList.ToArray();
			return this;
		}
		public ChangeOrdersCommand AddOrderToChangeList(ChangeOrdersRequestOrderInfo order)
		{
			OrderList.Add(order);
			Request.orders = OrderList.ToArray();
			return this;
		}
		public ChangeOrdersCommand SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}
		public ChangeOrdersCommand SetHeader(CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.RequestHeader header)
		{
			Request.header = header;
			return this;
		}
		public ChangeOrdersCommand SetReturnMatchInformation(bool returnMatchInformation)
		{
			Request.returnMatchInformation = returnMatchInformation;
			return this;
		}
	}
}
