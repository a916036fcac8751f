/*
 * Full patient record, serialized under the NCPDP structures XML namespace. XmlInclude registers
 * Patient, PatientMandatoryAddress and CFPatient, so XmlSerializer knows those types wherever a
 * PatientFull is expected.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlInclude(typeof(Patient))]
    [XmlInclude(typeof(PatientMandatoryAddress))]
    [XmlInclude(typeof(CFPatient))]
    [XmlType(Namespace = "http://www.ncpdp.org/schema/structures")]
    public class PatientFull
    {
        public PatientID Identification { get; set; }
        public NameType Name { get; set; }
        public GenderCode Gender { get; set; }
        public DateType DateOfBirth { get; set; }
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public PatientLocation PatientLocation { get; set; }
        public string LanguageNameCode { get; set; }
        /// <summary>
        /// ResidenceCode, PregnancyIndicator and Smoker are each gated by their XmlIgnore'd
        /// Specified flag: while the flag is false, the member is not written even if it holds a
        /// value.
        /// </summary>
        public ResidenceCode ResidenceCode { get; set; }
    
        [XmlIgnore()]
        public bool ResidenceCodeSpecified { get; set; }
        public BooleanCode PregnancyIndicator { get; set; }
    
        [XmlIgnore()]
        public bool PregnancyIndicatorSpecified { get; set; }
        public BooleanCode Smoker { get; set; }
    
        [XmlIgnore()]
        public bool SmokerSpecified { get; set; }
        /// <summary>
        /// Race and Ethnicity use CDCCode here, whereas NonHumanPatient keeps them as strings.
        /// </summary>
        public CDCCode Race { get; set; }
        public CDCCode Ethnicity { get; set; }
        public bool GenderSpecified { get; set; }
    }
}
