using System;
using System.Collections.Generic;
using AppService.Core.Models.Patients;

namespace AppService.Core.Models.FND.Allergies
{
    /// <summary>An allergy history group (drug, environment, food: a history group whose question header is Allergen) with the patient's allergies in it.</summary>
    public partial class AllergyHistoryGroupDto
    {
        public Guid HistoryGroupId { get; set; }
        public string Name { get; set; }
        public AllergyType Type { get; set; }
        public PatientAllergyStatusEnum Status { get; set; }
        public List<PatientAllergyDto> Allergies { get; set; }
    }

    /// <summary>The allergen (question) of the group whose allergy is removed, and why.</summary>
    public partial class DeleteAllergyRequestDto
    {
        public Guid HistoryGroupId { get; set; }
        public Guid QuestionUid { get; set; }
        public string Reason { get; set; }
    }
}
