using System;
using System.Linq;

using Newtonsoft.Json;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetBetDetails.V2
{
    public class GetBetDetailsRequest : ServiceLayer.V2.GenericRequest
    {
        /// <summary>
        /// The backing field lets the setter also raise verificationNumberSpecified.
        /// </summary>
        private Int64 _verificationNumber;

        /// <summary>
        /// Gets or sets the session token belonging to the user whose account will be updated.
        /// </summary>
        /// <remarks>
        /// Session tokens have a maximum inactive lifetime. They cease to be valid after this time. For details, see
        /// the description of the EstablishSession operation.
        /// Session tokens can be voided by the [[RevokeSession]] operation.
        /// </remarks>
        public string sessionToken { get; set; }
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
        /// Identifies the bet to look up.
        /// </summary>
        public Int64 localBetId { get; set; }
        /// <summary>
        /// Verification number is optional. If the request has it then the response will include the bet details from the Exchange.  If
        //  the request does not and the bet doesn’t exist on the exchange then only the bet data from the sportsbook is provided.
        //  By including this the GetBetDetails can prove the lookup rather than delegate knowledge that the bet was short-term to the
        //  client.
        /// </summary>
        public Int64 verificationNumber
        {
            get
            {
                return _verificationNumber;
            }
            // Any assignment, including zero, marks the verification number as specified.
            set
            {
                _verificationNumber = value;
                verificationNumberSpecified = true;
            }
        }

        /// <summary>
        /// Marked JsonIgnore, so the flag itself is never serialised.
        /// </summary>
        [JsonIgnore]
        public bool verificationNumberSpecified { get; set; }
    }
}
