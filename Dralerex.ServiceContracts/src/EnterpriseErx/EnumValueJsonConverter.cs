using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// JSON convert to handle empty and zero enumeration values.
    /// </summary>
    public class EnumValueJsonConverter : JsonConverter
    {
        /// <summary>
        /// Handles any value that the checks in ReadJson let through.
        /// </summary>
        private readonly StringEnumConverter _enumConverter;

        /// <summary>
        /// EnumValueJsonConverter constructor.
        /// </summary>
        public EnumValueJsonConverter()
        {
            _enumConverter = new StringEnumConverter();
        }

        /// <summary>
        /// Return if the given conversion action for the given object is readable.
        /// </summary>
        public override bool CanRead { get => true; }

        /// <summary>
        /// Return if the given conversion action for the given object is writable.
        /// </summary>
        public override bool CanWrite { get => false; }

        /// <summary>
        /// Return if the given conversion action for the given object is convertable.
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        public override bool CanConvert(Type objectType)
        {
            // Applies to both plain and nullable enum types.
            return objectType.IsEnum || Nullable.GetUnderlyingType(objectType)?.IsEnum == true;
        }

        /// <summary>
        /// JSON reader.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="objectType"></param>
        /// <param name="existingValue"></param>
        /// <param name="serializer"></param>
        /// <returns></returns>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // An empty string or the integer 0 becomes null, which means "not set". Any other
            // string or number, or a JSON null, is passed on to StringEnumConverter. Every other
            // token throws, including a float.
            switch (reader.TokenType)
            {
                case JsonToken.String:
                    if (string.IsNullOrEmpty((string)reader.Value))
                        return null;

                    break;

                case JsonToken.Integer:
                    // Newtonsoft reports JSON integers as long, so this cast matches the reader's
                    // boxed type.
                    if ((long)reader.Value == 0)
                        return null;

                    break;

                case JsonToken.Null:
                    break;

                default:
                    throw new JsonSerializationException($"Unexpected token {reader.TokenType} while deserializing {objectType}.");
            }

            return _enumConverter.ReadJson(reader, objectType, existingValue, serializer);
        }

        /// <summary>
        /// JSON writer.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        /// <param name="serializer"></param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // CanWrite is false, so the serializer writes with its normal behaviour and does not
            // call this method.
            throw new NotSupportedException();
        }

    }
}
