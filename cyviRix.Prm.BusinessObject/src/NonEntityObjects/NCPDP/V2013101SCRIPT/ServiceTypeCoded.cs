namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    /// <summary>A SCRIPT code kept as the text the message carries (its code list is not in the code).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ServiceTypeCoded_V2013101")]
    public struct ServiceTypeCoded
    {
        [System.Xml.Serialization.XmlText]
        public string Value;

        public override string ToString() { return Value; }
    }
}
