/*
 * Carries the EstablishSession request fields and inherits the shared header from GenericRequest;
 * EstablishSessionCommand fills it through its setters. The Newtonsoft JsonIgnore attribute keeps
 * arbitrarySessionInformation out of the JSON. The numeric fields are value types, so they stay 0
 * when no setter touches them.
 */
using Newtonsoft.Json;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.EstablishSession.V2
{
    public class EstablishSessionRequest : ServiceLayer.V2.GenericRequest
    {
        public string language { get; set; }
        public string initialLanguage { get; set; }
        public string partnerToken { get; set; }
        public string telebetSessionToken { get; set; }
        public string partnerUsername { get; set; }
        public string currency { get; set; }
        public DeviceToken deviceToken { get; set; }
        public long organisationalUnitId { get; set; }
        public int numberSignificantBits { get; set; }
        public long integrationPartnerId { get; set; }
        public string cleartextPassword { get; set; }
        public string clientIdentifier { get; set; }
        public PasswordToken passwordToken { get; set; }
        [JsonIgnore]
        public string arbitrarySessionInformation { get; set; }
        public string punterIPAddress { get; set; }
    }
}
