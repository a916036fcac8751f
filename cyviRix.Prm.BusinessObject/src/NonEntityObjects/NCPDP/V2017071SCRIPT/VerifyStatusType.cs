/*
 * Carries a status code, a description and an optional delivery method.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class VerifyStatusType
    {
        public StatusCode Code { get; set; }
        public string Description { get; set; }
        public PrescriptionDeliveryMethod PrescriptionDeliveryMethod { get; set; }
        /// <summary>
        /// When false, the delivery method is omitted instead of being written as the enum's
        /// default member.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrescriptionDeliveryMethodSpecified { get; set; }
    }
}
