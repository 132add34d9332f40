/*
 * Reports account totals as MoneyAmount values (balance, reservations, available and withdrawable
 * balance). It adds a decimal base commission rate and two integer commission point counts, with
 * returnCode inherited.
 */
using System;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetAccountSummary.V2
{
    public class GetAccountSummaryResponse : GenericResponse
    {
        public MoneyAmount balance { get; set; }
        public MoneyAmount reservations { get; set; }
        public MoneyAmount availableBalance { get; set; }
        public MoneyAmount withdrawableBalance { get; set; }
        public decimal baseCommissionRate { get; set; }
        public Int32 commissionPointsEarnedThisWeek { get; set; }
        public Int32 effectiveNumberOfCommissionPoints { get; set; }
    }
}
