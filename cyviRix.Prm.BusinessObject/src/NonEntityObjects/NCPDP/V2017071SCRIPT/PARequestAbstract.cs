namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PARequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAInitiationRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PACancelRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAAppealRequest))]
    public abstract partial class PARequestAbstract : PACommon
    {
    }
}
