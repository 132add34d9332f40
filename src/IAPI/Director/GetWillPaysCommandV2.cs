/*
 * Builds a GetWillPays call; the setters write the token, punter IP address, partner ID and card
 * IDs into the inherited Request, each replacing its field, and return the command.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetWillPays.V2;

namespace IAPI.Director
{
	public class GetWillPaysCommandV2 : IAPICommandV2<GetWillPaysRequest, GetWillPaysResponse>
	{
        public GetWillPaysCommandV2(string URL) : base(URL, "GetWillPays") { }

		public GetWillPaysCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public GetWillPaysCommandV2 SetPunterIPAddress(string punterIPAddress)
		{
			Request.punterIPAddress = punterIPAddress;
			return this;
		}

		public GetWillPaysCommandV2 SetIntegrationPartnerId(long integrationPartnerId)
		{
			Request.integrationPartnerId = integrationPartnerId;
			return this;
		}

		public GetWillPaysCommandV2 SetCardIds(long[] cardIds)
		{
			// Keeps the caller's array itself rather than a copy, so changing it before execution
			// changes the request.
			Request.cardIds = cardIds;
			return this;
		}
	}
}
