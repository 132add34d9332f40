/*
 * Holds the EstablishSession reply: the sessionToken that CreateToken wraps in a Session, plus
 * account settings, permission flags and logon times. It inherits returnCode from GenericResponse.
 * The DateTime fields are non-nullable, so an absent value leaves default(DateTime).
 */
using System;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.EstablishSession.V2
{
    public class EstablishSessionResponse : GenericResponse
    {
        public string sessionToken { get; set; }
        public bool debitSportsbookStake { get; set; }
        public bool debitExchangeStake { get; set; }
        public int purseIntegrationMode { get; set; }
        public bool canPlaceForSideOrders { get; set; }
        public bool canPlaceAgainstSideOrders { get; set; }
        public bool restrictedToFillKillOrders { get; set; }
        public string currency { get; set; }
        public string language { get; set; }
        public int priceFormat { get; set; }
        public MoneyAmount marketByVolumeAmount { get; set; }
        public DateTime lastLogonAttempt { get; set; }
        public DateTime lastSuccessfulLogon { get; set; }
    }
}
