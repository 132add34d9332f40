/*
 * Defines value types shared by the integration service layer: money and weight amounts, request
 * headers, and tokens for sessions, devices, passwords, partners and telebet users. Apart from
 * field assignment, only two types contain logic. SessionToken sends its issue time through a
 * fixed-format string for XML serialization. SessionTokenMoneyAmount returns its amount through
 * string.Format. SessionTokenV2 derives from SessionToken, so it inherits that timestamp handling.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer
{
    public class WeightAmount
    {
        /// <summary>
        /// Declaring the two-argument constructor removes the implicit parameterless one. This one
        /// keeps the type creatable by serializers that need a public parameterless constructor,
        /// such as XmlSerializer.
        /// </summary>
        public WeightAmount()
        {
        }

        public WeightAmount(int amount, int unit)
        {
            this.amount = amount;
            this.unit = unit;
        }

        public int amount { get; set; }
        public int unit { get; set; }
    }

    public class TaggedValue
    {
        public string name { get; set; }
        public string value { get; set; }
    }
    
    public class DeviceToken
    {
        public long deviceId { get; set; }
        public DateTime issuedAt { get; set; }
        public string signature { get; set; }
    }

    public class PasswordToken
    {
        public DateTime timestamp { get; set; }
        public string encryptedPassword { get; set; }
    }

    public class RequestHeader
    {
        public string clientId { get; set; }
        public string fragmentLanguage { get; set; }
        public string fragmentVersion { get; set; }
        public double version { get; set; }
    }

    /// <summary>
    /// Unlike MoneyAmount, the amount is kept as text rather than decimal.
    /// </summary>
    public class SessionTokenMoneyAmount
    {
        private string _amount;

        public string amount
        {
            // Reads go through string.Format, so a null amount comes back as an empty string
            // rather than null.
            get { return string.Format("{0:0.00}", _amount); }
            set { _amount = value; }
        }

        public string currency { get; set; }
    }

    public class SessionToken
    {
        /// <summary>
        /// XmlIgnore stops XmlSerializer from writing the DateTime in its own form. The value
        /// travels through issuedAtString under the element name issuedAt instead.
        /// </summary>
        [XmlIgnore]
        public DateTime issuedAt { get; set; }

        [XmlElement("issuedAt")]
        public string issuedAtString
        {
            get
            {
                // Written day first under invariant culture, so the text doesn't change with the
                // machine locale. Time below a millisecond and the DateTimeKind are lost, so a
                // round trip can return a slightly different value with Kind Unspecified.
                return issuedAt.ToString("dd/MM/yyyy HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
            set
            {
                // Parsed in the same day-first form, whatever the current culture; any other text
                // throws FormatException.
                issuedAt = DateTime.ParseExact(value, "dd/MM/yyyy HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
        }

        public string iPAddress { get; set; }
        public long punterId { get; set; }
        public long integrationPartnerId { get; set; }
        public string partnerUsername { get; set; }
        public int partnerType { get; set; }
        public int purseIntegrationMode { get; set; }
        public int pICPasswordOption { get; set; }
        public long deviceId { get; set; }
        public int numberSignificantBits { get; set; }
        public long organisationUnitId { get; set; }
        public string currency { get; set; }
        public string language { get; set; }
        public int priceFormat { get; set; }
        public SessionTokenMoneyAmount marketByVolumeAmount { get; set; }
        public PasswordToken passwordToken { get; set; }

        private string _signature;
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }

        public bool debitSportsbookStake { get; set; }
        public bool debitExchangeStake { get; set; }
        public string telebetUsername { get; set; }
        public string punterIPAddress { get; set; }
    }

    public class MoneyAmount
    {
        public decimal amount { get; set; }
        public string currency { get; set; }
    }
}

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2
{
    public class PartnerToken
    {
        public long integrationPartnerId { get; set; }
        public long pseudoIntegrationPartnerId { get; set; }
        public string currency { get; set; }

        public string partnerUsername { get; set; }
        public DateTime issuedAt { get; set; }
        public string signature { get; set; }

        /// <summary>
        /// For internal use only, this string is encoded from key value pairs and returned on validateSession
        /// </summary>
        public string arbitrarySessionInformation { get; set; }
    }

    public class PartnerTelebetToken
    {
        public string telebetUsername { get; set; }
        public long integrationPartnerId { get; set; }
        public DateTime issuedAt { get; set; }
        public string signature { get; set; }
    }
}

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer
{
    /// <summary>
    /// The added fields sit next to everything SessionToken serializes, including the issuedAt
    /// string form.
    /// </summary>
    public class SessionTokenV2 : SessionToken
    {
        public int partnerMode { get; set; }
        public string arbitrarySessionInformation { get; set; }
    }

	public class TelebetSessionToken
	{
		public string iPAddress { get; set; }       
		public string telebetUsername { get; set; }
		public DateTime issuedAt { get; set; }
		public string signature { get; set; }
        public long integrationPartnerId { get; set; }
        public string punterIPAddress { get; set; }
    }
}
