namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TimingAndDuration
    {

        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("AdministrationTiming", typeof(AdministrationTiming))]
        [System.Xml.Serialization.XmlElementAttribute("Duration", typeof(Duration))]
        [System.Xml.Serialization.XmlElementAttribute("DurationTrigger", typeof(DurationTriggerTiming))]
        [System.Xml.Serialization.XmlElementAttribute("Frequency", typeof(FrequencyTiming))]
        [System.Xml.Serialization.XmlElementAttribute("Interval", typeof(IntervalTiming))]
        [System.Xml.Serialization.XmlElementAttribute("RateOfAdministration", typeof(RateOfAdministration))]
        [System.Xml.Serialization.XmlElementAttribute("StopIndicator", typeof(SigCode))]
        [System.Xml.Serialization.XmlElementAttribute("TimingClarifyingFreeText", typeof(string))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
}
