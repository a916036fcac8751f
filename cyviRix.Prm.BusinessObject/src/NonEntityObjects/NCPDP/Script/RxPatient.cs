using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Patient party of a message. Identifier lookup goes through Person only, and AlternateContact
    /// and FinancialGuarantor are never searched.
    /// </summary>
    public class RxPatient
    {
        /// <summary>
        /// The identification of the patient by name and identification
        /// </summary>
        /// <remarks>Element: Rx.Patient | Values: Person | Format:</remarks>
        public RxPerson Person { get; set; }
        /// <summary>
        /// Information about a patient’s alternate contact is communicated.
        /// </summary>
        /// <remarks>Element: Rx.AlternateContact | Values: Person | Format:</remarks>
        public RxPerson AlternateContact { get; set; }
        /// <summary>
        /// Name and identification of the guarantor
        /// </summary>
        /// <remarks>Element: Rx.Guarantor | Values: Guarantor | Format:</remarks>
        public RxGuarantor FinancialGuarantor { get; set; }
        /// <summary>
        /// Date of Birth of the patient.  Example: 01 December 1999 encoded as CCYYMMDD – 19991201
        /// </summary>
        /// <remarks>Element: Rx.DateOfBirth | Values: Number | Format: CCYYMMDD – Number (8 bytes)</remarks>
        public Neo.Core.NeoDate? DateOfBirth { get; set; }
        /// <summary>
        /// Serializers that honour the ShouldSerializeX convention, such as XmlSerializer, leave
        /// the element out when no date is set, so no default date is written.
        /// </summary>
        public bool ShouldSerializeDateOfBirth() { return DateOfBirth.HasValue; }
        /// <summary>
        /// An ethnic group means a group of people who identify themselves as being of similar descent by culture, language, or nationality.  An ethnic group, however defined, is not itself a driver or a determinant of health.
        /// </summary>
        /// <remarks>Element: Rx.EthnicCode | Values: Code | Format: 2.16.840.1.113883.3.3592:EthnicGroupCodes</remarks>
        public string EthnicityCode { get; set; }
        /// <summary>
        /// The gender code.
        /// </summary>
        /// <remarks>Element: Rx.Gender | Values: Code | Format: F-Female, M-Male, U-Unknown</remarks>
        public string GenderCode { get; set; }
        /// <summary>
        /// Used to convey an estimate of the gestational age of the fetus (in weeks) at the time the claim is submitted.
        /// </summary>
        /// <remarks>Element: Rx.GestationalAge | Values: Text | Format:</remarks>
        public string GestationalAge { get; set; }
        /// <summary>
        /// The yes or no indicator of whether a patient is to receive hospice services.   The selection of the hospice drug list is performed using the Hospice Indicator
        /// </summary>
        /// <remarks>Element: Rx.HospiceIndicator | Values: N,Y | Format:</remarks>
        public string HospiceIndicator { get; set; }
        /// <summary>
        /// The language (either American Sign Language or an oral language) that the patient understands or communicates in.
        /// </summary>
        /// <remarks>Element: Rx.LanguageNameCode | Values: Code | Format: 2.16.840.1.113883.6.121:ResourceLanguageCodes</remarks>
        public string LanguageNameCode { get; set; }
        /// <summary>
        /// Indicates the patient’s pregnancy status.
        /// </summary>
        /// <remarks>Element: Rx.PregnancyIndicator | Values: Y, N | Format:</remarks>
        public bool? PregnancyIndicator { get; set; }
        /// <summary>
        /// This omits the element when the indicator is unknown. Otherwise a null could be written
        /// as false, which would read as "not pregnant".
        /// </summary>
        public bool ShouldSerializePregnancyIndicator() { return PregnancyIndicator.HasValue; }
        /// <summary>
        /// The race code.
        /// </summary>
        /// <remarks>Element: Rx.Race | Values: Code | Format: 2.16.840.1.113883.3.3592:RaceCodes</remarks>
        public string RaceCode { get; set; }
        /// <summary>
        /// The place of residence where the patient saw the practitioner in a practice setting.
        /// </summary>
        /// <remarks>Element: Rx.Residence | Values: Code | Format: 2.16.840.1.113883.6.238:ResidenceTypeCodedValues</remarks>
        public string ResidenceCode { get; set; }
        /// <summary>
        /// Species is a coded value, which allows non-human patients.
        /// </summary>
        public RxCode Species { get; set; }
        /// <summary>
        /// FacilityUnit is the identification of a floor, unit, wing of a building.
        /// Room is the identification of a specific room.
        /// Bed is the identification of a bed within a room.
        /// </summary>
        /// <remarks>Element: Rx.PatientLocation | Values: PatientLocation | Format:</remarks>
        public RxPatientLocation PatientLocation { get; set; }
        /// <summary>
        /// Optional location within a facility. Each part is free text and may be null on its own.
        /// </summary>
        public class RxPatientLocation
        {
            public string Bed { get; set; }
            public string FacilityUnit { get; set; }
            public string Room { get; set; }
            public string[][] Extension { get; set; }
        }
        /// <summary>
        /// The relationship is the association of the patient to the subscriber.  Examples: Self, Spouse, Child, Other
        /// </summary>
        /// <remarks>Element: Rx.PatientRelationship | Values: Text | Format:</remarks>
        public string PatientRelationship { get; set; }
        /// <summary>
        /// SubstanceUse is the use of substances that may have health consequents.  The specific consequences are identified in the patient’s diagnosis. Example: Smoking related illness, heart disease.
        /// </summary>
        /// <remarks>Element: Rx.SubstanceUse | Values: SubstanceUse | Format:</remarks>
        public RxSubstanceUse[] SubstanceUses { get; set; }
        /// <summary>
        /// A single substance-use entry made of three coded values. Any of them may be null.
        /// </summary>
        public class RxSubstanceUse
        {
            public RxCode LevelCode { get; set; }
            public RxCode RouteOfAdministrationCode { get; set; }
            public RxCode TypeCode { get; set; }
            public string[][] Extension { get; set; }
        }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
        /// <summary>
        /// Diagnosis is the medical condition of the patient.  Certain Medical Condition codes must be present in the SCRIPT message and are defined by the Guideline Developer.
        /// </summary>
        /// <remarks>Element: Rx.MedicalCondition | Values: CodedWithNotes | Format:</remarks>
        public RxMedication.RxDiagnosis[] Diagnosis { get; set; }
        /// <summary>
        /// Structured gender and sex information, kept separate from the flat GenderCode string.
        /// The two are not kept in sync here.
        /// </summary>
        public RxGender GenderAndSex { get; set; }
        /// <summary>
        /// The facility where the patient exists in the course of care.
        /// </summary>
        /// <remarks>Element: Rx.PatientPlaceOfService | Values: Text | Format:</remarks>
        public string PlaceOfService { get; set; }

        /// <summary>
        /// GetIdentification is used to retrieve a specific identification of this Patient
        /// </summary>
        /// <param name="type">the type of identification to look up.</param>
        /// <returns>A Identifications[].Identifier Value based on the in type</returns>
        public String GetIdentification(RxIdentification.RxIdentificationType type)
        {
            // This behaves the same as RxProvider.GetIdentification: null for a missing Person,
            // missing identifiers or no match.
            if (Person == null)
            {
                return null;
            }
            if (Person.Identifications == null)
            {
                return null;
            }
            // The first match by type is returned. Example: with two MedicaidNumber entries, only
            // the first identifier comes back.
            foreach (RxIdentification id in Person.Identifications)
            {
                if (id.Type == type)
                {
                    return id.Identifier;
                }
            }
            return null;
        }
    }
}
