/*
 * Typed identifier pair; RxPatient.GetIdentification and RxProvider.GetIdentification scan a
 * person's Identifications and return the Identifier of the first entry whose Type matches.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxIdentification
    {
        /// <summary>
        /// Not nullable, so a new instance has Type CertificateToPrescribe, the enum's first
        /// member, until it is set.
        /// </summary>
        public RxIdentificationType Type { get; set; }
        public string Identifier { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
        /// <summary>
        /// Member values follow declaration order starting at zero, so inserting or reordering
        /// names shifts the numbers of every later member; add new names at the end.
        /// </summary>
        public enum RxIdentificationType { CertificateToPrescribe,Data2000WaiverID,DEANumber,FacilityID,HIN,IINNumber,IndianTribalID,MedicaidNumber,MedicalRecordIdentificationNumberEHR,MedicareNumber,MutuallyDefined,NAICCode,NCPDPID,NPI,PassportID,PatientAccountNumber,PayerID,PriorAuthorization,ProcessorIdentificationNumber,REMSHealthcareProviderEnrollmentID,REMSHealthcareSettingEnrollmentID,REMSPatientID,SocialSecurity,StandardUniqueHealthPlanIdentifier,StateControlSubstanceNumber,StateIssuedID,StateLicenseNumber,UPIN,USMilitaryID,AlienNumber,DriversLicenseNumber,EmployerAssignedID,GovernmentStudentVisaNumber,LTCFacilityID,MedicareBeneficiaryID,NonSSNBasedPatientIDAssignedByPlan,SSNBasedPatientIDAssignedByPlan,UniversalPatientsIDs,BINLocationNumber,Commercial,DentistLicenseNumber,FileID,IndividualPolicyNumber,PPONumber,PromotionNumber,SecondaryCoverage,IHEID,OrganizationID,ParticipantUID,SPI,StoreNumber,Veterinarian,SystemID }
    }
}
