namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlInclude(typeof(PARequest))]
    [System.Xml.Serialization.XmlInclude(typeof(PAInitiationRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(PACancelRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(PAAppealRequest))]
    public abstract partial class PARequestAbstract : PACommon
    {
    }
}
