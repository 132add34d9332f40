/*
 * Builds a ListRaces call that filters by card IDs or by race meeting IDs; each of the two ID
 * setters clears the other field, so through these setters at most one filter is sent.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListRaces.V2;
using System.Collections.Generic;
using System.Linq;

namespace IAPI.Director
{
	public class ListRacesCommandV2 : IAPICommandV2<ListRacesRequest, ListRacesResponse>
	{
        public ListRacesCommandV2(string URL) : base(URL, "ListRaces") { }

		public ListRacesCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public ListRacesCommandV2 SetPunterIPAddress(string punterIPAddress)
		{
			Request.punterIPAddress = punterIPAddress;
			return this;
		}

		public ListRacesCommandV2 SetIntegrationPartnerId(long integrationPartnerId)
		{
			Request.integrationPartnerId = integrationPartnerId;
			return this;
		}

		public ListRacesCommandV2 SetCardIds(IEnumerable<long> cardIds)
		{
			// Example: SetRaceMeetingIds({3}) then SetCardIds({9}) sends cardIds {9} with
			// raceMeetingIds null; the later call wins.
			Request.cardIds = cardIds.ToArray();
			Request.raceMeetingIds = null;
			return this;
		}

		public ListRacesCommandV2 SetRaceMeetingIds(IEnumerable<long> raceMeetingIds)
		{
			Request.raceMeetingIds = raceMeetingIds.ToArray();
			// Clearing cardIds keeps the two filters exclusive in the other direction.
			Request.cardIds = null;
			return this;
		}
	}
}
