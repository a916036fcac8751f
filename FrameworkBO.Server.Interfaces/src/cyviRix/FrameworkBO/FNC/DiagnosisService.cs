using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.FNC
{
    /// <summary>Diagnoses as the note and the diagnosis finders use them.</summary>
    public class DiagnosisService : IDiagnosisService
    {
        /// <summary>One of a user's most frequently used diagnoses.</summary>
        public class MfuDiagnosis
        {
            public string Code9 { get; set; }
            public string Code10 { get; set; }
            public string CodeDescription { get; set; }
            public long LexCode { get; set; }
            public int Count { get; set; }
        }

        public DxDto ConvertToDto(VisitDiagnosis egVD)
        {
            return new DxDto
            {
                Code9 = egVD.Code9,
                Code10 = egVD.Code10,
                CodeDescription = egVD.CodeDescription,
                LexicalCodeNull = egVD.LexicalCodeNull,
                Notes = egVD.Notes,
                FollowUpFlagNull = egVD.FollowupFlagNull
            };
        }

        /// <summary>The patient's problem list diagnoses marked lifelong that are active at the visit date.</summary>
        public IEnumerable<DxDto> GetLifeLongDiagnoses(Patient patient, NeoDate visitDate)
        {
            DateTime date = visitDate.HasValue ? visitDate.DateTime.Date : DateTime.Today;
            return new PatientProblemDiagnosisHistoryFactory(patient.Context).Find("PatientUid = {0} AND LifeLong = {1}", patient.PersonUid, true)
                .Where(d => (!d.ActiveDate.HasValue || d.ActiveDate.DateTime.Date <= date) && (!d.InactiveDate.HasValue || d.InactiveDate.DateTime.Date > date))
                .Select(d => new DxDto { Code9 = d.Code9, Code10 = d.Code10, CodeDescription = d.LexicalDescription, LexicalCodeNull = d.LexicalCodeNull, LifeLong = true })
                .ToList();
        }

        /// <summary>The user's most frequently used diagnoses (not excluded): by use count when mfuSort, else by description.</summary>
        public IList<MfuDiagnosis> GetMFUForUser(ObjectContext objectContext, Guid userUid, bool mfuSort)
        {
            var items = new RelFindTableMFUDiagnosisFactory(objectContext).Find("UserUid = {0} AND Exclude = {1}", userUid, false)
                .Select(m => new MfuDiagnosis { Code9 = m.Code09, Code10 = m.Code10, CodeDescription = m.CodeDescription, LexCode = m.LexCode, Count = m.Count });
            return (mfuSort ? items.OrderByDescending(m => m.Count) : items.OrderBy(m => m.CodeDescription, StringComparer.CurrentCultureIgnoreCase)).ToList();
        }

        /// <summary>Whether the diagnosis's ICD-10 code has been terminated (DiagnosisCodeTerminated).</summary>
        public bool IsDiagnosisTerminated(ObjectContext objectContext, IDiagnosis dx)
        {
            return new DxDto { Code10 = dx.Code10 }.IsDiagnosisTerminated(objectContext);
        }
    }
}
