/*
 * Data shapes for reading the punter's own account record: the request carries only the session
 * token and IP address. The response returns personal, contact, security-question and
 * commission-point fields as plain auto-properties.
 */
using System;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.GetPunterDetails.V2
{
    public class GetPunterDetailsRequest : ServiceLayer.V2.GenericRequest
    {
        public string sessionToken { get; set; }

        public string punterIPAddress { get; set; }
    }

    public class GetPunterDetailsResponse : GenericResponse
    {
        public string partnerUsername { get; set; }

        /// <summary>
        /// title, sex and contactType are int codes; no enum is applied here.
        /// </summary>
        public int title { get; set; }

        public int sex { get; set; }

        public string name { get; set; }

        public string country { get; set; }

        public string address { get; set; }

        public string email { get; set; }

        public string phone { get; set; }

        public string secondaryPhone { get; set; }

        public int firstQuestionType { get; set; }

        public string firstQuestionAnswer { get; set; }

        public int secondQuestionType { get; set; }

        public string secondQuestionAnswer { get; set; }

        /// <summary>
        /// birthDate cannot be null, so an unassigned value reads as DateTime.MinValue.
        /// </summary>
        public DateTime birthDate { get; set; }

        public bool isContactAllowed { get; set; }

        public int contactType { get; set; }

        public int effectiveNumberOfCommissionPoints { get; set; }

        public int commissionPointsEarnedThisWeek { get; set; }

        public string currency { get; set; }

        public string reference { get; set; }

        public string affiliateIdentifier { get; set; }

        public string whiteLabel { get; set; }
    }
}
