/*
 * Records whether one phone number can receive SMS and whether it has opted out.
 */
using System;
using System.Xml.Serialization;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst
{
    [XmlInclude(typeof(SMSCapabilitiesType))]
    [XmlType(AnonymousType = true, Namespace = SC.NamespaceCore), Serializable()]
    public class SMSCapabilitiesType
    {
        [XmlElement(IsNullable = false)]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Non-nullable, so both flags are always written, as false when unset.
        /// </summary>
        public Boolean SMSCapable { get; set; }

         public bool SMSOptedOut { get; set; }
     }
 }
