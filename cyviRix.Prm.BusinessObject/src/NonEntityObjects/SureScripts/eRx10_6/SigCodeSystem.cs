/*
 * Holds two version strings for the sig code system. Every setter stores the new value and then
 * raises PropertyChanged with the property's name, even when the value has not changed.
 * AnonymousType keeps the type inline in the schema rather than making it a named type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SigCodeSystem : System.ComponentModel.INotifyPropertyChanged
    {
        private string sNOMEDVersionField;
        private string fMTVersionField;
        public string SNOMEDVersion
        {
            get
            {
                return this.sNOMEDVersionField;
            }
    
            set
            {
                this.sNOMEDVersionField = value;
                // The literal name must match the property name, or bound listeners will miss the
                // change.
                this.RaisePropertyChanged("SNOMEDVersion");
            }
        }
    
        public string FMTVersion
        {
            get
            {
                return this.fMTVersionField;
            }
    
            set
            {
                this.fMTVersionField = value;
                this.RaisePropertyChanged("FMTVersion");
            }
        }
    
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the handler to a local first keeps it from becoming null between the check
            // and the call if the last subscriber detaches.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
