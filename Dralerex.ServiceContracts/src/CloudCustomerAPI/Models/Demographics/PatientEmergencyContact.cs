/*
 * Links a patient to an emergency contact person, with that contact's relationship to the patient
 * and a preferred contact flag.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class PatientEmergencyContact
    {
        /// <summary>
        /// Both IDs are exactly 10 characters; PatientID is Required, while this ID and the
        /// embedded Person are marked read-only.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string EmergencyContactID { get; set; }

        [Required]
        [MinLength(10)]
        [MaxLength(10)]
        public string PatientID { get; set; }

        [System.ComponentModel.ReadOnly(true)]
        public Person Person { get; set; }

        public Nullable<CodeMapName.Relationship> RelationshipToPatient { get; set; }

        public bool IsPreferredContact { get; set; }
    }
}
