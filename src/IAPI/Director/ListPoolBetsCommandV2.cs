/*
 * Binds a URL to the ListPoolBets operation; request fields go through the inherited Request.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListPoolBets.V2;

namespace IAPI.Director
{
	public class ListPoolBetsCommandV2 : IAPICommandV2<ListPoolBetsRequest, ListPoolBetsResponse>
	{
        public ListPoolBetsCommandV2(string URL) : base(URL, "ListPoolBets") { }
	}
}
