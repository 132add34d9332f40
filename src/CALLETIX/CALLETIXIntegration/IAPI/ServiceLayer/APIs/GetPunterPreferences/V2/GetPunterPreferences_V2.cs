/*
 * Data shapes for reading a punter's preference settings: the request holds the session token and
 * IP address. The response returns the price format, reprice options, limit amounts and debit
 * flags as auto-properties.
 */
namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPunterPreferences.V2
{
    public class GetPunterPreferencesRequest : ServiceLayer.V2.GenericRequest
    {
        public string sessionToken { get; set; }

        public string punterIPAddress { get; set; }
    }

    public class GetPunterPreferencesResponse : GenericResponse
    {
        public int priceFormat { get; set; }

        public MoneyAmount marketByVolumeAmount { get; set; }

        public string language { get; set; }

        /// <summary>
        /// Both reprice options are int codes kept as they arrive.
        /// </summary>
        public int forOrderRepriceOption { get; set; }

        public int againstOrderRepriceOption { get; set; }

        public bool includeSettledSelectionsInPAndL { get; set; }

        public MoneyAmount normalMaximumLiability { get; set; }

        public MoneyAmount maxPunterReservationPerMarket { get; set; }

        public bool debitSportsbookStake { get; set; }

        public bool debitExchangeStake { get; set; }
    }
}
