/*
 * Base type for response messages; XmlInclude registers PAResponse and PAAppealResponse so that
 * XmlSerializer can read and write them through this type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAAppealResponse))]
    public abstract class PAResponseAbstract : PACommon
    {
    }
}
