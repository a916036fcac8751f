using Newtonsoft.Json;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Plan
{
    /// <summary>
    /// JSON text of the plan selection values; empty text reads as null.
    /// </summary>
    public static class JsonHelper
    {
        public static T Deserialize<T>(string json) where T : class
        {
            return string.IsNullOrWhiteSpace(json) ? null : JsonConvert.DeserializeObject<T>(json);
        }

        public static string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
