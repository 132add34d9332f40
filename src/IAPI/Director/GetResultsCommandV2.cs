/*
 * Builds a GetResults call for a set of races; the chained setters write the token, partner ID and
 * race IDs into the inherited Request.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetResults.V2;
using System.Collections.Generic;
using System.Linq;

namespace IAPI.Director
{
	public class GetResultsCommandV2 : IAPICommandV2<GetResultsRequest, GetResultsResponse>
	{
        public GetResultsCommandV2(string URL) : base(URL, "GetResults") { }

		public GetResultsCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public GetResultsCommandV2 SetIntegrationPartnerId(long integrationPartnerId)
		{
			Request.integrationPartnerId = integrationPartnerId;
			return this;
		}

		public GetResultsCommandV2 SetRaceIds(IEnumerable<long> raceIds)
		{
			// The IDs are copied when this runs and replace any set before; null throws.
			Request.raceIds = raceIds.ToArray();
			return this;
		}
	}
}
