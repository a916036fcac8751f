using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Util.NCPDPD
{
    /// <summary>
    /// The NewRx request of a visit medication for the interface engine (as the other V6R1e requests: the
    /// medication's and its SIG's filled fields), used when a failed prescription is sent again.
    /// </summary>
    public class V6R1eNewRxCorepointXMLGenerator
    {
        public XDocument GenerateNewRxRequest(RelVisitMedication relVisitMedication)
        {
            return new XDocument(new XElement("NewRxRequest",
                new XElement("MessageID", Guid.NewGuid()),
                new XElement("RelVisitMedication", V6R1eProviderDirectoryCorepointXMLGenerator.Fields(relVisitMedication, relVisitMedication.EntityMap.Columns)),
                relVisitMedication.MedicationSIG == null ? null
                    : new XElement("MedicationSIG", V6R1eProviderDirectoryCorepointXMLGenerator.Fields(relVisitMedication.MedicationSIG, relVisitMedication.MedicationSIG.EntityMap.Columns))));
        }
    }

    /// <summary>The response to a pharmacy's change request (one item of the change message), sent again after a failure.</summary>
    public class V6R1eChangeRxResponseCorepointXMLGenerator
    {
        public XDocument GenerateChangeRxRequest(Message changeMessage, MessageChangeRxData.ChangeRxItem item)
        {
            return new XDocument(new XElement("ChangeRxResponse",
                new XElement("MessageID", Guid.NewGuid()),
                new XElement("MessageUid", changeMessage.MessageUid),
                new XElement("ChangeRxItem", ItemFields.Of(item))));
        }
    }

    /// <summary>The response to a pharmacy's refill request (one item of the refill message), sent again after a failure.</summary>
    public class V6R1eRxRefillResponseCorepointXMLGenerator
    {
        public XDocument GenerateRxRefillRequest(Message refillMessage, MessageRxRefillData.RxRefillItem item)
        {
            return new XDocument(new XElement("RxRefillResponse",
                new XElement("MessageID", Guid.NewGuid()),
                new XElement("MessageUid", refillMessage.MessageUid),
                new XElement("RxRefillItem", ItemFields.Of(item))));
        }
    }

    internal static class ItemFields
    {
        /// <summary>An element per public property of the item holding a simple value.</summary>
        public static XElement[] Of(object item)
        {
            if (item == null)
                return new XElement[0];
            return item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string)
                    || p.PropertyType == typeof(Guid) || p.PropertyType == typeof(decimal) || p.PropertyType == typeof(DateTime) || Nullable.GetUnderlyingType(p.PropertyType) != null))
                .Select(p => new { p.Name, Value = p.GetValue(item) })
                .Where(v => v.Value != null && v.Value.ToString().Length > 0)
                .Select(v => new XElement(v.Name, v.Value)).ToArray();
        }
    }
}
