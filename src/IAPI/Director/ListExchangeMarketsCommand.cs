/*
 * Fills a request listing exchange markets under an event classifier, with session, partner,
 * language and filter options. Each setter writes into the inherited Request and returns this
 * command. Three of them also raise a Specified flag so their value counts as set.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using V2 = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListExchangeMarkets.V2;

    public class ListExchangeMarketsCommand : IAPICommandV2<V2.ListExchangeMarketsRequest, V2.ListExchangeMarketsResponse>
    {
        public ListExchangeMarketsCommand(string URL) : base(URL, "ListExchangeMarkets") { }

        public ListExchangeMarketsCommand SetPunterIPAddress(string ipaddress)
        {
            this.Request.punterIPAddress = ipaddress;
            return this;
        }

        public ListExchangeMarketsCommand SetSessionToken(string sessionToken)
        {
            this.Request.sessionToken = sessionToken;
            return this;
        }

        /// <summary>
        /// The Specified flag marks the classifier as given, and no setter here ever clears it.
        /// </summary>
        public ListExchangeMarketsCommand SetEventClassifierId(long eventClassifierId)
        {
            this.Request.eventClassifierId = eventClassifierId;
            this.Request.eventClassifierIdSpecified = true;
            return this;
        }

        public ListExchangeMarketsCommand SetIntegrationPartnerId(long integrationPartnerId)
        {
            this.Request.integrationPartnerId = integrationPartnerId;
            return this;
        }

        public ListExchangeMarketsCommand SetLanguage(string language)
        {
            this.Request.language = language;
            return this;
        }

        public ListExchangeMarketsCommand SetWantPlayMarkets(bool playMarkets)
        {
            this.Request.playMarkets = playMarkets;
            this.Request.playMarketsSpecified = true;
            return this;
        }

        /// <summary>
        /// Unlike the play-market and multiples filters, this one raises no Specified flag.
        /// </summary>
        public ListExchangeMarketsCommand SetWantIndirectDescendents(bool wantIndirectDescendents)
        {
            this.Request.wantIndirectDescendents = wantIndirectDescendents;
            return this;
        }

        public ListExchangeMarketsCommand SetWantMultiplesOnly(bool wantMultiplesOnly)
        {
            this.Request.wantMultiplesOnly = wantMultiplesOnly;
            this.Request.wantMultiplesOnlySpecified = true;
            return this;
        }
    }
}
