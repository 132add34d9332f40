/*
 * Collects market and order IDs for a CancelOrders call. Each add appends to a private list and
 * then rebuilds the matching Request array from it, so the request carries every ID added so far,
 * in call order, duplicates included.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.CancelOrders.V2;
using System.Collections.Generic;

namespace IAPI.Director
{
	public class CancelOrdersCommand : IAPICommandV2<CancelOrdersRequest, CancelOrdersResponse>
	{
		/// <summary>
		/// Running totals behind Request.marketIds and Request.orderIds; an array written to those
		/// fields directly is replaced at the next add.
		/// </summary>
		readonly List<long> MarketIDs = new List<long>();
		readonly List<long> OrderIDs = new List<long>();
        public CancelOrdersCommand(string URL) : base(URL, "CancelOrders") { }

		public CancelOrdersCommand AddMarketIDsToCancelList(long[] marketIDs)
		{
			// Example: AddMarketIDToCancelList(5) then this with {7, 8} gives marketIds {5, 7, 8};
			// a null array throws before the request changes.
			MarketIDs.AddRange(marketIDs);
			Request.marketIds = MarketIDs.ToArray();
			return this;
		}
		public CancelOrdersCommand AddOrderIDsToCancelList(long[] orderIDs)
		{
			OrderIDs.AddRange(orderIDs);
			Request.orderIds = OrderIDs.ToArray();
			return this;
		}
		public CancelOrdersCommand AddMarketIDToCancelList(long marketID)
		{
			MarketIDs.Add(marketID);
			Request.marketIds = MarketIDs.ToArray();
			return this;
		}
		public CancelOrdersCommand AddOrderIDToCancelList(long orderID)
		{
			OrderIDs.Add(orderID);
			Request.orderIds = OrderIDs.ToArray();
			return this;
		}
		public CancelOrdersCommand SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}
		public CancelOrdersCommand SetHeader(CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.RequestHeader header)
		{
			Request.header = header;
			return this;
		}
	}
}
