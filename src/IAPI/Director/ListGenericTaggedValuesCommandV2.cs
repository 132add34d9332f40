/*
 * Builds a ListGenericTaggedValues call whose only setter writes the name into the inherited
 * Request and returns the command for chaining.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListGenericTaggedValues.V2;

namespace IAPI.Director
{
	public class ListGenericTaggedValuesCommandV2 : IAPICommandV2<ListGenericTaggedValuesRequest, ListGenericTaggedValuesResponse>
	{
        public ListGenericTaggedValuesCommandV2(string URL) : base(URL, "ListGenericTaggedValues") { }

		public ListGenericTaggedValuesCommandV2 SetName(string name)
		{
			Request.name = name;
			return this;
		}
	}
}
