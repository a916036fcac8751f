/*
 * A coupon sent as a list of typed elements, each tagged by its element name, such as the coupon
 * id, the patient cost or the status.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace = SC.NamespaceCore)]
    public partial class CouponType
    {
        /// <summary>
        /// Items and ItemsElementName must match in length and order. The name at each index says
        /// which element Items holds there and fixes its type: for example, PatientCost holds a
        /// double, CreatedDate a DateTime and Kind a CouponKindType.
        /// </summary>
        [XmlElement("ContentType", typeof(string))]
        [XmlElement("ContentURL", typeof(string))]
        [XmlElement("CouponId", typeof(string))]
        [XmlElement("CreatedDate", typeof(DateTime))]
        [XmlElement("CustomerHelpPhone", typeof(string))]
        [XmlElement("Description", typeof(string))]
        [XmlElement("Group", typeof(string))]
        [XmlElement("Instructions", typeof(string))]
        [XmlElement("Kind", typeof(CouponKindType))]
        [XmlElement("MemberId", typeof(string))]
        [XmlElement("PatientCost", typeof(double))]
        [XmlElement("PharmacistHelpPhone", typeof(string))]
        [XmlElement("RxBin", typeof(string))]
        [XmlElement("RxPcn", typeof(string))]
        [XmlElement("Source", typeof(CouponSourceType))]
        [XmlElement("Status", typeof(CouponStatusType))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlIgnore]
        public ItemsChoiceType2[] ItemsElementName { get; set; }
    }
}
