using System;
using AppService.Frameworks.Validation;
using Newtonsoft.Json;

namespace AppService.DataAccessLayer.IMO
{
    /// <summary>
    /// Reads an IMO response body, which holds the result itself, as a successful CommandResult around it.
    /// The result is read with the same serializer, so the converters registered for T still apply.
    /// </summary>
    public class ImoCommandResultConverter<T> : JsonConverter
    {
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(CommandResult<T>);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return CommandResult.Success(serializer.Deserialize<T>(reader));
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
