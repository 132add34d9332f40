/*
 * Provides the base for commands that call a remote JSON-over-HTTP interface. A subclass fills a
 * request of type T; execute runs the abstract prepareRequest hook on it, serialises it to JSON
 * with a date format chosen by the header version, URL-encodes it, and posts it as the form field
 * request to a page named after the API. The reply body is deserialised into U, whose return code
 * is kept in ReturnCode. Failures are logged with the server name and API name and then rethrown,
 * never swallowed.
 */
namespace IAPI.Director
{
    using Betdaq.Api;
    using Common;
    using CALLETIX.CALLETIXIntegration.IAPI.ServiceLayer;
    using log4net;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using ServiceUtilities;
    using System;
    using System.IO;
    using System.Net;
    using System.Web;

    public abstract class IAPICommand<T, U> : Command<T, U> where T: new() where U: GenericResponse
    {
        
        /// <summary>
        /// Set only after a reply is deserialised; a call that throws leaves the previous value,
        /// which starts as the enum default.
        /// </summary>
        public Betdaq.Api.ReturnCode ReturnCode { get; private set; }

        protected readonly RequestHeader header;
        public string Url { get; private set; }        
        public string ApiName { get; private set; }
        public short Version { get; private set; }
        private readonly string iapiPage;

        protected abstract void prepareRequest(T request);

        protected IAPICommand(string apiName, string url, short version) : base(apiName)
        {
            Version = version;
            Url = url;
            ApiName = apiName;
            header = new RequestHeader
            {
                version = Version,
                fragmentLanguage = "C#",
                fragmentVersion = Version.ToString()
            };
            // For a Url of base and an apiName of PlaceBet, this gives base/PlaceBet.aspx. No
            // slash is trimmed, so a Url ending in a slash yields a double slash.
            iapiPage = string.Format("{0}/{1}.aspx", Url, apiName);
        }

        private string DoWebRequest(string pageURL, string JSONRequest)
        {
            // The JSON arrives already URL-encoded from execute, so characters such as & and =
            // inside it cannot split the form field.
            string preparedRequest = "request=" + JSONRequest;

            HttpWebRequest wrWebRequest = (HttpWebRequest)WebRequest.Create(pageURL);
            wrWebRequest.Method = "POST";
            wrWebRequest.ContentType = "application/x-www-form-urlencoded";
            Stream rqStream = wrWebRequest.GetRequestStream();
            // Closing the writer ends the request body, and it must happen before GetResponse
            // sends the request. It is closed even when writing throws.
            using (StreamWriter stwrWriter = new StreamWriter(rqStream))
            {
                stwrWriter.Write(preparedRequest);
            }

            try
            {
                // Closing the response closes its stream, and so the reader's.
                using (WebResponse wrWebResponse = wrWebRequest.GetResponse())
                {
                    Stream wrResposeStream = wrWebResponse.GetResponseStream();
                    StreamReader strReader = new StreamReader(wrResposeStream);

                    return strReader.ReadToEnd();
                }
            }
            catch (WebException e)
            {
                // An error status carries its reply in the exception; closing it frees the
                // connection for later calls.
                if (e.Response != null)
                {
                    e.Response.Close();
                }
                throw;
            }
        }

        private string SerialiseToJSON(Object objectToSerialise, bool postProcess = true)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();
            // Version 2 commands get ISO 8601 dates; below 2, dates are written in the JavaScript
            // new Date(...) form.
            if (header.version < 2d)
            {
                settings.Converters.Add(new JavaScriptDateTimeConverter());
            }
            else
            {
                settings.Converters.Add(new IsoDateTimeConverter());
            }
            // Every shown call uses the default of true. Default values such as 0 and false are
            // written and nulls are left out, so a request with selectionId 0 and no language
            // sends selectionId:0 and no language key.
            if (postProcess)
            {
                settings.DefaultValueHandling = DefaultValueHandling.Include;
                settings.NullValueHandling = NullValueHandling.Ignore;
                settings.MissingMemberHandling = MissingMemberHandling.Ignore;
            }
            return JsonConvert.SerializeObject(objectToSerialise, Newtonsoft.Json.Formatting.None, settings);
        }

        private object DeserialiseObject(string jsonResponse, Type targetObjectType)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();
            if (header.version < 2d)
            {
                settings.Converters.Add(new JavaScriptDateTimeConverter());
            }
            else
            {
                settings.Converters.Add(new IsoDateTimeConverter());
            }
            // Null values in the reply leave the target's own values, and reply fields with no
            // matching member are ignored instead of failing.
            settings.DefaultValueHandling = DefaultValueHandling.Ignore;
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.MissingMemberHandling = MissingMemberHandling.Ignore;

            return JsonConvert.DeserializeObject(jsonResponse, targetObjectType, settings);
        }

        protected override U execute(T request)
        {
            U response = null;
            try
            {
                // ReturnCode is assigned only when the inner call returns. The response is
                // returned whatever its return code, so callers check ReturnCode for failure.
                this.ReturnCode = execute(request, out response);
            }
            catch(Exception ex)
            {
                // A failure is logged here and again inside syncRequest, then rethrown with its
                // stack intact.
                log.Error(string.Format("Exception performing {0}", apiName), ex);
                throw;
            }

            return response;
        }

        private Betdaq.Api.ReturnCode execute(T request, out U response)
        {
            // Order matters: the hook runs first so the header is on the request before it is
            // serialised, and the JSON is then URL-encoded for the form body.
            return syncRequest(HttpUtility.UrlEncode(SerialiseToJSON(PrepareRequest(request))), out response);
        }

        private Betdaq.Api.ReturnCode syncRequest(string jsonRequest, out U response)
        {
            Betdaq.Api.ReturnCode returnCode = default(Betdaq.Api.ReturnCode);

            try
            {
                log.DebugFormat(ServiceUtilities.Globals.ServerName + ": url: {0}", iapiPage);
                log.DebugFormat(ServiceUtilities.Globals.ServerName + ": request length: {0}", jsonRequest == null ? 0 : jsonRequest.Length);
                string jsonResponse = DoWebRequest(iapiPage, jsonRequest);
                log.DebugFormat(ServiceUtilities.Globals.ServerName + ": response: {0}", jsonResponse);
                response = (U)DeserialiseObject(jsonResponse, typeof(U));

                // A body that deserialises to null has no return code to read, so it is turned
                // into an exception.
                if (response == null)
                {
                    log.ErrorFormat(ServiceUtilities.Globals.ServerName + ": deserialised response was null");
                    throw new Exception(ServiceUtilities.Globals.ServerName + ": deserialised response was null");
                }

                returnCode = response.returnCode;
            }
            catch (Exception e)
            {
                log.Error(ServiceUtilities.Globals.ServerName + ": Exception calling " + apiName, e);
                throw;
            }
            return returnCode;
        }

        private T PrepareRequest(T request)
        {            
            prepareRequest(request);
            return request;
        }

    }
}
