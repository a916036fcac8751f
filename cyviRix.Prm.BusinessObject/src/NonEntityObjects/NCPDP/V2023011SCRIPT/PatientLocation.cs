namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PatientLocation_V2023011")]
    public partial class PatientLocation
    {
        private string facilityUnitField;

        private string bedField;

        private string roomField;

        private Extension[] extensionField;

        public string FacilityUnit
        {
            get
            {
                return this.facilityUnitField;
            }
            set
            {
                this.facilityUnitField = value;
            }
        }

        public string Bed
        {
            get
            {
                return this.bedField;
            }
            set
            {
                this.bedField = value;
            }
        }

        public string Room
        {
            get
            {
                return this.roomField;
            }
            set
            {
                this.roomField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }
}
