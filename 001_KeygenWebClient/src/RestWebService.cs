/*
 * Subclasses build requests with GetRequest and send them through the Execute methods, which all
 * pass through ExecuteRequest. When no client is passed in, a new RestClient is built from
 * WebAddress and set up by the InitializeClient hook, and InitializeRequest lets a subclass adjust
 * each request. CheckResponse turns failed status codes into typed exceptions but lets 404
 * through, and the JSON helpers then return null for it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Proconsult.Core.Extensions;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Net;

namespace Keygen.WebClient
{
    public abstract class RestWebService
    {
        public string WebAddress { get; set; }

        protected RestClient GetClient()
        {
            // WebAddress must be set before any request runs; a fresh client is created on every
            // call and not kept.
            RestClient client = new RestClient(WebAddress);
            InitializeClient(client);

            return client;
        }

        protected virtual void InitializeClient(RestClient client)
        {
            // Values are in milliseconds: one minute for the request as a whole and five minutes
            // for socket reads and writes.
            client.Timeout = 60 * 1000;
            client.ReadWriteTimeout = 5 * 60 * 1000;
        }

        protected RestRequest GetRequest(string source, Method method)
        {
            RestRequest request = new RestRequest(source, method)
            {
                JsonSerializer = JsonNetSerializer.Default
            };

            InitializeRequest(request);

            return request;
        }

        protected virtual void InitializeRequest(RestRequest request)
        {
        }

        #region Execution

        protected virtual IRestResponse ExecuteRequest(IRestRequest request, IRestClient client = null)
        {
            client = client ?? GetClient();
            var response = client.Execute(request);

            // Throws for any unsuccessful status except 404, so callers only get successful or
            // not-found responses.
            CheckResponse(response);

            return response;
        }

        protected byte[] ExecuteRaw(IRestRequest request)
        {
            return ExecuteRequest(request).RawBytes;
        }

        protected string Execute(IRestRequest request)
        {
            return ExecuteRequest(request).Content;
        }

        protected T Execute<T>(IRestRequest request) where T : new()
        {
            // Deserializes with Json.NET's default settings, not JsonNetSerializer.Settings.
            return JsonConvert.DeserializeObject<T>(Execute(request));
        }

        protected void Execute(string source, Method method)
        {
            Execute(GetRequest(source, method));
        }

        protected JToken ExecuteJson(IRestRequest request, IRestClient client = null)
        {
            var response = ExecuteRequest(request, client);

            // A 404 that CheckResponse let through becomes null here instead of having its body
            // parsed.
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;

            return GetJson(response);
        }

        protected T ExecuteJson<T>(IRestRequest request, string field = null) where T : class
        {
            var result = ExecuteJson(request);

            // Selects one top-level property; for example, field "data" turns {"data":{...}} into
            // the inner object, and a missing property gives null.
            if (!string.IsNullOrEmpty(field))
                result = result?[field];

            return result?.ToObject<T>();
        }

        #endregion

        #region Response

        protected static void CheckResponse(IRestResponse response)
        {
            if (response.IsSuccessful || response.StatusCode == HttpStatusCode.NotFound)
                return;

            // Prefers a message read from the JSON body, with response.ErrorMessage passed to
            // ReplaceEmpty as the alternative.
            var msg = GetJsonError(response).ReplaceEmpty(response.ErrorMessage);
            switch (response.StatusCode)
            {
                // Gateway and availability faults, and a response with no status code (network
                // failure, DNS error or timeout), throw WebConnectionException; 401 and 403 throw
                // WebAuthException.
                case 0:
                case HttpStatusCode.BadGateway:
                case HttpStatusCode.ServiceUnavailable:
                case HttpStatusCode.GatewayTimeout:
                    throw new WebConnectionException(msg);
                case HttpStatusCode.Unauthorized:
                case HttpStatusCode.Forbidden:
                    throw new WebAuthException(msg);
                case HttpStatusCode.BadRequest:
                    throw new InvalidOperationException(msg.ReplaceEmpty("Requête invalide."));
                case HttpStatusCode.InternalServerError:
                // Statuses not listed above, such as 409, land here with the internal-error
                // default text.
                default:
                    throw new InvalidOperationException(msg.ReplaceEmpty("Erreur de service Web interne."));
            }
        }

        protected static JToken GetJson(IRestResponse response)
        {
            var text = response.Content;
            if (string.IsNullOrEmpty(text))
                return null;

            // Bodies that are not JSON, such as an HTML error page, give null, so the caller's
            // error text comes from ErrorMessage instead.
            try
            {
                return JToken.Parse(text);
            }
            catch
            {
                return null;
            }
        }

        protected static string GetJsonError(IRestResponse response)
        {
            return GetJsonError(GetJson(response));
        }

        protected static string GetJsonError(JToken json)
        {
            if (json == null)
                return null;

            try
            {
                // Tries four key spellings in this order and returns the first that is not null;
                // for example, {"error":"x"} gives "x". If the body is an array or the value is
                // not a string, the indexer or the cast throws, and the catch returns null.
                return (string)json["Message"] ??
                (string)json["message"] ??
                (string)json["error"] ??
                (string)json["Error"];
            }
            catch
            {
                return null;
            }
        }

        #endregion
    }
}
