using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using AppService.Core.Models.HCCDisease;
using AppService.Core.Models.IMO.ImoProblem.Results;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FNC
{
    /// <summary>
    /// The patient's HCC (hierarchical condition category) totals from the categories and risk factors stored on the
    /// diagnoses (HccModelCat, HccCommunityFactors, as the IMO terms give them): each category counts once, with the
    /// highest factor recorded for it. The active history is the patient's active problems and diagnoses on the date;
    /// the current year the diagnoses of the patient's visits in that year. The category hierarchies and the
    /// interactions of a risk adjustment model are not applied (no rule for them is in the data). Suspected diagnoses
    /// (SuspectedDiagnosis) are added from IMO terms and denied with a reason.
    /// </summary>
    public class HCCDiseaseService : IHCCDiseaseService
    {
        public HCCDiseaseReportDto HCCResultReportRestricted(ObjectContext objectContext, List<Guid> visitCopyRestrictedUids, Guid patientUid, Guid visitId, Guid userUid,
            DateTime asOfDate, bool isHccCategoryIdIn)
        {
            var restricted = visitCopyRestrictedUids ?? new List<Guid>();
            var history = new PatientProblemDiagnosisHistoryFactory(objectContext).Find("PatientUid = {0}", patientUid).Cast<PatientProblemDiagnosisHistory>()
                .Where(row => row.IsCurrentHistoryRow && !row.IsDelete && row.ProblemStatusUid == SystemGuid.ProblemStatus_Active)
                .Where(row => !row.ActiveDate.HasValue || row.ActiveDate <= asOfDate)
                .Where(row => !row.InactiveDate.HasValue || row.InactiveDate > asOfDate)
                .Where(row => !restricted.Contains(row.VisitUid))
                .Select(row => Tuple.Create(row.HccModelCat, row.HccCommunityFactors));
            var currentYear = new VisitFactory(objectContext).Find("PatientUid = {0}", patientUid).Cast<Visit>()
                .Where(visit => visit.VisitDate.HasValue && ((DateTime)visit.VisitDate).Year == asOfDate.Year && visit.VisitTypeUid != SystemGuid.VisitType_StrikeOut)
                .Where(visit => !restricted.Contains(visit.VisitUid))
                .SelectMany(visit => visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>())
                .Where(diagnosis => !diagnosis.IsDelete)
                .Select(diagnosis => Tuple.Create(diagnosis.HccModelCat, diagnosis.HccCommunityFactors));
            return new HCCDiseaseReportDto
            {
                HCCDiseaseTotal = new HCCDiseaseTotalDto { ActiveHistory = Total(history), CurrentYear = Total(currentYear) }
            };
        }

        /// <summary>Adds the terms' diagnoses the patient has not had suspected yet (or has had denied).</summary>
        public bool AddSuspected(ObjectContext objectContext, Guid patientId, Guid userUid, IList<ImoTermDto> imoTermDtos)
        {
            var open = new SuspectedDiagnosisFactory(objectContext).Find("PatientUid = {0}", patientId).Cast<SuspectedDiagnosis>()
                .Where(suspected => !suspected.DeniedDateNull.HasValue).Select(suspected => suspected.Code10).ToList();
            foreach (ImoTermDto term in imoTermDtos ?? new List<ImoTermDto>())
            {
                var dx = term.PrimaryDiagnosis;
                if (dx == null || string.IsNullOrEmpty(dx.Icd10Code) || open.Contains(dx.Icd10Code))
                    continue;
                SuspectedDiagnosis suspected = new SuspectedDiagnosisFactory(objectContext).CreateObject(Guid.NewGuid());
                suspected.PatientUid = patientId;
                suspected.Code10 = dx.Icd10Code;
                suspected.Code = dx.Icd9Code;
                suspected.Name = dx.Icd10Description;
                suspected.LexicalDescription = dx.PrimaryLexicalDescription;
                if (long.TryParse(term.LexicalCode, out long lexicalCode))
                    suspected.LexicalCode = lexicalCode;
                if (long.TryParse(dx.ParentLexicalCode, out long parentLexicalCode))
                    suspected.ParentLexicalCode = parentLexicalCode;
                if (long.TryParse(term.SnomedConceptId, out long snomed))
                    suspected.SnomedCTConceptId = snomed;
                if (int.TryParse(dx.Icd10HccModelCat, out int category))
                    suspected.HccModelCat = category;
                if (decimal.TryParse(dx.Icd10Rafs?.FirstOrDefault(), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal factor))
                    suspected.HccCommunityFactors = factor;
                suspected.CreatedByUid = userUid;
                suspected.CreateDate = DateTime.Now;
                suspected.LastModifiedByUid = userUid;
                suspected.LastModifiedDate = DateTime.Now;
                open.Add(dx.Icd10Code);
            }
            objectContext.SaveChanges();
            return true;
        }

        /// <summary>Denies the patient's suspected diagnosis with the reason, by the user (as the denying provider when they are one).</summary>
        public bool DenySuspected(ObjectContext objectContext, Guid patientId, Guid userUid, HCCSuspectedDeniedReasonDto deniedReasonDto)
        {
            SuspectedDiagnosis suspected = new SuspectedDiagnosisFactory(objectContext).FindObject(deniedReasonDto.SuspectedDiagnosisId);
            if (suspected == null || suspected.PatientUid != patientId)
                return false;
            suspected.DeniedReason = deniedReasonDto.DeniedReason;
            suspected.DeniedDate = DateTime.Now;
            suspected.DeniedProviderUid = new ProviderFactory(objectContext).FindObject(userUid) != null ? userUid : Guid.Empty;
            suspected.LastModifiedByUid = userUid;
            suspected.LastModifiedDate = DateTime.Now;
            objectContext.SaveChanges();
            return true;
        }

        private static HCCTotalDto Total(IEnumerable<Tuple<int, decimal>> diagnoses)
        {
            var categories = diagnoses.Where(dx => dx.Item1 > 0).GroupBy(dx => dx.Item1).Select(group => group.Max(dx => dx.Item2)).ToList();
            return new HCCTotalDto { HccCategoryTotal = categories.Count, Value = categories.Sum() };
        }
    }
}
