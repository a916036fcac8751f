using System;

namespace FrameworkBO.Util.DiagnosisOne
{
    /// <summary>Whom the patient evaluation service evaluates: a patient (and visit) against a catalog.</summary>
    [Serializable]
    public class CDSPatient
    {
        public Guid PatientUid { get; set; }
        public Guid VisitUid { get; set; }
        public string CatalogCode { get; set; }
    }
}
