// Part of the stand-in for the exchange's iAPI server (see Server.cs): the EstablishSession handler and the punters it makes.
namespace IapiServer
{
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.EstablishSession.V2;
    using System;

    /// <summary>
    /// A punter is made at the first login under a username, with the password and currency given
    /// then; later logins must give the same password.
    /// </summary>
    public sealed partial class Punter
    {
        public string Username, Password, Currency;
    }

    public sealed partial class Server
    {
        private void Session()
        {
            On<EstablishSessionRequest>("EstablishSession", (request, none) =>
            {
                Punter punter;
                if (string.IsNullOrEmpty(request.partnerUsername) || string.IsNullOrEmpty(request.cleartextPassword))
                {
                    return Refuse(InvalidInput);
                }
                if (!punters.TryGetValue(request.partnerUsername, out punter))
                {
                    punter = new Punter { Username = request.partnerUsername, Password = request.cleartextPassword, Currency = request.currency ?? "GBP" };
                    punters[punter.Username] = punter;
                }
                else if (punter.Password != request.cleartextPassword)
                {
                    return Refuse(InvalidInput);
                }
                string token = Guid.NewGuid().ToString("N");
                sessions[token] = punter;
                return new EstablishSessionResponse { sessionToken = token, currency = punter.Currency, language = request.language };
            }, false);
        }
    }
}
