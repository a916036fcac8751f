using System;

namespace AppService.Core.Models.FND.PatientVitals
{
    public partial class DeleteVitalsDto
    {
        public Guid? VisitId { get; set; }
    }

    public partial class LatestVitalsDto
    {
    }

    public partial class UpdateVitalsDto
    {
        public Guid? VisitId { get; set; }
    }

    public partial class UpdatedVitalsDto
    {
        public bool DiagnosisChanged { get; set; }
        public bool ProcedureChanged { get; set; }
    }
}
