/*
 * Builds a ListBootstrapOrders call and offers a one-shot helper that runs it to read the maximum
 * sequence number from the response.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListBootstrapOrders.V2;

namespace IAPI.Director
{
	public class ListBootstrapOrdersCommand : IAPICommandV2<ListBootstrapOrdersRequest, ListBootstrapOrdersResponse>
	{
        public ListBootstrapOrdersCommand(string URL) : base(URL, "ListBootstrapOrders") { }

		public ListBootstrapOrdersCommand SetSequenceNumber(long sequenceNumber)
		{
			Request.sequenceNumber = sequenceNumber;
			return this;
		}
		public ListBootstrapOrdersCommand SetHeader(CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.RequestHeader header)
		{
			Request.header = header;
			return this;
		}
		public ListBootstrapOrdersCommand SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		/// <summary>
		/// Creates, executes and disposes its own command, sending -1 as the sequence number;
		/// Response is read only after Execute has run, and an exception from Execute propagates
		/// with the command still disposed by the using block.
		/// </summary>
		public static long GetMaximumPunterSequenceNumber(string sessionToken, string URL)
		{
			using (var c = new ListBootstrapOrdersCommand(URL))
			{
				c.SetSessionToken(sessionToken).SetSequenceNumber(-1).Execute();
				return c.Response.maximumSequenceNumber;
			}
		}
	}
}
