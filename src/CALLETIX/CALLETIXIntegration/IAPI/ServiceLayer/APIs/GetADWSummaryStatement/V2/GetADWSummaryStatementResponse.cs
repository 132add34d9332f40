/*
 * Holds a summary statement reply for two periods. Each period has its own set of fields with
 * matching names and a 1 or 2 suffix, so a new amount must be added to both sets to keep them
 * aligned. Besides the returnCode from GenericResponse, it carries account-level points and a cash
 * reward with the time it was credited. Every money value is a MoneyAmount.
 */
using System;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetADWSummaryStatement.V2
{
    public class GetADWSummaryStatementResponse : GenericResponse
    {
        public Int64 accountNumber { get; set; }
        public decimal pointsEarned { get; set; }
        public MoneyAmount cashRewardEarned { get; set; }
        public DateTime cashRewardCreditedAt { get; set; }
        public MoneyAmount openingBalancePeriod1 { get; set; }
        public MoneyAmount depositsPeriod1 { get; set; }
        public MoneyAmount winningsPeriod1 { get; set; }
        public MoneyAmount refundsPeriod1 { get; set; }
        public MoneyAmount cancelsPeriod1 { get; set; }
        public MoneyAmount adjustmentsPeriod1 { get; set; }
        /// <summary>
        /// Subtotals, net and closing balance arrive as fields of their own; nothing in this type
        /// derives them from the other amounts.
        /// </summary>
        public MoneyAmount creditsSubtotalPeriod1 { get; set; }
        public MoneyAmount wagersPeriod1 { get; set; }
        public MoneyAmount withdrawalsPeriod1 { get; set; }
        public MoneyAmount iRSWithholdingPeriod1 { get; set; }
        public MoneyAmount serviceChargesPeriod1 { get; set; }
        public MoneyAmount debitsSubtotalPeriod1 { get; set; }
        public MoneyAmount netPeriod1 { get; set; }
        public MoneyAmount closingBalancePeriod1 { get; set; }
        /// <summary>
        /// Period 2 starts here and repeats the Period 1 layout field for field.
        /// </summary>
        public MoneyAmount openingBalancePeriod2 { get; set; }
        public MoneyAmount depositsPeriod2 { get; set; }
        public MoneyAmount winningsPeriod2 { get; set; }
        public MoneyAmount refundsPeriod2 { get; set; }
        public MoneyAmount cancelsPeriod2 { get; set; }
        public MoneyAmount adjustmentsPeriod2 { get; set; }
        public MoneyAmount creditsSubtotalPeriod2 { get; set; }
        public MoneyAmount wagersPeriod2 { get; set; }
        public MoneyAmount withdrawalsPeriod2 { get; set; }
        public MoneyAmount iRSWithholdingPeriod2 { get; set; }
        public MoneyAmount serviceChargesPeriod2 { get; set; }
        public MoneyAmount debitsSubtotalPeriod2 { get; set; }
        public MoneyAmount netPeriod2 { get; set; }
        public MoneyAmount closingBalancePeriod2 { get; set; }
    }
}
