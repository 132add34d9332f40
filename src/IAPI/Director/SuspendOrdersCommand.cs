/*
 * Collects market and order IDs for a SuspendOrders call. Each add appends to a private list and
 * rebuilds the matching Request array from it, so the request carries every ID added so far, in
 * call order and with duplicates kept.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.SuspendOrders.V2;
using System.Collections.Generic;

namespace IAPI.Director
{
	public class SuspendOrdersCommand : IAPICommandV2<SuspendOrdersRequest, SuspendOrdersResponse>
	{
		/// <summary>
		/// Running totals behind Request.marketIds and Request.orderIds; they are never cleared.
		/// </summary>
		readonly List<long> MarketIDs = new List<long>();
		readonly List<long> OrderIDs = new List<long>();
        public SuspendOrdersCommand(string URL) : base(URL, "SuspendOrders") { }
		public SuspendOrdersCommand AddMarketIDsToCancelList(long[] marketIDs)
		{
			MarketIDs.AddRange(marketIDs);
			Request.marketIds = MarketIDs.ToArray();
			return this;
		}
		public SuspendOrdersCommand AddOrderIDsToCancelList(long[] orderIDs)
		{
			OrderIDs.AddRange(orderIDs);
			Request.orderIds = OrderIDs.ToArray();
			return this;
		}
		public SuspendOrdersCommand AddMarketIDToCancelList(long marketID)
		{
			MarketIDs.Add(marketID);
			// Example: adding 4 after {1, 2} sets marketIds to {1, 2, 4}.
			Request.marketIds = MarketIDs.ToArray();
			return this;
		}
		public SuspendOrdersCommand AddOrderIDToCancelList(long orderID)
		{
			OrderIDs.Add(orderID);
			Request.orderIds = OrderIDs.ToArray();
			return this;
		}
		public SuspendOrdersCommand SetHeader(CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.RequestHeader header)
		{
			Request.header = header;
			return this;
		}
		public SuspendOrdersCommand SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}
	}
}
