/*
 * Holds one version string. The suffixed XML type name keeps it apart from same-named classes in
 * other SCRIPT versions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CCRVersion_V2018071")]
    public class CCRVersion
    {
        public string Version { get; set; }
    }
}
