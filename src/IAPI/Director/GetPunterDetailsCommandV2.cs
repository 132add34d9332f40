/*
 * Builds a GetPunterDetails call; the two chained setters put the session token and punter IP
 * address into the inherited Request before it is executed.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPunterDetails.V2;

namespace IAPI.Director
{
	public class GetPunterDetailsCommandV2 : IAPICommandV2<GetPunterDetailsRequest, GetPunterDetailsResponse>
	{
        public GetPunterDetailsCommandV2(string URL) : base(URL, "GetPunterDetails") { }

		public GetPunterDetailsCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public GetPunterDetailsCommandV2 SetPunterIPAddress(string punterIPAddress)
		{
			// Stored as given; no format check is made here.
			Request.punterIPAddress = punterIPAddress;
			return this;
		}
	}
}
