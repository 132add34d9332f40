/*
 * Builds a ListPools call filtered by card IDs and race IDs, plus token, punter IP address and
 * partner ID. Unlike ListRacesCommandV2, the two ID setters here are independent, so both filters
 * can be sent together.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListPools.V2;
using System.Collections.Generic;
using System.Linq;

namespace IAPI.Director
{
	public class ListPoolsCommandV2 : IAPICommandV2<ListPoolsRequest, ListPoolsResponse>
	{
        public ListPoolsCommandV2(string URL) : base(URL, "ListPools") { }

		public ListPoolsCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public ListPoolsCommandV2 SetPunterIPAddress(string punterIPAddress)
		{
			Request.punterIPAddress = punterIPAddress;
			return this;
		}

		public ListPoolsCommandV2 SetIntegrationPartnerId(long integrationPartnerId)
		{
			Request.integrationPartnerId = integrationPartnerId;
			return this;
		}

		public ListPoolsCommandV2 SetCardIds(IEnumerable<long> cardIds)
		{
			// Snapshots the sequence into a new array; null throws.
			Request.cardIds = cardIds.ToArray();
			return this;
		}

		public ListPoolsCommandV2 SetRaceIds(IEnumerable<long> raceIds)
		{
            // Copies the IDs now, replacing earlier race IDs without touching the card IDs.
            Request.raceIds = raceIds.ToArray();
			return this;
		}
	}
}
