/*
 * Json.NET converter that reads polymorphic inbound routing messages. It loads the whole JSON
 * object and reads its MessageType property, given either as a name or as a number. It then
 * creates the matching InboundRoutingMessage<T> subtype and lets the serializer populate that
 * instance. The converter reads only. An object with a missing MessageType, or one that is neither
 * text nor an integer, comes back as null. An unknown or unhandled type raises
 * JsonSerializationException.
 */
using System;

using Dralerex.ServiceContracts.ErxRoutingApi.Models.InboundMessages;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    public class InboundRoutingMessageJsonConverter : JsonConverter
    {
        public override bool CanRead => true;
        /// <summary>
        /// With CanWrite false, Json.NET never calls WriteJson and serializes these objects with
        /// its default handling.
        /// </summary>
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType)
        {
            return typeof(InboundRoutingMessage).IsAssignableFrom(objectType);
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
                    // JObject.Load reads the entire object, which leaves the reader at the
                    // object's end, where Json.NET expects it after ReadJson returns.
                    return this.CreateMessage(JObject.Load(reader), serializer);
                default:
                    throw new JsonSerializationException(
                        $"Unexpected token type {reader.TokenType} encountered while attempting to deserialize {objectType.Name}.");
            }
        }

        protected InboundRoutingMessage CreateMessage(JObject jObject, JsonSerializer serializer)
        {
            JToken messageTypeToken = jObject["MessageType"];

            // A missing MessageType, or one whose token is null, a float, an object and so on,
            // makes the whole message deserialize to null instead of raising an error.
            if (messageTypeToken == null ||
                (messageTypeToken.Type != JTokenType.String && messageTypeToken.Type != JTokenType.Integer))
                return null;

            MessageType messageType;
            if (messageTypeToken.Type == JTokenType.String)
            {
                string messageTypeText = messageTypeToken.Value<string>();
                // Enum.TryParse also accepts numeric text such as "3", so the second check,
                // IsDefined on the original text, rejects anything that is not an exact member
                // name. Both checks are case-sensitive.
                if (!Enum.TryParse(messageTypeText, out messageType)
                    || !Enum.IsDefined(typeof(MessageType), messageTypeText))
                    throw new JsonSerializationException($"Unknown inbound message type {messageTypeText}.");
            }
            else if (messageTypeToken.Type == JTokenType.Integer)
            {
                int messageTypeNum = messageTypeToken.Value<int>();
                // A number is accepted only if it is a defined MessageType value. Without this
                // check, the cast below would accept any integer.
                if (!Enum.IsDefined(typeof(MessageType), messageTypeNum))
                    throw new JsonSerializationException($"Unknown inbound message type {messageTypeNum}.");
                messageType = (MessageType) messageTypeNum;
            }
            else
            {
                return null;
            }

            InboundRoutingMessage message;
            // A defined MessageType with no case here falls to the default branch and is rejected
            // as unsupported. Supporting a new inbound type means adding its case.
            switch (messageType)
            {
                case MessageType.RxChangeRequest:
                    message = new InboundRoutingMessage<RxChangeRequestMessage>();
                    break;
                case MessageType.RefillRequest:
                    message = new InboundRoutingMessage<RefillRequestMessage>();
                    break;
                case MessageType.RxFill:
                    message = new InboundRoutingMessage<RxFillRequestMessage>();
                    break;
                case MessageType.CancelRxResponse:
                    message = new InboundRoutingMessage<CancelRxResponseMessage>();
                    break;
                case MessageType.Error:
                    message = new InboundRoutingMessage<ErrorMessage>();
                    break;
                case MessageType.RxHistoryResponse:
                    message = new InboundRoutingMessage<RxHistoryResponseMessage>();
                    break;
                case MessageType.Status:
                    message = new InboundRoutingMessage<StatusRequestMessage>();
                    break;
                case MessageType.Verify:
                    message = new InboundRoutingMessage<VerifyRequestMessage>();
                    break;
                default:
                    throw new JsonSerializationException($"Unsupported inbound message type {messageType}.");
            }

            // Populate fills the instance that already exists from a new reader over the buffered
            // object, and MessageType is read again as an ordinary property. Because it populates
            // rather than deserializes, this converter is not called again for the root object.
            serializer.Populate(jObject.CreateReader(), message);

            return message;
        }
    }
}
