/*
 * Consent count and amount total for one merchant id; ToXml serializes the object through
 * XmlSerializer into an XML string, building a new serializer on every call.
 */
using System.IO;
using System.Xml.Serialization;

namespace FrameworkBO.Util.CreditCard
{
    public class AnnualConsentAggregateByMerchantId
    {
        public short MerchantId { get; set; }
        public decimal TotalAmount { get; set; }
        public int TotalNumberOfConsents { get; set; }

        public string ToXml()
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(typeof(AnnualConsentAggregateByMerchantId)).Serialize(writer, this);
                return writer.ToString();
            }
        }
    }
}
