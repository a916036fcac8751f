using System;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    /// <summary>
    /// An HL7 message type, split into message code and trigger event.
    /// </summary>
    public class MessageType
    {
        /// <summary>
        /// MessageType
        /// </summary>
        /// <param name="compositeMessageType">A composite message type aka ADT_A04</param>
        public MessageType(CompositeMessageType compositeMessageType)
        {
            var compositeMessage = Enum.GetName(typeof(CompositeMessageType), compositeMessageType);
            PopulateFromString(compositeMessage);
        }

        /// <summary>
        /// MessageType
        /// </summary>
        /// <param name="value">A string in the format of "ADT_A04" or "ADT^003"</param>
        public MessageType(string value)
        {
            PopulateFromString(value);
        }

        /// <summary>
        /// MessageType
        /// </summary>
        /// <param name="messageCode">A valid <see cref="MessageCode"/></param>
        /// <param name="triggerEventType">A valid <see cref="TriggerEventType"/></param>
        public MessageType(MessageCode messageCode, TriggerEventType triggerEventType)
        {
            MessageCode = messageCode;
            TriggerEventType = triggerEventType;
        }

        /// <param name="messageCode">A valid <see cref="MessageCode"/></param>
        /// <param name="triggerEventType">A valid <see cref="TriggerEventType"/></param>
        public MessageType(string messageCode, string triggerEventType)
        {
            // Case-sensitive and throws on an unknown name, unlike PopulateFromString.
            MessageCode = (MessageCode)Enum.Parse(typeof(MessageCode), messageCode);
            TriggerEventType = (TriggerEventType)Enum.Parse(typeof(TriggerEventType), triggerEventType);
        }

        /// <summary>
        /// MessageType
        /// </summary>
        public MessageType()
        {
        }

        /// <summary>
        /// MessageCode
        /// </summary>
        public MessageCode MessageCode { get; set; }

        /// <summary>
        /// TriggerEventType
        /// </summary>
        public TriggerEventType TriggerEventType { get; set; }

        /// <summary>
        /// HL7MessageStructure
        /// </summary>
        public HL7MessageStructure Structure
        {
            get
            {
                // Combinations not listed here give Undefined.
                var structure = HL7MessageStructure.Undefined;

                switch (MessageCode)
                {
                    case MessageCode.ADT:
                        switch (TriggerEventType)
                        {
                            case TriggerEventType.A04:
                                // A04 and A08 are read with the A01 structure.
                                structure = HL7MessageStructure.ADT_A01; //ADT_A04 is not fully supported
                                break;
                            case TriggerEventType.A08:
                                structure = HL7MessageStructure.ADT_A01; //ADT_A08 is not fully supported
                                break;
                            case TriggerEventType.A28:
                                // A28 and A31 are read with the A05 structure.
                                structure = HL7MessageStructure.ADT_A05; //ADT_A28 is not fully supported
                                break;
                            case TriggerEventType.A31:
                                structure = HL7MessageStructure.ADT_A05; //ADT_A31 is not fully supported
                                break;
                        }
                        break;
                    case MessageCode.DFT:
                        structure = HL7MessageStructure.DFT_P03;
                        break;
                    case MessageCode.ORU:
                        structure = HL7MessageStructure.ORU_R01;
                        break;
                    case MessageCode.SIU:
                        structure = HL7MessageStructure.SIU_S12;
                        break;
                    case MessageCode.VXU:
                        structure = HL7MessageStructure.VXU_V04;
                        break;
                    case MessageCode.QBP:
                        structure = HL7MessageStructure.QBP_Q11;
                        break;
                }
                return structure;
            }
        }

        /// <summary>
        /// Populate the MessageType based on incoming format
        /// </summary>
        /// <param name="value">A valid mesageType - either caret or underscore delineation</param>
        public void PopulateFromString(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                throw new ArgumentException("MessageType is null or empty");

            // The shortest accepted form, such as "ADT_A04", is 7 characters long.
            if (value.Length < 7)
                throw new ArgumentException("MessageType is less than 7 characters");

            string messageCode;
            string triggerEvent;

            // In this format: ADT^A04 ... message code ^ trigger event
            if (value.Contains("^"))
            {
                // Takes fixed widths: a 3-character code and a 3-character event after the caret.
                messageCode = value.Substring(0, 3);
                triggerEvent = value.Substring(4, 3);
            }
            // In this format: ADT_A04 ... message code _ trigger event; or, ADT_A04_ADT_A01 ... message code _ trigger event _ structure
            else
            {
                // A value with neither "^" nor "_" gives pos1 = -1, and Substring then throws
                // ArgumentOutOfRangeException.
                var pos1 = value.IndexOf("_");
                var pos2 = value.LastIndexOf("_");

                messageCode = value.Substring(0, pos1);
                triggerEvent = value.Substring(pos1 + 1);
                // For "ADT_A04_ADT_A01", pos1 = 3 and pos2 = 11, so the event is "A04"; "ADT_A04"
                // has pos1 == pos2 and keeps the rest of the string.
                if (pos2 > pos1)
                    triggerEvent = value.Substring(pos1 + 1, pos2 - (pos1 + 1));
            }

            // Attempt to populate the MessageCode
            MessageCode tmpMessageCode;
            // Matching ignores case, and a numeric string also parses to a value.
            if (Enum.TryParse(messageCode, true, out tmpMessageCode))
                MessageCode = tmpMessageCode;
            else
                throw new ArgumentException("MessageType is invalid: MessageCode is not recognized");

            // Attempt to populate the TriggerEventType
            TriggerEventType tmpTriggerEvent;
            if (Enum.TryParse(triggerEvent, true, out tmpTriggerEvent))
                TriggerEventType = tmpTriggerEvent;
            else
                throw new ArgumentException("MessageType is invalid: TriggerEventType is not recognized");
        }

        public override string ToString()
        {
            // Produces the underscore form, which PopulateFromString reads back.
            return Enum.GetName(typeof(MessageCode), MessageCode) + "_" + Enum.GetName(typeof(TriggerEventType), TriggerEventType);
        }

        /// <summary>
        /// An overload only: it does not override object.Equals or GetHashCode, so collections
        /// compare references.
        /// </summary>
        public bool Equals(MessageType other)
        {
            if (other == null) return false;
            if (MessageCode == other.MessageCode && TriggerEventType == other.TriggerEventType)
                return true;
            return false;
        }
    }
}
