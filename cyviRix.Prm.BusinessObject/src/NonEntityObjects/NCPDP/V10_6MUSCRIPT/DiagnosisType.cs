/*
 * Holds a diagnosis code with its qualifier and builds display text from them.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class DiagnosisType
    {
        public string QualifierTerm
        {
            get
            {
                var input = this.Qualifier;
                // Uses the Surescripts diagnosis qualifier converter on every read; Description
                // reads this once to test it and again to append it.
                var term = Surescripts.ERxRequestMedication.DiagnosisQualifierConverter(input);
                return term;
            }
        }
    
        public string Description
        {
            get
            {
                var value = Value;
                // A null or empty Value is returned unchanged. Otherwise, code V with term T
                // yields "V (T)", or V alone when T is empty.
                if (String.IsNullOrEmpty(value))
                    return value;
                if (!String.IsNullOrEmpty(QualifierTerm))
                    value += " (" + QualifierTerm + ")";
                return value;
            }
        }
    
        public string Qualifier { get; set; }
        public string Value { get; set; }
    }
}
