/*
 * Builds a GetPools call; the setters fill the token, partner ID and pool IDs in the inherited
 * Request and return the command for chaining.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPools.V2;
using System.Collections.Generic;
using System.Linq;

namespace IAPI.Director
{
	public class GetPoolsCommandV2 : IAPICommandV2<GetPoolsRequest, GetPoolsResponse>
	{
        public GetPoolsCommandV2(string URL) : base(URL, "GetPools") { }

		public GetPoolsCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public GetPoolsCommandV2 SetIntegrationPartnerId(long integrationPartnerId)
		{
			Request.integrationPartnerId = integrationPartnerId;
			return this;
		}

		public GetPoolsCommandV2 SetPoolIds(IEnumerable<long> poolIds)
		{
			// Snapshots the sequence into a new array, replacing any earlier IDs; a null sequence
			// throws.
			Request.poolIds = poolIds.ToArray();
			return this;
		}
	}
}
