/*
 * Names the element chosen for a fill-status choice. Dispensed maps to an unqualified element
 * name, while NotFilled, PartialFill and Filled map through XmlEnum to names qualified by a
 * namespace prefix.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public enum ItemChoiceType1
    {
        Dispensed,
        [System.Xml.Serialization.XmlEnumAttribute("http://www.ncpdp.org/schema/structures:NotFilled")]
        NotFilled,
        [System.Xml.Serialization.XmlEnumAttribute("http://www.ncpdp.org/schema/structures:PartialFill")]
        PartialFill,
        [System.Xml.Serialization.XmlEnumAttribute("http://www.ncpdp.org/schema/structures:Filled")]
        Filled,
    }
}
