/*
 * Builds a ListOrdersChangedSince call from a sequence number and a session token, both written
 * into the inherited Request by chained setters before execution.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListOrdersChangedSince.V2;

namespace IAPI.Director
{
	public class ListOrdersChangedSinceCommand : IAPICommandV2<ListOrdersChangedSinceRequest, ListOrdersChangedSinceResponse>
	{
        public ListOrdersChangedSinceCommand(string URL) : base(URL, "ListOrdersChangedSince") { }

		public ListOrdersChangedSinceCommand SetSequenceNumber(long sequenceNumber)
		{
			// Passed through unchecked; the value is whatever the caller supplies.
			Request.sequenceNumber = sequenceNumber;
			return this;
		}
		public ListOrdersChangedSinceCommand SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}
	}
}
