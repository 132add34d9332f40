/*
 * Builds a ListPunterReservations call whose only setter writes the session token into the
 * inherited Request and returns the command, so it can be chained into execution.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListPunterReservations.V2;

namespace IAPI.Director
{
	public class ListPunterReservationsCommand : IAPICommandV2<ListPunterReservationsRequest, ListPunterReservationsResponse>
	{
        public ListPunterReservationsCommand(string url) : base(url, "ListPunterReservations") { }

		public ListPunterReservationsCommand SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}
	}
}
