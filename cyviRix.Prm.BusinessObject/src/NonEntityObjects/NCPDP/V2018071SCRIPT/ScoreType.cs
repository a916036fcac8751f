namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ScoreType
    {

        public string ScoreSource { get; set; }

        public string ReportURL { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ScoreName")]
        public string[] ScoreName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ScoreValue")]
        public string[] ScoreValue { get; set; }
    }
}
