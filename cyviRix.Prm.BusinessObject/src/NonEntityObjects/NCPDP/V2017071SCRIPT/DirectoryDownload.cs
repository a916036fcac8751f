namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectoryDownload
    {
        private string accountIDField;

        private string downloadTypeField;

        private System.DateTime directoryDateField;

        private bool directoryDateFieldSpecified;

        private string versionIDField;

        public string AccountID
        {
            get
            {
                return this.accountIDField;
            }
            set
            {
                this.accountIDField = value;
            }
        }

        public string DownloadType
        {
            get
            {
                return this.downloadTypeField;
            }
            set
            {
                this.downloadTypeField = value;
            }
        }

        public System.DateTime DirectoryDate
        {
            get
            {
                return this.directoryDateField;
            }
            set
            {
                this.directoryDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DirectoryDateSpecified
        {
            get
            {
                return this.directoryDateFieldSpecified;
            }
            set
            {
                this.directoryDateFieldSpecified = value;
            }
        }

        public string VersionID
        {
            get
            {
                return this.versionIDField;
            }
            set
            {
                this.versionIDField = value;
            }
        }
    }
}
