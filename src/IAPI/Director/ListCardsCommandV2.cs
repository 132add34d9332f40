/*
 * Builds a ListCards call; the chained setters put the session token, punter IP address and
 * integration partner ID into the inherited Request, each call overwriting its field.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListCards.V2;

namespace IAPI.Director
{
	public class ListCardsCommandV2 : IAPICommandV2<ListCardsRequest, ListCardsResponse>
	{
        /// <summary>
        /// Binds the URL to the ListCards operation name used by the inherited command.
        /// </summary>
        public ListCardsCommandV2(string URL) : base(URL, "ListCards") { }

		public ListCardsCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public ListCardsCommandV2 SetPunterIPAddress(string punterIPAddress)
		{
			Request.punterIPAddress = punterIPAddress;
			return this;
		}

		public ListCardsCommandV2 SetIntegrationPartnerId(long integrationPartnerId)
		{
			Request.integrationPartnerId = integrationPartnerId;
			return this;
		}
	}
}
