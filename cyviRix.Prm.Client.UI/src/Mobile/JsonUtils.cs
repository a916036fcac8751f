/*
 * Helpers for JSON text: a check that passes only when the text parses as a JSON object, shared
 * serializer settings that use camel-case property names, and a try-style deserializer that
 * returns false on malformed text instead of throwing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace cyviRix.Prm.Client.UI.Mobile
{
    public class JsonUtils
    {
        /// <summary>
        /// Only JsonReaderException becomes false. Valid JSON that is not an object, such as an
        /// array, also fails because JObject.Parse rejects it.
        /// </summary>
        public static bool IsJson(string potentialJson)
        {
            try
            {
                JObject.Parse(potentialJson);
                return true;
            }
            catch (JsonReaderException)
            {
                return false;
            }
        }

        public static JsonSerializerSettings CamelCaseSerializer = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        };

        /// <summary>
        /// When settings is null, the default serializer settings apply. On a reader failure,
        /// result is set to default(T), which is null for this class constraint.
        /// </summary>
        public static bool TryDeserializeJson<T>(string potentialJson, out T result, JsonSerializerSettings settings = null) where T : class
        {
            try
            {
                result = settings != null ? JsonConvert.DeserializeObject<T>(potentialJson, settings) : JsonConvert.DeserializeObject<T>(potentialJson);
                return true;
            }
            catch (JsonReaderException)
            {
                result = default(T);
                return false;
            }
        }
    }
}
