namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    /// <summary>A SCRIPT code kept as the text the message carries (its code list is not in the code).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ReasonCode13_V2018071")]
    public struct ReasonCode13
    {
        [System.Xml.Serialization.XmlText]
        public string Value;

        public override string ToString() { return Value; }
    }
}
