namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    /// <summary>A SCRIPT code kept as the text the message carries (its code list is not in the code).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("InstructionIndicator_V2023011")]
    public struct InstructionIndicator
    {
        [System.Xml.Serialization.XmlText]
        public string Value;

        public override string ToString() { return Value; }
    }
}
