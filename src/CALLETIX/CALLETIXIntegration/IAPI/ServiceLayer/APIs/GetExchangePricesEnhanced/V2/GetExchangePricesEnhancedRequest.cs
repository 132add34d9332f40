using System.Linq;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetExchangePricesEnhanced.V2
{
    /// <summary>
    /// Request for prices on one market; numberForPricesRequired and numberAgainstPricesRequired
    /// must be at least 1.
    /// </summary>
    public class GetExchangePricesEnhancedRequest : ServiceLayer.V2.GenericRequest
    {
        public string sessionToken { get; set; }
        /// <summary>
        /// A long value type, so it is sent as zero when not set.
        /// </summary>
        public long integrationPartnerId { get; set; }
        /// <summary>
        /// Gets or sets the json representation of the punter's currency to convert the selection stakes to.
        /// </summary>
        /// <remarks>
        /// If one is present but the session is an unprivileged session then Commerce.iAPI.UnprivilegedSessionCurrencyOverrideNotPermitted exception is thrown (see below exceptions list).
        /// </remarks>
        /// <mandatory>
        /// Mandatory for privileged sessions.
        /// </mandatory>
        public string currency { get; set; }
        /// <summary>
        /// Gets or sets the json representation of the language the resource path should be resolved to if a language specific resource exists (defaults to English when not present).
        /// </summary>
        /// <remarks>
        /// If one is present but the session is an unprivileged session then Commerce.iAPI.UnprivilegedSessionLanguageOverrideNotPermitted exception is thrown.
        /// </remarks>
        /// <mandatory>
        /// Mandatory for privileged sessions.
        /// </mandatory>
        public string language { get; set; }
        /// <summary>
        /// Gets or sets the notation format in which the prices are expressed. It is up to the client to present prices to the customer.
        /// </summary>
        /// <remarks>
        /// If a price format is present and the session is an unprivileged session then Commerce.iAPI.UnprivilegedSessionPriceFormatOverrideNotPermitted exception is thrown.
        /// </remarks>
        /// <mandatory>
        /// Optional.
        /// </mandatory>
        public int priceFormat { get; set; }
        /// <summary>
        /// Gets or sets the internet protocol (IP) address of the punter in IPv4 format.
        /// </summary>
        /// <remarks>
        /// You are allowed to specify an empty string for this property instead, but the Betdaq servers will be missing
        /// useful diagnostic information for any problems that may subsequently arise. For sportsbook partners this
        /// field is optional as on some platforms punter data may not be readily available.
        /// </remarks>
        /// <mandatory>
        /// Optional (highly recommended) for all partners except sportsbook partners.
        /// </mandatory>
        public string punterIPAddress { get; set; }
        /// <summary>
        /// the unique id number for each market – this is passed to bet placement and cancel bets etc in iAPI.
        /// </summary>
        public long marketId { get; set; }
        /// <summary>
        /// Controls whether the caller also wants the icons that represent the selections (these are sometimes returned as null in which case the client should use something like a question mark) to be returned in addition to the prices information.
        /// </summary>
        public bool wantIcons { get; set; }
        /// <summary>
        /// Used to limit the volume of price table rows that are returned by the operation. Prices table rows with an amount less than the value this parameter are to be omitted from the response unless the amount is zero. If this argument is zero then no filtering is to be applied.
        /// </summary>
        /// <remarks>
        /// Prices with zero stake are always returned (in desktops clients the top row always has a stake, this is actually a minimum pip level bet, zero stake). Inactive selections hide the price ladders.
        /// </remarks>
        public MoneyAmount thresholdAmount { get; set; }
        /// <summary>
        /// The number of 'For' order book price levels for each selection to be returned. Zero prices is not permitted: 1 is a minimum.
        /// </summary>
        public int numberForPricesRequired { get; set; }
        /// <summary>
        /// The number of 'Against' order book price levels for each selection to be returned. Zero prices is not permitted: 1 is a minimum.
        /// </summary>
        public int numberAgainstPricesRequired { get; set; }
        /// <summary>
        /// Flag that, if true, causes that the prices returned for each selection are multiples ("step prices") of tick sizes. Defaults to false.
        /// </summary>
        /// <remarks>
        /// Specify false unless you really are able to display and handle the complexity of the Exchange liquidity tick methodologies. You will have to chose tick sizes and handle all the cases appropriately. The SportsbookExchangeInfo Subdocument contains all the information you need to manage this.
        /// </remarks>
        public bool wantMultiplesOnly { get; set; }
    }
}
