using IAPI.Director;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.LodgeFunds.V2;

namespace CALLETIX.AutomatedTesting.Framework.Director.IAPICommands.V2
{
    /// <summary>
    /// LodgeFunds operation of the Interactive API
    /// </summary>
    public class LodgeFundsCommandV2 : IAPICommandV2<LodgeFundsRequest, LodgeFundsResponse>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LodgeFundsCommandV2"/> class.
        /// </summary>
        /// <param name="URL">The endpoint URL of the IAPI service.</param>
        public LodgeFundsCommandV2( string URL )
            : base( URL, "LodgeFunds" )
        {
            // Nothing else to do.
        }

        /// <summary>
        /// Sets the sessionToken associated with the API request.
        /// </summary>
        /// <param name="sessionToken">The session token.</param>
        /// <returns>Reference back to the same object.</returns>
        public LodgeFundsCommandV2 SetSessionToken( string sessionToken )
        {
            // Only the session token is set here; any other request fields keep whatever defaults
            // the base command gives them.
            this.Request.sessionToken = sessionToken;
            return this;
        }

    }
}
