namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VetPrescriberMirrorOptionalPrescriber
    {

        public VeterinarianID Identification { get; set; }

        public string Specialty { get; set; }

        public PracticeLocationType PracticeLocation { get; set; }

        public NameType Name { get; set; }

        public NameType FormerName { get; set; }

        public AddressType Address { get; set; }

        public NameComposite PrescriberAgent { get; set; }

        public CommunicationNumbersType CommunicationNumbers { get; set; }

        public string PrescriberPlaceOfService { get; set; }
    }
}
