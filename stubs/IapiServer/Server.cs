// Stand-in for the exchange's iAPI server, which can't be had here. It is not the exchange: it
// keeps its state in memory, reads what the exchange owns from catalogue.json, matches nothing and
// settles nothing. Each request is read into the library's own request type and answered with its
// response type, computed from the request, the catalogue and what earlier requests stored.
namespace IapiServer
{
    using Betdaq.Api;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Web;

    public sealed partial class Server : IDisposable
    {
        /// <summary>
        /// The stand-in's own refusal codes; the exchange's real codes are not known here.
        /// </summary>
        public const int NoSession = 1, UnknownId = 2, InvalidInput = 3, FundsTooLow = 4;

        private static readonly JsonSerializerSettings json = new JsonSerializerSettings
        {
            Converters = { new IsoDateTimeConverter() },
            NullValueHandling = NullValueHandling.Ignore
        };
        private static readonly JsonSerializer serializer = JsonSerializer.Create(json);

        private readonly HttpListener listener = new HttpListener();
        private Thread loop;
        private readonly Dictionary<string, Func<JObject, Punter, GenericResponse>> apis = new Dictionary<string, Func<JObject, Punter, GenericResponse>>();
        private readonly Dictionary<string, Punter> punters = new Dictionary<string, Punter>();
        private readonly Dictionary<string, Punter> sessions = new Dictionary<string, Punter>();
        private readonly Catalogue catalogue;
        private long lastId = 1000;

        public string Url { get; private set; }

        public Server(int port)
        {
            Url = "http://localhost:" + port;
            listener.Prefixes.Add(Url + "/");
            using (var reader = new StreamReader(typeof(Server).Assembly.GetManifestResourceStream("catalogue.json")))
            {
                catalogue = JsonConvert.DeserializeObject<Catalogue>(reader.ReadToEnd(), json);
            }
            Session();
            Account();
            Exchange();
            Bets();
            Racing();
        }

        public static void Main(string[] args)
        {
            using (var server = new Server(int.Parse(args[0])))
            {
                server.Start();
                Console.WriteLine("iAPI stand-in listening on " + server.Url);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Start()
        {
            listener.Start();
            loop = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch (HttpListenerException) { continue; } catch (ObjectDisposedException) { continue; }
                    try
                    {
                        Answer(context);
                    }
                    catch (Exception)
                    {
                        // A body that is not a request form with JSON of the API's request type.
                        context.Response.StatusCode = 400;
                        context.Response.Close();
                    }
                }
            }) { IsBackground = true };
            loop.Start();
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
            if (loop != null)
            {
                loop.Join();
            }
        }

        /// <summary>
        /// Registers an API. A request whose sessionToken the stand-in did not issue is refused
        /// before the handler runs; so is one with no session when the API needs a punter.
        /// </summary>
        private void On<TRequest>(string apiName, Func<TRequest, Punter, GenericResponse> handler, bool needsPunter = true)
        {
            apis[apiName] = (request, punter) => punter == null && needsPunter
                ? Refuse(NoSession)
                : handler(request.ToObject<TRequest>(serializer), punter);
        }

        private void Answer(HttpListenerContext context)
        {
            string apiName = context.Request.Url.AbsolutePath.Trim('/');
            Func<JObject, Punter, GenericResponse> api;
            if (!apiName.EndsWith(".aspx") || !apis.TryGetValue(apiName.Substring(0, apiName.Length - 5), out api))
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            JObject request = JObject.Parse(HttpUtility.ParseQueryString(body)["request"]);
            Punter punter = null;
            string token = (string)request["sessionToken"];
            GenericResponse response = token != null && !sessions.TryGetValue(token, out punter) ? Refuse(NoSession) : api(request, punter);
            byte[] reply = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response, json));
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        private static GenericResponse Refuse(int code)
        {
            return new GenericResponse { returnCode = (ReturnCode)code };
        }

        /// <summary>
        /// Copies the members that the two types name alike; a copy of the catalogue's own objects
        /// can be trimmed without changing them.
        /// </summary>
        private static T View<T>(object source)
        {
            return JObject.FromObject(source, serializer).ToObject<T>(serializer);
        }

        private long NextId()
        {
            return ++lastId;
        }
    }
}
