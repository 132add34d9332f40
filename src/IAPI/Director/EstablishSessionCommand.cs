/*
 * Builds and runs the EstablishSession call and caches one Session per username. Each fluent
 * setter writes one field of the inherited Request and returns the same command, so calls chain
 * and a later call overwrites an earlier one. Session.CreateToken drives the command under a
 * static lock. It returns the cached Session for the username, or, when none exists or a refresh
 * is asked for, it runs Execute, wraps the returned sessionToken and stores it. ClientPartnerToken
 * is a separate holder for partner token fields with a UTC issue time.
 */
using System;
using System.Net;
using System.Collections.Concurrent;

using Newtonsoft.Json;
using log4net;
using log4net.Config;

using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer.APIs.EstablishSession.V2;

namespace IAPI.Director
{   
    public class EstablishSessionCommand : IAPICommandV2<EstablishSessionRequest, EstablishSessionResponse>
    {
        /// <summary>
        /// Passes the operation name EstablishSession to the base command along with the endpoint
        /// URL.
        /// </summary>
        public EstablishSessionCommand( string URL )
            : base(URL, "EstablishSession")
        {
        }

        /// <summary>
        /// Session.CreateToken hands SessionRequest.Currency on through this setter.
        /// </summary>
        public EstablishSessionCommand SetCurrency( string currency )
        {
            this.Request.currency = currency;
            return this;
        }
        public EstablishSessionCommand SetHeader( RequestHeader header )
        {
            this.Request.header = header;
            return this;
        }
        public EstablishSessionCommand SetIntegrationPartnerID( long integrationPartnerID )
        {
            this.Request.integrationPartnerId = integrationPartnerID;
            return this;
        }

        public EstablishSessionCommand SetLanguage( string language )
        {
            this.Request.language = language;
            return this;
        }
        public EstablishSessionCommand SetNumberSignificantBits( int numberSignificantBits )
        {
            this.Request.numberSignificantBits = numberSignificantBits;
            return this;
        }
        public EstablishSessionCommand SetOrganisationalUnitId( long organisationalUnitId )
        {
            this.Request.organisationalUnitId = organisationalUnitId;
            return this;
        }
        public EstablishSessionCommand SetPartnerUsername( string partnerUsername )
        {
            this.Request.partnerUsername = partnerUsername;
            return this;
        }
        public EstablishSessionCommand SetPartnerUserClearTextPassword( string password )
        {
            this.Request.cleartextPassword = password;
            return this;
        }
        /// <summary>
        /// Either overload replaces any passwordToken set before. Neither setter clears
        /// cleartextPassword, so the request can hold both at once.
        /// </summary>
        public EstablishSessionCommand SetPasswordToken( PasswordToken passwordToken )
        {
            this.Request.passwordToken = passwordToken;
            return this;
        }
        public EstablishSessionCommand SetPasswordToken( string encryptedPassword )
        {
            // A fresh token is built on each call and stamped with the UTC time at which this
            // setter runs, not the time Execute sends it.
            this.Request.passwordToken = new PasswordToken();
            this.Request.passwordToken.timestamp = DateTime.UtcNow;
            this.Request.passwordToken.encryptedPassword = encryptedPassword;
            return this;
        }
        public EstablishSessionCommand SetClientId(string clientIdentifier)
        {
            this.Request.clientIdentifier = clientIdentifier;
            return this;
        }

        /// <summary>
        /// Plain holder of partner token fields; every property except issuedAt has a public
        /// setter.
        /// </summary>
        public class ClientPartnerToken
        {
            private string _signature = null;
            private string _arbitrarySessionInformation = null;
            private long _integrationPartnerId = 0;
            private long _pseudoIntegrationPartnerId = 0;
            private string _issuedAt = null;
            private string _currency = null;

            public ClientPartnerToken()
            {
                // Stamps issuedAt once, in UTC with millisecond precision. T and Z are literal
                // characters, and the invariant culture keeps the digits and separators
                // independent of the machine locale.
                this.issuedAt = DateTime.UtcNow.ToString( "yyyy-MM-ddTHH:mm:ss.fffZ", System.Globalization.CultureInfo.InvariantCulture );
            }

            public string signature
            {
                get
                {
                    return this._signature;
                }
                set
                {
                    this._signature = value;
                }
            }
            public string arbitrarySessionInformation
            {
                get
                {
                    return this._arbitrarySessionInformation;
                }
                set
                {
                    this._arbitrarySessionInformation = value;
                }
            }
            public long integrationPartnerId
            {
                get
                {
                    return this._integrationPartnerId;
                }
                set
                {
                    this._integrationPartnerId = value;
                }
            }
            public long pseudoIntegrationPartnerId
            {
                get
                {
                    return this._pseudoIntegrationPartnerId;
                }
                set
                {
                    this._pseudoIntegrationPartnerId = value;
                }
            }
            public string issuedAt
            {
                get
                {
                    return this._issuedAt;
                }
                private set
                {
                    this._issuedAt = value;
                }
            }
            public string currency
            {
                get
                {
                    return this._currency;
                }
                set
                {
                    this._currency = value;
                }
            }
            public string partnerUsername { get; set; }
        }

