/*
 * Defines the request and response shapes for listing a punter's reservations. The request carries
 * session, IP and language. Each returned reservation carries an amount, a raw int type, market,
 * event and multiple-bet ids, description texts and a timestamp.
 */
using System;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.V2;

namespace CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListPunterReservations.V2
{
    public class ListPunterReservationsRequest: GenericRequest
    {
        public string sessionToken { get; set; }
        public string punterIPAddress { get; set; }
        public string language { get; set; }
    }

    public class ListPunterReservationsResponse: GenericResponse
    {
        public PunterReservation[] reservations { get; set; }
    }

    public class PunterReservation
    {
        public MoneyAmount amount { get; set; }
        /// <summary>
        /// Raw int code; no mapping to named types exists in this file.
        /// </summary>
        public int reservationType { get; set; }
        public long marketId { get; set; }
        public string marketName { get; set; }
        public long eventClassifierId { get; set; }
        public string eventClassifierName { get; set; }
        public long multipleBetId { get; set; }
        public long punterReservationId { get; set; }
        public string punterReservationDescription { get; set; }
        public DateTime time { get; set; }
        public string marketDescription { get; set; }
    }
}
