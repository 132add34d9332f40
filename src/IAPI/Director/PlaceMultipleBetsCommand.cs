/*
 * Fills a multiple-bet placement from legs, such as those built by BuildMultipleBetRquestLeg, plus
 * session, channel and an all-or-nothing choice. Legs accumulate in a private list, and the
 * request's array is rebuilt from it after each add, so the single and array add methods can be
 * mixed.
 */
namespace IAPI.Director
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using System.Collections.Generic;
    using V2 = CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlaceMultipleBets.V2;

    public class PlaceMultipleBetsCommand : IAPICommandV2<V2.PlaceMultipleBetsRequest, V2.PlaceMultipleBetsResponse>
    {
        /// <summary>
        /// Holds every leg added, in order; the request array is a snapshot of it, refreshed on
        /// each add.
        /// </summary>
        private readonly List<V2.MultipleBetRequestLeg> MultipleRequests = new List<V2.MultipleBetRequestLeg>();

        public PlaceMultipleBetsCommand(string URL) : base(URL, "PlaceMultipleBets") { }

        public PlaceMultipleBetsCommand SetSessionToken(string sessionToken)
        {
            this.Request.sessionToken = sessionToken;
            return this;
        }

        public PlaceMultipleBetsCommand SetChannelInformation(string channelInformation)
        {
            this.Request.channelInformation = channelInformation;
            return this;
        }

        public PlaceMultipleBetsCommand SetWantAllOrNothing(bool wantAllOrNothing)
        {
            this.Request.wantAllOrNothing = wantAllOrNothing;
            return this;
        }


        public PlaceMultipleBetsCommand AddMultipleBetRequest(V2.MultipleBetRequestLeg requestedLeg)
        {
            MultipleRequests.Add(requestedLeg);
            this.Request.requestedLegs = MultipleRequests.ToArray();
            return this;
        }

        /// <summary>
        /// A null array makes AddRange throw before the request changes.
        /// </summary>
        public PlaceMultipleBetsCommand AddMultipleBetRequests(V2.MultipleBetRequestLeg[] requestedLegs)
        {
            MultipleRequests.AddRange(requestedLegs);
            this.Request.requestedLegs = MultipleRequests.ToArray();
            return this;
        }

    }

}
