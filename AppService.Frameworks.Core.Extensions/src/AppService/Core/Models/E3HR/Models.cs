/*
 * Carries clinical entries: history comments, medication history, a physical exam, a provider
 * referral and a set of vital readings, each tied to patient and visit ids. The classes hold no
 * logic. The id types differ from class to class (object arrays, strings or nullable Guids), so
 * code moving ids between them must convert each form.
 */
using System;

namespace AppService.Core.Models.E3HR
{
    public partial class BilateralityValues
    {
    }

    public partial class E3HRHistoryCommentDTO
    {
        public string Comment { get; set; }
        /// <summary>
        /// An array, not a single id, and its element type is not fixed, so readers must cast each
        /// element.
        /// </summary>
        public object[] PatientUid { get; set; }
    }

    public partial class E3HRMedicationHistoryDTO
    {
        public object[] PatientUid { get; set; }
        /// <summary>
        /// VisitUid is a string here while E3HRVitalsDTO uses Guid?, so the string must parse as a
        /// Guid to move across.
        /// </summary>
        public string VisitUid { get; set; }
        public string notes { get; set; }
    }

    public partial class E3HRPhysicalExamDTO
    {
        /// <summary>
        /// Every finding is a free string, not a bool, so the type does not say which text marks a
        /// finding present; reader and writer must agree on those values.
        /// </summary>
        public string Abdomen_BowelSoundsNormal { get; set; }
        public string Abdomen_Hepatomegaly { get; set; }
        public string Abdomen_MassLesion { get; set; }
        public string Abdomen_Normal { get; set; }
        public string Abdomen_Soft { get; set; }
        public string Abdomen_Splenomegaly { get; set; }
        public string CNS_DecreasedPerception { get; set; }
        public string CNS_Normal { get; set; }
        public string Comments { get; set; }
        public string CranialNerves_Abnormal { get; set; }
        public string CranialNerves_Normal { get; set; }
        public string Eyes_Abnormal { get; set; }
        public string Eyes_ExtraOcularMovements { get; set; }
        public string Eyes_Normal { get; set; }
        public string FootExamToeNails_Normal { get; set; }
        public string FootExamToeNails_ThickenedToeNails { get; set; }
        public string Heart_CardiacMurmur { get; set; }
        public string Heart_NormalS1S2 { get; set; }
        public string IncreasedHairGrowthOn_Abdomen { get; set; }
        public string IncreasedHairGrowthOn_Acne { get; set; }
        public string IncreasedHairGrowthOn_Face { get; set; }
        public string LymphNodes_Axillary { get; set; }
        public string LymphNodes_Inguinal { get; set; }
        public string LymphNodes_None { get; set; }
        public string LymphNodes_Submandibular { get; set; }
        public string MotorSystem_Abnormal { get; set; }
        public string MotorSystem_Normal { get; set; }
        public string Nevi_None { get; set; }
        public string Nevi_Present { get; set; }
        public string Pain_DecreasedPerception { get; set; }
        public string Pain_Normal { get; set; }
        public string PatientUid { get; set; }
        public string PedalPulses_Abnormal { get; set; }
        public string PedalPulses_Normal { get; set; }
        public string Respiratory_ClearToAuscultation { get; set; }
        public string Respiratory_Crepitations { get; set; }
        public string Respiratory_Normal { get; set; }
        public string Respiratory_Rhonchi { get; set; }
        public string SalivaryGlands { get; set; }
        public string Skin_Dry { get; set; }
        public string Skin_Normal { get; set; }
        public string Skin_Rash { get; set; }
        /// <summary>
        /// The thyroid size bands are separate fields, so nothing stops more than one from being
        /// set.
        /// </summary>
        public string Thyroid_15_20gm { get; set; }
        public string Thyroid_20_25gm { get; set; }
        public string Thyroid_30_40gm { get; set; }
        public string Thyroid_JustPalpable { get; set; }
        public string Thyroid_ScarOfThyroidectomy { get; set; }
        public string Thyroid_SurgicalScarOnNeck { get; set; }
        public string VisitUid { get; set; }
    }

    public partial class E3HRProviderReferralDTO
    {
        public string Comments { get; set; }
        public string PatientUid { get; set; }
        public string VisitUid { get; set; }
    }

    public partial class E3HRVitalsDTO
    {
        public string Notes { get; set; }
        public Guid? ObservationOrderUid { get; set; }
        public Guid? PatientUid { get; set; }
        public Guid? VisitUid { get; set; }
        /// <summary>
        /// No initializer, so the list is null until assigned; code that loops over it must check
        /// first.
        /// </summary>
        public global::System.Collections.Generic.List<global::AppService.Core.Models.E3HR.Vitals> Vitals { get; set; }
    }

    public partial class Vitals
    {
        /// <summary>
        /// Both values are nullable, so a reading may carry one, two or neither; this type does not
        /// say which vital kinds use the second value.
        /// </summary>
        public double? MetricValue1 { get; set; }
        public double? MetricValue2 { get; set; }
        public VitalName VitalName { get; set; }
    }
}
