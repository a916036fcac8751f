/*
 * Turns diagnosis business objects from the visit record into the DTOs that the diagnosis
 * repository returns. One class serves four mapper interfaces. A problem-history entry becomes a
 * ProblemDto, and a visit diagnosis becomes a DiagnosisDto whose Problem and Type are filled
 * through the generic Map extension. The diagnosis-type enum, plain or nullable, becomes a TypeDto
 * or null.
 */
using System;
using AppService.Core.Models.FNC.Dx;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FNC
{
    public class DxMapper : ITypeMapper<PatientProblemDiagnosisHistory, DiagnosisDto.ProblemDto>,
        ITypeMapper<VisitDiagnosis, DiagnosisDto>,
        ITypeMapper<VisitDiagnosisBase.VisitDiagnosisTypes, DiagnosisDto.TypeDto>,
        ITypeMapper<VisitDiagnosisBase.VisitDiagnosisTypes?, DiagnosisDto.TypeDto>
    {
        public DiagnosisDto.ProblemDto Map(PatientProblemDiagnosisHistory source) =>
            new DiagnosisDto.ProblemDto
            {
                Id = source.PatientProblemDiagnosisHistoryUid,
                Name = source.Name
            };

        /// <summary>
        /// Copies the diagnosis fields one to one, while RelatedProblem and VisitDiagnosisTypeNull
        /// are converted by whichever mapper the Map extension resolves for their types.
        /// </summary>
        public DiagnosisDto Map(VisitDiagnosis source) =>
            new DiagnosisDto
            {
                Id = source.VisitDiagnosisUid,
                DisplayOrder = source.DisplayOrder,
                Code9 = source.Code9,
                Code10 = source.Code10,
                FullDescription = source.FullDescription,
                IsAddendum = source.IsAddendum,
                IsDeleted = source.IsDeleted,
                Notes = source.Notes,
                Problem = source.RelatedProblem.Map<DiagnosisDto.ProblemDto>(),
                Type = source.VisitDiagnosisTypeNull.Map<DiagnosisDto.TypeDto>()
            };

        /// <summary>
        /// Only Differential, PreOp and PostOp produce a type; every other enum value maps to null.
        /// </summary>
        public DiagnosisDto.TypeDto Map(VisitDiagnosisBase.VisitDiagnosisTypes source)
        {
            // Each recognised case pairs a fixed system GUID with the enum's own name and short
            // value; for example PreOp yields Id VisitDiagnosisType_PreOp and Name "PreOp".
            switch (source)
            {
                // Name and Val carry the enum's own name and numeric value.
                case VisitDiagnosisBase.VisitDiagnosisTypes.Differential:
                    return new DiagnosisDto.TypeDto
                    {
                        Id = SystemGuid.VisitDiagnosisType_Differential,
                        Name = source.ToString(),
                        Val = (short)source
                    };
                case VisitDiagnosisBase.VisitDiagnosisTypes.PreOp:
                    return new DiagnosisDto.TypeDto
                    {
                        Id = SystemGuid.VisitDiagnosisType_PreOp,
                        Name = source.ToString(),
                        Val = (short)source
                    };
                case VisitDiagnosisBase.VisitDiagnosisTypes.PostOp:
                    return new DiagnosisDto.TypeDto
                    {
                        Id = SystemGuid.VisitDiagnosisType_PostOp,
                        Name = source.ToString(),
                        Val = (short)source
                    };
                default:
                    return null;
            }
        }

        /// <summary>
        /// Unwraps with Value, so a null argument throws InvalidOperationException instead of
        /// reaching the switch; a non-null value maps exactly as the plain overload does.
        /// </summary>
        public DiagnosisDto.TypeDto Map(VisitDiagnosisBase.VisitDiagnosisTypes? source) => Map(source.Value);
    }
}
