/*
 * Builds a GetPoolBetDetails call; the chained setters write the session token, pool bet ID and
 * ticket serial number into the inherited Request.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPoolBetDetails.V2;

namespace IAPI.Director
{
	public class GetPoolBetDetailsCommandV2 : IAPICommandV2<GetPoolBetDetailsRequest, GetPoolBetDetailsResponse>
	{
        public GetPoolBetDetailsCommandV2(string URL) : base(URL, "GetPoolBetDetails") { }

		public GetPoolBetDetailsCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		/// <summary>
		/// Sets only the ID and leaves the ticket serial number as it is, so both can be sent
		/// together.
		/// </summary>
		public GetPoolBetDetailsCommandV2 SetPoolBetId(long poolBetId)
		{
			Request.poolBetId = poolBetId;
			return this;
		}

		public GetPoolBetDetailsCommandV2 SetTicketSerialNumber(string ticketSerialNumber)
		{
			Request.ticketSerialNumber = ticketSerialNumber;
			return this;
		}
	}
}
