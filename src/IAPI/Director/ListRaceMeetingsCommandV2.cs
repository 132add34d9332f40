/*
 * Builds a ListRaceMeetings call; the chained setters write the session token, punter IP address
 * and integration partner ID into the inherited Request, each call overwriting its field.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListRaceMeetings.V2;

namespace IAPI.Director
{
	public class ListRaceMeetingsCommandV2 : IAPICommandV2<ListRaceMeetingsRequest, ListRaceMeetingsResponse>
	{
        public ListRaceMeetingsCommandV2(string URL) : base(URL, "ListRaceMeetings") { }

		public ListRaceMeetingsCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public ListRaceMeetingsCommandV2 SetPunterIPAddress(string punterIPAddress)
		{
			Request.punterIPAddress = punterIPAddress;
			return this;
		}

		public ListRaceMeetingsCommandV2 SetIntegrationPartnerId(long integrationPartnerId)
		{
			// A field never set here keeps whatever value the Request already holds.
			Request.integrationPartnerId = integrationPartnerId;
			return this;
		}
	}
}