        /// <summary>
        /// One cached object per username, created only through CreateToken because the constructor
        /// is private.
        /// </summary>
        public sealed class Session
        {
            /// <summary>
            /// Static cache keyed by SessionRequest.Username and shared by every caller in the
            /// process; entries here are only added or replaced.
            /// </summary>
            private static ConcurrentDictionary<string, Session> _instanceList = new ConcurrentDictionary<string, Session>();
            /// <summary>
            /// Serialises CreateToken so the check, the remote call and the cache write act as one
            /// step. Two concurrent callers for the same username therefore cause one
            /// establishment, not two.
            /// </summary>
            private static object syncLock = new object();

            private String sessionToken;

            /// <summary>
            /// Constructs an iAPI Session using a valid Session Token
            /// </summary>
            /// <param name="sessionToken">An existing Session Token that is still alive</param>
            private Session(String sessionToken)
            {
                this.sessionToken = sessionToken;
            }

            /// <summary>
            /// We only want one Session instance for each user so we use a ConcurrentDictionary of username + session instances 
            /// so we don't cause duplicate key exceptions when inserting into the ConcurrentDictionary
            /// </summary>
            /// <param name="request">The session request build class which holds information needed to establish a session</param>
            public static EstablishSessionCommand.Session CreateToken(SessionRequest request)
            {                
                lock (syncLock)
                {
                    // A null RefreshRequired counts as false, so an existing entry is reused.
                    // Username must be non-null, because ConcurrentDictionary throws
                    // ArgumentNullException on a null key.
                    if (!_instanceList.ContainsKey(request.Username) || request.RefreshRequired.GetValueOrDefault())
                    {
                        // The command is disposed when the block ends, even when Execute throws.
                        // In that case the cache keeps any earlier Session and the exception
                        // leaves the lock.
                        using (EstablishSessionCommand cmd = new EstablishSessionCommand(request.IapiUrl))
                        {
                            cmd.SetLanguage(request.Language)
                                .SetPartnerUsername(request.Username)
                                .SetPartnerUserClearTextPassword(request.Password)
                                .SetClientId(request.ClientIdentifier)
                                .SetCurrency(request.Currency);

                            if (request.IntegrationPartnerId != null)
                            {
                                // The null check guards the cast; without it a null
                                // IntegrationPartnerId would throw InvalidOperationException.
                                cmd.SetIntegrationPartnerID((long)request.IntegrationPartnerId);
                            }

                            cmd.Execute();

                            // Reads the token from the response after Execute. A null or blank
                            // token is still stored, and Token then reports null.
                            Session newSession = new Session(cmd.Response.sessionToken);
                            // Stores the new Session whether or not the username was already
                            // present. Callers still holding the old Session object keep its old
                            // token.
                            _instanceList.AddOrUpdate(request.Username, newSession,
                                                        (username, oldSession) => newSession);
                        }
                    }

                    // Read inside the lock, so it returns either the entry just written or the one
                    // the check above found.
                    return _instanceList[request.Username];
                }
            }

            /// <summary>
            /// The established Session Token from a previously established session 
            /// </summary>
            public string Token { get { return (!String.IsNullOrWhiteSpace(sessionToken)) ? sessionToken : null; } }

            /// <summary>
            /// The SessionRequest build class which holds information needed to establish a session.
            /// </summary>
            public sealed class SessionRequest
            {
                /// <summary>
                /// Only IapiUrl, Username, Language, Currency, Password, ClientIdentifier,
                /// IntegrationPartnerId and RefreshRequired are read by CreateToken.
                /// </summary>
                public string IapiUrl { get; set; }
                /// <summary>
                /// Sent as the partner username and also used as the cache key. Two requests with
                /// the same username share one Session even when their URL or password differ.
                /// </summary>
                public string Username { get; set; }
                public string Language { get; set; }
                public string Currency { get; set; }
                public string Password { get; set; }
                public string ClientIdentifier { get; set; }
                /// <summary>
                /// Nullable; only a value that is present reaches SetIntegrationPartnerID.
                /// </summary>
                public long? IntegrationPartnerId { get; set; }                
                public string CertName { get; set; }
                public string CertPath { get; set; }
                public string CertPass { get; set; }
                public WebProxy Proxy { get; set; }
                /// <summary>
                /// Null or false reuses a cached Session for the username. True forces a new
                /// EstablishSession call and replaces the cache entry.
                /// </summary>
                public bool? RefreshRequired { get; set; }
            }
        }
    }
}
