using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// The JSON settings shared by the stored user settings and the browser bridges: camel-case
    /// names, as the Web API writes them, plus the converters given.
    /// </summary>
    public static class DefaultJsonSerializerSettings
    {
        public static JsonSerializerSettings Create(IEnumerable<JsonConverter> converters = null)
        {
            var settings = new JsonSerializerSettings { ContractResolver = new CamelCasePropertyNamesContractResolver() };
            if (converters != null)
            {
                foreach (var converter in converters)
                {
                    settings.Converters.Add(converter);
                }
            }

            return settings;
        }
    }
}
