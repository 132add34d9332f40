/*
 * Builds a GetProbables call whose filters are pool IDs and a race ID, plus token, punter IP
 * address and partner ID. Each setter overwrites one Request field, so the last call for a field
 * wins.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetProbables.V2;
using System.Collections.Generic;
using System.Linq;

namespace IAPI.Director
{
	public class GetProbablesCommandV2 : IAPICommandV2<GetProbablesRequest, GetProbablesResponse>
	{
        public GetProbablesCommandV2(string URL) : base(URL, "GetProbables") { }

		public GetProbablesCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public GetProbablesCommandV2 SetPunterIPAddress(string punterIPAddress)
		{
			Request.punterIPAddress = punterIPAddress;
			return this;
		}

		public GetProbablesCommandV2 SetIntegrationPartnerId(long integrationPartnerId)
		{
			Request.integrationPartnerId = integrationPartnerId;
			return this;
		}

		public GetProbablesCommandV2 SetPoolIds(IEnumerable<long> poolIds)
		{
			// ToArray copies the sequence now, so later changes to the caller's collection are not
			// sent; null throws.
			Request.poolIds = poolIds.ToArray();
			return this;
		}

		public GetProbablesCommandV2 SetRaceId(long raceId)
		{
			Request.raceId = raceId;
			return this;
		}
	}
}
