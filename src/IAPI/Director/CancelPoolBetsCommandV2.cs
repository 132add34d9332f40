/*
 * Binds a URL to the CancelPoolBets operation; it adds no setters, so callers fill the inherited
 * Request directly.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.CancelPoolBets.V2;

namespace IAPI.Director
{
	public class CancelPoolBetsCommandV2 : IAPICommandV2<CancelPoolBetsRequest, CancelPoolBetsResponse>
	{
        public CancelPoolBetsCommandV2(string URL) : base(URL, "CancelPoolBets") { }
	}
}
