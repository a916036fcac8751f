using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppService.Core.Models.HCCDisease
{
    public partial class ControlFindMedicalHistory
    {
        public Color BackColor { get; set; }
        public EventHandler<EventAddingProblemDiagnosisArgs> DiagnosisSelected { get; set; }
        public Point Location { get; set; }
        public string MedicalHistoryMode { get; set; }
        public string Name { get; set; }
        public EventHandler<EventAddingProblemDiagnosisArgs> ProblemSelected { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
        public bool Visible { get; set; }
    }

    public partial class ControlPatientProblemDiagnosis
    {
        public Color BackColor { get; set; }
        public DockStyle Dock { get; set; }
        public int HccCategoryTotal { get; set; }
        public bool IsSelected { get; set; }
        public Point Location { get; set; }
        public string MedicalHistoryMode { get; set; }
        public EventHandler ModifiedChanged { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
        public EventHandler TotalHccChanged { get; set; }
        public double TotalHccCommunityFactors { get; set; }
    }

    public partial class EventAddingProblemDiagnosisArgs
    {
        public string HistoryItemQualifier { get; set; }
    }

    public partial class HCCDiseaseReportDto
    {
    }

    public partial class HCCSuspectedDeniedReasonDto
    {
    }
}
