/*
 * Builds a GetRaces call; the setters fill header, session token, punter IP address, partner ID
 * and race IDs in the inherited Request, each overwriting its field, and return the command for
 * chaining.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetRaces.V2;
using System.Collections.Generic;
using System.Linq;

namespace IAPI.Director
{
	public class GetRacesCommandV2 : IAPICommandV2<GetRacesRequest, GetRacesResponse>
	{
        public GetRacesCommandV2(string URL) : base(URL, "GetRaces") { }

		public GetRacesCommandV2 SetHeader(RequestHeader header)
		{
			Request.header = header;
			return this;
		}

		public GetRacesCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public GetRacesCommandV2 SetPunterIPAddress(string punterIPAddress)
		{
			Request.punterIPAddress = punterIPAddress;
			return this;
		}

		public GetRacesCommandV2 SetIntegrationPartnerId(long integrationPartnerId)
		{
			Request.integrationPartnerId = integrationPartnerId;
			return this;
		}

		public GetRacesCommandV2 SetRaceIds(IEnumerable<long> raceIds)
		{
			// Copies the sequence into a new array at call time, replacing earlier IDs; a null
			// sequence throws.
			Request.raceIds = raceIds.ToArray();
			return this;
		}
	}
}
