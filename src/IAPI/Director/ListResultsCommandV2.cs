/*
 * Builds a ListResults call filtered by card name, card short name, event code and a post time
 * window, plus token, punter IP address and partner ID. The two date setters also raise the
 * matching Specified flag on the request.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.ListResults.V2;
using System;

namespace IAPI.Director
{
	public class ListResultsCommandV2 : IAPICommandV2<ListResultsRequest, ListResultsResponse>
	{
        public ListResultsCommandV2(string URL) : base(URL, "ListResults") { }

		public ListResultsCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public ListResultsCommandV2 SetPunterIPAddress(string punterIPAddress)
		{
			Request.punterIPAddress = punterIPAddress;
			return this;
		}

		public ListResultsCommandV2 SetIntegrationPartnerId(long integrationPartnerId)
		{
			Request.integrationPartnerId = integrationPartnerId;
			return this;
		}

		public ListResultsCommandV2 SetCardName(string cardName)
		{
			Request.cardName = cardName;
			return this;
		}

		public ListResultsCommandV2 SetCardShortName(string cardShortName)
		{
			Request.cardShortName = cardShortName;
			return this;
		}

		public ListResultsCommandV2 SetITSPEventCode(string iTSPEventCode)
		{
			Request.iTSPEventCode = iTSPEventCode;
			return this;
		}

		public ListResultsCommandV2 SetPostTimeAfter(DateTime postTimeAfter)
		{
			// The Specified flag is set together with the date and nothing here clears it, so once
			// set the lower bound stays on for this command; a later call only moves it.
			Request.postTimeAfter = postTimeAfter;
			Request.postTimeAfterSpecified = true;
			return this;
		}

		public ListResultsCommandV2 SetPostTimeBefore(DateTime postTimeBefore)
		{
			// Same pattern for the upper bound.
			Request.postTimeBefore = postTimeBefore;
			Request.postTimeBeforeSpecified = true;
			return this;
		}
	}
}
