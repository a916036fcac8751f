/*
 * Holds problem-story notes: AddPatientProblemStoryDTO carries the notes only as HTML, while
 * GalraNorPatientProblemHxDto and PatientProblemStoryDTO carry both HTML and RTF forms.
 */
using System;

namespace AppService.Core.Models.PatientProblemStory
{
    public partial class AddPatientProblemStoryDTO
    {
        public string NotesHTML { get; set; }
    }

    public partial class GalraNorPatientProblemHxDto
    {
        public object[] Code10 { get; set; }
        public object[] Code9 { get; set; }
        public bool Inactive { get; set; }
        public string NotesHTML { get; set; }
        public string NotesRTF { get; set; }
        public object[] PatientProblemUid { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as Guid.Empty rather than null.
        /// </summary>
        public Guid VisitDiagnosisUid { get; set; }
        public object[] VisitUid { get; set; }
    }

    public partial class PatientProblemStoryDTO
    {
        public string NotesHTML { get; set; }
        public string NotesRTF { get; set; }
    }
}
