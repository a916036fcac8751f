namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("QuestionDetailCommonType_V2018071")]
    public partial class QuestionDetailCommonType
    {
    }
}
