using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.FNC;
using AppService.Core.Models.IMO.ImoProblem.Results;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.FNC
{
    /// <summary>
    /// The note's diagnosis adds and removes on the server: a diagnosis goes on the visit with its entry in the
    /// patient's problem and diagnosis history (Visit.AddDiagnosis, as on the client's note), in the visit's object
    /// context; nothing here saves.
    /// </summary>
    public class NoteBusinessObjectServer : INoteBusinessObjectServer
    {
        /// <summary>
        /// With checkExists, a diagnosis the visit already has (same codes, not deleted) is not added again. Answers
        /// the visit's diagnosis.
        /// </summary>
        public Task<VisitDiagnosis> AddDx(DxDto dx, CurrentUserDto user, object diagnosisAddIn, ObjectContext context, Visit visit,
            bool add2Bottom = false, bool checkExists = true)
        {
            return Task.FromResult(visit.AddDiagnosis(dx, add2Bottom, checkExists, user, out _));
        }

        /// <summary>
        /// Answers one result for each diagnosis put on the visit by this call.
        /// </summary>
        public Task<IEnumerable<AddDxResultsDto>> AddDxs(IEnumerable<DxDto> dxs, CurrentUserDto user, object diagnosisAddIn, ObjectContext context, Visit visit,
            bool add2Bottom = false, bool checkExists = true)
        {
            var results = new List<AddDxResultsDto>();
            foreach (DxDto dx in dxs)
            {
                VisitDiagnosis visitDx = visit.AddDiagnosis(dx, add2Bottom, checkExists, user, out bool added);
                if (added)
                {
                    results.Add(new AddDxResultsDto { VisitDx = visitDx });
                }
            }
            return Task.FromResult<IEnumerable<AddDxResultsDto>>(results);
        }

        /// <summary>
        /// Removes the diagnosis as the visit removes its items (an addendum deletion on a completed visit); its
        /// history row goes with it.
        /// </summary>
        public Task<VisitDiagnosis> RemoveDx(VisitDiagnosis visitDiagnosis, CurrentUserDto user, Visit visit)
        {
            visit.VisitItemDelete(visitDiagnosis, user?.Login, user?.UserUid ?? Guid.Empty);
            return Task.FromResult(visitDiagnosis);
        }

        /// <summary>
        /// Item1 holds every diagnosis of the terms: each primary diagnosis, then its secondary ones. A secondary
        /// diagnosis with the primary's ICD-9 code is the other side of a bilateral term: it is taken without that
        /// ICD-9 code and under its ICD-10 description, and is also listed in Item2.
        /// </summary>
        public Tuple<List<ImoTermDto.ImoDiagnosisDto>, List<ImoTermDto.ImoDiagnosisDto>> CreatePrimaryBilateralList(IList<ImoTermDto> imoTermDtos)
        {
            var primary = new List<ImoTermDto.ImoDiagnosisDto>();
            var bilateral = new List<ImoTermDto.ImoDiagnosisDto>();
            foreach (ImoTermDto term in imoTermDtos.Where(t => t?.PrimaryDiagnosis != null))
            {
                primary.Add(term.PrimaryDiagnosis);
                foreach (ImoTermDto.ImoDiagnosisDto secondary in term.SecondaryDiagnoses.Where(d => d != null))
                {
                    if (!string.IsNullOrEmpty(secondary.Icd9Code) && secondary.Icd9Code == term.PrimaryDiagnosis.Icd9Code)
                    {
                        var otherSide = new ImoTermDto.ImoDiagnosisDto(secondary.Icd10Code, secondary.Icd10Description, null, secondary.Icd10HccModelCat,
                            secondary.Icd10Rafs.FirstOrDefault(), secondary.ParentLexicalCode, secondary.Icd10Description, secondary.Code, secondary.CodeSystem,
                            secondary.SnomedCode, secondary.PrimaryLexicalCode, secondary.PrimaryLexicalDescription);
                        primary.Add(otherSide);
                        bilateral.Add(otherSide);
                    }
                    else
                    {
                        primary.Add(secondary);
                    }
                }
            }
            return Tuple.Create(primary, bilateral);
        }
    }
}
