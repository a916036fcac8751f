namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    /// <summary>A SCRIPT code kept as the text the message carries (its code list is not in the code).</summary>
    [System.Serializable]
    public struct ReasonCode21
    {
        [System.Xml.Serialization.XmlText]
        public string Value;

        public override string ToString() { return Value; }
    }
}
