/*
 * Fills an exchange-prices request: which markets to price, plus session, partner, language,
 * currency, format and depth options. Market ids accumulate in a private list, and the request's
 * array is rebuilt from it after every add. Both add methods can therefore be mixed, and the array
 * always holds all ids added so far. Other setters write straight into the inherited Request and
 * return this command for chaining.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;

    using System.Collections.Generic;
    using System.Linq;

    using V2 = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetExchangePrices.V2;

    public class GetExchangePricesCommand : IAPICommandV2<V2.GetExchangePricesRequest, V2.GetExchangePricesResponse>
    {
        /// <summary>
        /// Holds every market id added through either add method, in order and with duplicates
        /// kept.
        /// </summary>
        private List<long> marketIds = new List<long>();

        public GetExchangePricesCommand(string URL) : base(URL, "GetExchangePrices") { }

        public GetExchangePricesCommand SetPunterIPAddress(string ipaddress)
        {
            this.Request.punterIPAddress = ipaddress;
            return this;
        }

        public GetExchangePricesCommand SetSessionToken(string sessionToken)
        {
            this.Request.sessionToken = sessionToken;
            return this;
        }

        public GetExchangePricesCommand SetEventClassifierId(long eventClassifierId)
        {
            this.Request.eventClassifierId = eventClassifierId;
            return this;
        }

        public GetExchangePricesCommand SetIntegrationPartnerId(long integrationPartnerId)
        {
            this.Request.integrationPartnerId = integrationPartnerId;
            return this;
        }

        public GetExchangePricesCommand SetLanguage(string language)
        {
            this.Request.language = language;
            return this;
        }

        /// <summary>
        /// A null array makes AddRange throw before the request changes. An empty array leaves the
        /// ids unchanged but still rebuilds the request array.
        /// </summary>
        public GetExchangePricesCommand AddMarketIDsToMarketList(long[] marketIDs)
        {
            marketIds.AddRange(marketIDs);
            this.Request.marketIds = marketIds.ToArray();
            return this;
        }

       
        public GetExchangePricesCommand AddMarketIDToMarketList(long marketID)
        {
            marketIds.Add(marketID);
            this.Request.marketIds = marketIds.ToArray();
            return this;
        }
        
        /// <summary>
        /// Despite the name, this sets a single market type, replacing any earlier one rather than
        /// adding to a list.
        /// </summary>
        public GetExchangePricesCommand AddMarketTypeToMarketSearchList(int marketType)
        {
            this.Request.marketType = marketType;
            return this;
        }

        public GetExchangePricesCommand SetCurrency(string currency)
        {
            this.Request.currency = currency;
            return this;
        }

        public GetExchangePricesCommand SetPriceFormat(int priceFormat)
        {
            this.Request.priceFormat = priceFormat;
            return this;
        }

        public GetExchangePricesCommand SetWantIcons(bool wantIcons)
        {
            this.Request.wantIcons = wantIcons;
            return this;
        }

        /// <summary>
        /// Raising the Specified flag marks play markets as set; no other setter here touches such
        /// a flag.
        /// </summary>
        public GetExchangePricesCommand SetWantPlayMarkets(bool playMarkets)
        {
            this.Request.playMarkets = playMarkets;
            this.Request.playMarketsSpecified = true;
            return this;
        }

        public GetExchangePricesCommand SetJustRefreshPrices(bool justRefreshPrices)
        {
            this.Request.justRefreshPrices = justRefreshPrices;
            return this;
        }
        
        /// <summary>
        /// Builds a new money amount on each call, so the threshold and its currency are replaced
        /// together.
        /// </summary>
        public GetExchangePricesCommand SetThresholdAmount(decimal thresholdAmount, string currency)
        {
            this.Request.thresholdAmount = new MoneyAmount { amount = thresholdAmount, currency = currency };
            return this;
        }

        /// <summary>
        /// The for and against counts are set separately, so asking for depth on one side leaves
        /// the other at whatever the request already holds.
        /// </summary>
        public GetExchangePricesCommand SetNumberForPricesRequired(int numberForPricesRequired)
        {
            this.Request.numberForPricesRequired = numberForPricesRequired;
            return this;
        }

        public GetExchangePricesCommand SetNumberAgainstPricesRequired(int numberAgainstPricesRequired)
        {
            this.Request.numberAgainstPricesRequired = numberAgainstPricesRequired;
            return this;
        }
    }
}
