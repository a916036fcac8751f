namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    /// <summary>A SCRIPT code kept as the text the message carries (its code list is not in the code).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("DoNotFill_V10_6")]
    public struct DoNotFill
    {
        [System.Xml.Serialization.XmlText]
        public string Value;

        public override string ToString() { return Value; }
    }
}
