/*
 * Holds copay and patient-pay amounts as optional doubles; a null amount is written as an xsi:nil
 * element rather than being omitted.
 */
using System;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst
{
    [XmlType(AnonymousType = true, Namespace = SC.NamespaceCore), Serializable()]
    public class InsuredPatientCostType
    {
        [XmlElement]
        public Double? CopayAmount { get; set; }
        public Double? PatientPayAmount { get; set; }
    }
}
