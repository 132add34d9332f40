/*
 * Describes one market and its selections for a price query: market state, in-running settings,
 * matched volume, names, icon size and display order. Unlike the response types it does not derive
 * from GenericResponse. It therefore carries its own integer returnCode for each market. It also
 * names the market kind type, where the enhanced response uses marketType.
 */
using System;


namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetExchangePrices.V2
{
    public class ExchangePriceInfo
    {
        public long marketId { get; set; }
        public int type { get; set; }
        public bool isPlayMarket { get; set; }
        public int status { get; set; }
        public int numberOfWinningSelections { get; set; }
        public DateTime startTime { get; set; }
        public int withdrawalSequenceNumber { get; set; }
        public bool isInRunningAllowed { get; set; }
        public bool managedWhenInRunning { get; set; }
        public bool isCurrentlyInRunning { get; set; }
        public int inRunningDelaySeconds { get; set; }
        public MoneyAmount totalMatchedAmount { get; set; }
        public string name { get; set; }
        public string eventClassifierFullName { get; set; }
        public long parentEventClassifierId { get; set; }
        public bool isEnabledForMultiples { get; set; }
        public int displayOrder { get; set; }
        public string selectionIconsURL { get; set; }
        public int iconWidth { get; set; }
        public int iconHeight { get; set; }
        public SelectionExchangePriceInfo[] selections { get; set; }
        public int returnCode { get; set; }
    }
}
