/*
 * Builds an AddPunterTaggedValue call; the chained setters fill the inherited Request before it is
 * executed.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.AddPunterTaggedValue.V2;

namespace IAPI.Director
{
	public class AddPunterTaggedValueCommandV2 : IAPICommandV2<AddPunterTaggedValueRequest, AddPunterTaggedValueResponse>
	{
        public AddPunterTaggedValueCommandV2(string URL) : base(URL, "AddPunterTaggedValue") { }

		public AddPunterTaggedValueCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public AddPunterTaggedValueCommandV2 SetTaggedValues(TaggedValue[] taggedValues)
		{
			// Stores the caller's array itself rather than a copy, so later edits to it change
			// what is sent.
			Request.taggedValues = taggedValues;
			return this;
		}
	}
}
