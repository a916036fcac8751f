namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServiceStructure
    {
        private AgencyOfServiceType agencyOfServiceField;

        private ServiceType serviceTypeField;

        /// <remarks/>
        public AgencyOfServiceType AgencyOfService
        {
            get
            {
                return this.agencyOfServiceField;
            }
            set
            {
                this.agencyOfServiceField = value;
            }
        }

        /// <remarks/>
        public ServiceType ServiceType
        {
            get
            {
                return this.serviceTypeField;
            }
            set
            {
                this.serviceTypeField = value;
            }
        }
    }
}
