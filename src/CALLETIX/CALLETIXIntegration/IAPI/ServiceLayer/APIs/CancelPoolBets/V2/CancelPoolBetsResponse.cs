using System;


namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.CancelPoolBets.V2
{
    /// <summary>
    /// Response for CancelPoolBets, with one result per pool bet; each Result carries its own
    /// return code.
    /// </summary>
    public class CancelPoolBetsResponse : GenericResponse
    {
        /// <summary>
        /// Gets the information about each pool bet for which a cancel has been requested.
        /// </summary>
        public Result[] results { get; set; }
    }

    /// <summary>
    /// Response object for the CancelPoolBets operation. This object details a single pool bet cancellation.
    /// </summary>
    public class Result
    {
        /// <summary>
        /// Gets the return code of the cancellation.
        /// </summary>
        public Int32 returnCode { get; set; }
        /// <summary>
        /// Gets the total stake in the pool currency.
        /// </summary>
        public MoneyAmount totalStakePoolCurrency { get; set; }
        /// <summary>
        /// Gets the total stake in the punter currency.
        /// </summary>
        public MoneyAmount totalStakePunterCurrency { get; set; }
    }
}
