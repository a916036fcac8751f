/*
 * Nests the medication and procedure row shapes inside DiagnosisSummaryDto; outstanding procedures
 * carry an order date, and recent ones a perform date plus a negation reason.
 */
using AppService.Core.Models.Surescripts.RFS;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.Patients.DiagnosisSummaries
{
    public partial class DiagnosisSummaryDto
    {
        public partial class MedicationDto
        {
            public string CoverageFactors { get; set; }
            public string Description { get; set; }
            public string DrugClass { get; set; }
            public string DrugName { get; set; }
            public string DrugType { get; set; }
            /// <summary>
            /// Copays are an array of strings while cost and status are single strings; none of
            /// them is numeric here.
            /// </summary>
            public string[] FormularyCopays { get; set; }
            public string FormularyCost { get; set; }
            public string FormularyStatus { get; set; }
            public string FullSig { get; set; }
            public bool IsActive { get; set; }
            public bool IsMaintenanceDrug { get; set; }
            public int MedId { get; set; }
            /// <summary>
            /// Nullable, unlike MedId and RelPatientMedicationId.
            /// </summary>
            public Guid? ProviderId { get; set; }
            public bool RefillRequestPending { get; set; }
            public Guid RelPatientMedicationId { get; set; }
            public bool RequiresPA { get; set; }
            public DateTime StartDate { get; set; }
            /// <summary>
            /// StartDate is non-nullable while StopDate is nullable, so null stands for no recorded
            /// stop.
            /// </summary>
            public DateTime? StopDate { get; set; }
        }

        public partial class OutstandingProcedureDto
        {
            public string Code { get; set; }
            /// <summary>
            /// Non-nullable, so an unset order date reads as DateTime.MinValue.
            /// </summary>
            public DateTime OrderDate { get; set; }
            public string Procedure { get; set; }
        }

        public partial class RecentProcedureDto
        {
            public string Code { get; set; }
            public string NegationReason { get; set; }
            public DateTime PerformDate { get; set; }
            public string Procedure { get; set; }
        }
    }
}
