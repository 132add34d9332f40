/*
 * Builds a PlaceOrders call from order entries that accumulate across calls, plus channel
 * information, header, session token and three flags. Each add appends to OrderList and rewrites
 * Request.orders with a fresh array of the whole list, so the request always lists every entry
 * added so far, in call order.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlaceOrders.V2;
using System.Collections.Generic;

namespace IAPI.Director
{
	public class PlaceOrdersCommand : IAPICommandV2<PlaceOrdersRequest, PlaceOrdersResponse>
	{
		/// <summary>
		/// Never cleared; an array written to Request.orders directly is replaced at the next add.
		/// </summary>
		readonly List<PlaceOrdersRequestOrderInfo> OrderList = new List<PlaceOrdersRequestOrderInfo>();
        public PlaceOrdersCommand(string URL) : base(URL, "PlaceOrders") { }

		public PlaceOrdersCommand SetChannelInformation(string channelInformation)
		{
			Request.channelInformation = channelInformation;
			return this;
		}
		public PlaceOrdersCommand AddOrdersToList(PlaceOrdersRequestOrderInfo[] orders)
		{
			OrderList.AddRange(orders);
			Request.orders = OrderList.ToArray();
			return this;
		}
		public PlaceOrdersCommand AddOrderToList(PlaceOrdersRequestOrderInfo order)
		{
			OrderList.Add(order);
			Request.orders = OrderList.ToArray();
			return this;
		}
		public PlaceOrdersCommand SetHeader(CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.RequestHeader header)
		{
			Request.header = header;
			return this;
		}
		public PlaceOrdersCommand SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}
		public PlaceOrdersCommand SetWantAllOrNothingBehaviour(bool wantAllOrNothingBehaviour)
		{
			// The three flags are plain booleans copied as given; each call overwrites the
			// previous value.
			Request.wantAllOrNothingBehaviour = wantAllOrNothingBehaviour;
			return this;
		}
		public PlaceOrdersCommand SetReturnMatchInformation(bool returnMatchInformation)
		{
			Request.returnMatchInformation = returnMatchInformation;
			return this;
		}
		public PlaceOrdersCommand SetUseFreeBet(bool useFreeBet)
		{
			Request.useFreeBet = useFreeBet;
			return this;
		}
	}
}
