/*
 * Builds a GetPunterTaggedValue call; the setters write the session token, punter IP address and
 * name into the inherited Request and return the command so they chain.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPunterTaggedValue.V2;

namespace IAPI.Director
{
	public class GetPunterTaggedValueCommandV2 : IAPICommandV2<GetPunterTaggedValueRequest, GetPunterTaggedValueResponse>
	{
        public GetPunterTaggedValueCommandV2(string URL) : base(URL, "GetPunterTaggedValue") { }

		public GetPunterTaggedValueCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public GetPunterTaggedValueCommandV2 SetPunterIPAddress(string punterIPAddress)
		{
			Request.punterIPAddress = punterIPAddress;
			return this;
		}

		public GetPunterTaggedValueCommandV2 SetName(string name)
		{
			// One name per request; a second call replaces the first, and the string is passed
			// through unchecked.
			Request.name = name;
			return this;
		}
	}
}
