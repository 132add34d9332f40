/*
 * Builds a PlacePoolBets call from a set of pool bets, a total stake in pool currency, channel
 * information, header and session token, each written into the inherited Request by a chained
 * setter.
 */
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.PlacePoolBets.V2;
using System.Collections.Generic;
using System.Linq;

namespace IAPI.Director
{
	public class PlacePoolBetCommandV2 : IAPICommandV2<PlacePoolBetsRequest, PlacePoolBetsResponse>
	{
        public PlacePoolBetCommandV2(string URL) : base(URL, "PlacePoolBets") { }

		public PlacePoolBetCommandV2 SetChannelInformation(string channelInformation)
		{
			Request.channelInformation = channelInformation;
			return this;
		}

		public PlacePoolBetCommandV2 SetHeader(RequestHeader header)
		{
			Request.header = header;
			return this;
		}

		public PlacePoolBetCommandV2 SetSessionToken(string sessionToken)
		{
			Request.sessionToken = sessionToken;
			return this;
		}

		public PlacePoolBetCommandV2 SetTotalStakePoolCurrency(MoneyAmount amount)
		{
			Request.totalStakePoolCurrency = amount;
			return this;
		}

		public PlacePoolBetCommandV2 SetPoolBets(IEnumerable<PoolBet> poolBets)
		{
			// Copies the sequence into a new array, replacing any earlier bets rather than adding
			// to them; null throws.
			Request.poolBets = poolBets.ToArray();
			return this;
		}
	}
}
