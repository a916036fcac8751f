/*
 * Flat string form of a coded drug, serialized under the root name DrugCoded. Its read-only Term
 * properties translate codes to text through the Surescripts converters and RxMessageCodes.
 * Because they lack setters, the Term properties are computed on each read and never serialized.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    using RxMessageCodes = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageCodes;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute("DrugCoded", Namespace = "http://www.ncpdp.org/schema/SCRIPT", IsNullable = false)]
    public class DrugCodedType
    {
        public string ProductCodeQualifierTerm
        {
            get
            {
                var input = this.ProductCodeQualifier;
                var term = Surescripts.ERxRequestMedication.ProductCodeQualifierConverter(input);
                return term;
            }
        }
    
        public string DEAScheduleTerm
        {
            get
            {
                // DEASchedule is a struct, so ToString never throws here. When it is unset, its
                // Value and therefore the input are null, and the result then depends on
                // NCPDP_DEASchedule.
                var input = this.DEASchedule.ToString();
                var term = RxMessageCodes.NCPDP_DEASchedule(input);
                return term;
            }
        }
    
        public string DrugDBCodeQualifierTerm
        {
            get
            {
                var input = this.DrugDBCodeQualifier;
                var term = Surescripts.ERxRequestMedication.DrugDBCodeQualifierConverter(input);
                return term;
            }
        }
    
        public string FormCodeTerm
        {
            get
            {
                // Only FormCode is passed; FormSourceCode is not consulted by this lookup.
                var term = RxMessageCodes.NCPDP_StrengthForm_Terminology(this.FormCode);
                return term;
            }
        }
    
        public string ProductCode { get; set; }
        public string ProductCodeQualifier { get; set; }
        public string Strength { get; set; }
        public string DrugDBCode { get; set; }
        public string DrugDBCodeQualifier { get; set; }
        public string FormSourceCode { get; set; }
        public string FormCode { get; set; }
        public string StrengthSourceCode { get; set; }
        public string StrengthCode { get; set; }
        public DrugCodedTypeDEASchedule DEASchedule { get; set; }
    
        /// <summary>
        /// The DEASchedule struct is written only while this is true. The flag does not gate
        /// DEAScheduleTerm, which always performs the lookup.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DEAScheduleSpecified { get; set; }
    }
}
