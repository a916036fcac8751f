/*
 * Reads PrescriberAuthorization values from JSON by checking the object's DataType property first,
 * creating the matching subclass and letting the serializer fill it in. ReadJson accepts null or
 * an object. CreateMessage parses DataType given as a name or a number, maps it to a concrete
 * type, and populates that type from the loaded object. Writing is not supported, so serialization
 * takes the serializer's default path.
 */
using System;
using Dralerex.ServiceContracts.EnterpriseErx.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public class PrescriberAuthorizationJsonConverter : JsonConverter
    {
        public override bool CanRead => true;
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType)
        {
            // Matches the abstract base and every subclass, so properties typed as any of them go
            // through this converter.
            return typeof(PrescriberAuthorization).IsAssignableFrom(objectType);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            switch (reader.TokenType)
            {
                case JsonToken.Null:
                    return null;
                case JsonToken.StartObject:
                    return CreateMessage(JObject.Load(reader), serializer);
                default:
                    throw new JsonSerializationException(string.Format("Unexpected token type {0} encountered while attempting to deserialize {1}.", reader.TokenType, objectType.Name));
            }
        }

        protected PrescriberAuthorization CreateMessage(JObject jObject, JsonSerializer serializer)
        {
            // JObject lookup is case-sensitive, so a payload that spells it dataType has no
            // DataType token and yields null rather than an error.
            var dataType = jObject["DataType"];
            if (dataType == null)
                return null;

            PrescriberAuthorizationDataType messageDataType;

            if (dataType.Type == JTokenType.String)
            {
                var dataTypeString = dataType.Value<string>();

                // TryParse alone would accept numeric strings such as "7" and comma lists, so
                // IsDefined on the same string also demands an exact member name. "String" passes,
                // while "string" and "7" throw.
                if (!Enum.TryParse(dataTypeString, out messageDataType) ||
                    !Enum.IsDefined(typeof(PrescriberAuthorizationDataType), dataTypeString))
                    throw new JsonSerializationException("Unknown prescriber authorization message type " + dataTypeString + ".");
            }
            else if (dataType.Type == JTokenType.Integer)
            {
                int dataTypeInt = dataType.Value<int>();

                // An integer token must equal a defined member value, so an undefined number
                // throws instead of producing an unknown enum.
                if (!Enum.IsDefined(typeof(PrescriberAuthorizationDataType), dataTypeInt))
                    throw new JsonSerializationException(string.Format(
                        "Unknown prescriber authorization message type {0}.", dataTypeInt));

                messageDataType = (PrescriberAuthorizationDataType)dataTypeInt;
            }
            else
            {
                // Any other token type, including an explicit JSON null, makes the whole
                // authorization null.
                return null;
            }

            PrescriberAuthorization message;
            switch (messageDataType)
            {
                case PrescriberAuthorizationDataType.String:
                    message = new PrescriberAuthorizationString();
                    break;
                case PrescriberAuthorizationDataType.Date:
                    message = new PrescriberAuthorizationDate();
                    break;
                case PrescriberAuthorizationDataType.Person:
                    message = new PrescriberAuthorizationPerson();
                    break;
                case PrescriberAuthorizationDataType.Taxonomy:
                    message = new PrescriberAuthorizationTaxonomy();
                    break;
                case PrescriberAuthorizationDataType.ConditionalData:
                    message = new PrescriberAuthorizationConditionalData();
                    break;
                // Reached for any defined member without a case above, so a new data type needs a
                // case here.
                default:
                    throw new JsonSerializationException("Unsupported prescriber authorization message type " +
                        messageDataType + ".");
            }

            // Populate fills the instance already created instead of deserializing a new one, so
            // this converter, which also matches every subclass, is not entered again.
            serializer.Populate(jObject.CreateReader(), message);
            return message;
        }
    }
}
