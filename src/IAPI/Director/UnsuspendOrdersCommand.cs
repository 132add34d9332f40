/*
 * Collects order IDs for an UnsuspendOrders call; each add appends to OrderIDs and rebuilds
 * Request.orderIds from the whole list, so it holds every ID added so far.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.UnsuspendOrders.V2;
using System.Collections.Generic;

namespace IAPI.Director
{
	public class UnsuspendOrdersCommand : IAPICommandV2<UnsuspendOrdersRequest, UnsuspendOrdersResponse>
	{
		readonly List<long> OrderIDs = new List<long>();
        public UnsuspendOrdersCommand(string URL) : base(URL, "UnsuspendOrders") { }
		public UnsuspendOrdersCommand SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}
		public UnsuspendOrdersCommand AddOrderIDsToCancelList(long[] orderIDs)
		{
			OrderIDs.AddRange(orderIDs);
			// A null array throws before anything changes; an empty one still rewrites orderIds
			// with the same contents.
			Request.orderIds = OrderIDs.ToArray();
			return this;
		}
		public UnsuspendOrdersCommand AddOrderIDToCancelList(long orderID)
		{
			OrderIDs.Add(orderID);
			Request.orderIds = OrderIDs.ToArray();
			return this;
		}
	}
}
