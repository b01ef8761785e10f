/*
 * Adapts Json.NET to RestSharp's serializer interface, so request bodies are written and response
 * bodies read with one shared set of settings: compact output, null members left out, ISO dates in
 * UTC.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serialization;
using RestSharp.Serializers;
using System.Xml;

namespace Keygen.WebClient
{
    public class JsonNetSerializer : IRestSerializer
    {
        /// <summary>
        /// Shared instance set on every request built by RestWebService.GetRequest, so changing its
        /// Settings affects all of those requests.
        /// </summary>
        public static JsonNetSerializer Default = new JsonNetSerializer();

        public const string JsonContent = "application/json";

        public DataFormat DataFormat => DataFormat.Json;

        public string ContentType { get; set; } = JsonContent;

        public string[] SupportedContentTypes { get; } =
        {
            JsonContent, "text/json", "text/x-json", "text/javascript", "*+json"
        };

        public JsonSerializerSettings Settings { get; set; } = new JsonSerializerSettings()
        {
            Formatting = Newtonsoft.Json.Formatting.None,
            NullValueHandling = NullValueHandling.Ignore,
            DateFormatHandling = DateFormatHandling.IsoDateFormat,
            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
        };

        public string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj, Settings);
        }

        [System.Obsolete]
        public string Serialize(Parameter parameter)
        {
            // Only the parameter's Value is written; its name and type are not part of the output.
            return JsonConvert.SerializeObject(parameter.Value, Settings);
        }

        public T Deserialize<T>(IRestResponse response)
        {
            // Parses the raw response text with the same Settings used for writing.
            return JsonConvert.DeserializeObject<T>(response.Content, Settings);
        }
    }
}
