using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models.Document
{
    [DataContract]
    public class ChartNoteMigrationRequest : MigrationRequest, IMigrationDocument
    {
        /// <summary>
        /// Chart note file
        /// </summary>

        [DataMember]
        public byte[] FileBytes { get; set; }
        /// <summary>
        /// Provider display name
        /// </summary>
        [DataMember]
        public string ProviderName { get; set; }
        /// <summary>
        /// NPI of the supervsior who supervised the working of clinician of particular chart note
        /// </summary>
        [DataMember]
        public string ClinicalSupervisorNPI { get; set; }
        /// <summary>
        /// NPI of the supervsior who supervised the billing of clinician of particular chart note
        /// </summary>
        [DataMember]
        public string BillingSupervisorNPI { get; set; }
        [DataMember]
        public DateTime EncounterDate { get; set; }
        [DataMember]
        public string FacilityCode { get; set; }
        [DataMember]
        public string[] Assessments { get; set; }

        /// <summary>
        /// Runs the base checks for customer, clinic and person first, so those errors are reported
        /// before the chart-note ones.
        /// </summary>
        public override void CheckInput()
		{
			base.CheckInput();
            ChartNoteMigrationRequest fr = this;
            if (string.IsNullOrEmpty(fr.ProviderName))
                throw new MigrationException("Provider Name is required");
            // A default EncounterDate of DateTime.MinValue is treated as absent.
            if (fr.EncounterDate == DateTime.MinValue)
                throw new MigrationException("EncounterDate is required");
            // Only null is rejected; an empty byte array passes.
            if (fr.FileBytes == null)
                throw new MigrationException("File content is required.");
            // Rejects a null array and an empty one. A single blank entry still passes.
            if(fr.Assessments == null || fr.Assessments.Length == 0)
                throw new MigrationException("At least one assessment is required.");
        }
    }
    [DataContract]
    public class DocumentCategories
    {
        [DataMember]
        public System.Collections.Generic.List<Category> FacilityDocuments { get; set; }
        [DataMember]
        public System.Collections.Generic.List<Category> PatientDocuments { get; set; }


    }
}
