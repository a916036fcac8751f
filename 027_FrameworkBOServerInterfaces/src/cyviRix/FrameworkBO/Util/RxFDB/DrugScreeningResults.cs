using System.Collections.Generic;
using AppService.Core.Models.Medication;

namespace cyviRix.FrameworkBO.Util.RxFDB
{
    public class DrugScreeningResults
    {
        public ActXScreeningDto ActXScreening { get; set; }
        public string DisclaimerText { get; set; }
        public List<DuplicateIngredientDto> DuplicateIngredients { get; set; }
        public DuplicateTherapyDto DuplicateTherapy { get; set; }
        public string Error { get; set; }
        public bool FoundAlertPrecaution { get; set; }
        public GeriatricScreeningDto GeriatricScreening { get; set; }
        public List<InteractionDto> Interactions { get; set; }
        public LactationScreeningDto LactationScreening { get; set; }
        public List<MedicalConditionDto> MedicalConditions { get; set; }
        public PediatricScreeningDto PediatricScreening { get; set; }
        public string PlainTextResults { get; set; }
        public PregnancyScreeningDto PregnancyScreening { get; set; }
        public string ProspectiveDrugIsUserDefined { get; set; }
        public string RTFResults { get; set; }
        public string Status { get; set; }
        public string Version { get; set; }
        public string WarnUserDefinedMedications { get; set; }
    }
}
