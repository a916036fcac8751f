namespace FrameworkBO.Util.ChartDocParsing
{
    /// <summary>
    /// A coded entry of a clinical document: the code, the code system (OID and name) and its display name.
    /// </summary>
    public class CodedValue
    {
        public string Code { get; set; }
        public string CodeSystemIdentifier { get; set; }
        public string CodeSystemName { get; set; }
        public string DisplayName { get; set; }

        /// <summary>The display name, else the code.</summary>
        public string DisplayableText()
        {
            return string.IsNullOrEmpty(DisplayName) ? Code : DisplayName;
        }
    }
}
