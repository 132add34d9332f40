/*
 * Shapes the enhanced price reply for a single market. The market fields sit directly on the
 * response beside the inherited returnCode, and each selection carries its own for-side and
 * against-side price ladders. The related event classifier and related market arrays link the
 * market to its surroundings. Compared with ExchangePriceInfo, it adds grandparent and top-level
 * event classifier ids and those related arrays. Prices, RelatedEventClassifier, RelatedMarket and
 * SelectionExchangePriceInfo are plain data holders with no behaviour.
 */
using System;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetExchangePricesEnhanced.V2
{
    public class GetExchangePricesEnhancedResponse : GenericResponse
    {
        public long marketId { get; set; }
        public int marketType { get; set; }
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
        public long grandparentEventClassifierId { get; set; }
        public bool isEnabledForMultiples { get; set; }
        public int displayOrder { get; set; }
        public string selectionIconsURL { get; set; }
        public int iconWidth { get; set; }
        public int iconHeight { get; set; }
        public SelectionExchangePriceInfo[] selections { get; set; }
        public long topLevelEventClassifierId { get; set; }
        public RelatedEventClassifier[] relatedEventClassifiers { get; set; }
        public RelatedMarket[] relatedMarkets { get; set; }
    }

    /// <summary>
    /// One price level: the decimal price used in calculations, the stake available at that level,
    /// and a displayPrice string for showing it.
    /// </summary>
    public class Prices
    {
        public decimal price { get; set; }
        public MoneyAmount stake { get; set; }
        public string displayPrice { get; set; }
    }

    /// <summary>
    /// the sportsbook events that contain this market
    /// </summary>
    public class RelatedEventClassifier
    {
        public long eventClassifierId { get; set; }
        public string eventClassifierName { get; set; }
    }

    /// <summary>
    /// other markets that contain one of the selections in this market
    /// </summary>
    public class RelatedMarket
    {
        public long marketId { get; set; }
        public string marketName { get; set; }
        public int marketType { get; set; }
        public long parentEventClassifierId { get; set; }
        public bool isEnabledForMultiples { get; set; }
    }

    public class SelectionExchangePriceInfo
    {
        public long selectionId { get; set; }
        public int status { get; set; }
        public int selectionResetCount { get; set; }
        public decimal selectionDeductionFactor { get; set; }
        public string name { get; set; }
        public string selectionBlurb { get; set; }
        public int displayOrder { get; set; }
        /// <summary>
        /// Newtonsoft reads a byte array from a base64 JSON string. The field is null when no icon
        /// comes back.
        /// </summary>
        public byte[] selectionIcon { get; set; }
        public int selectionIconIndex { get; set; }
        /// <summary>
        /// Each ladder is an array of Prices, one element per price level. Either ladder may be
        /// empty or null for a selection.
        /// </summary>
        public Prices[] forSidePrices { get; set; }
        public Prices[] againstSidePrices { get; set; }
    }
}
