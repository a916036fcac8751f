/*
 * Copies a procedure list entry into ListProcedureDto field by field, renaming a few members and
 * turning unset modifier ids into null; a null source maps to null.
 */
using AppService.Core.Models.Lists;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DataAccessLayer.Procedures.Mappers
{
    public class ListProcedureDtoMapper : ITypeMapper<ListProcedure, ListProcedureDto>
    {
        public ListProcedureDto Map(ListProcedure source)
        {
            if (source == null) {
                return null;
            }

            // CodeType is null when no code type object is attached. Each modifier id equal to
            // Guid.Empty becomes a null Guid?, so the DTO tells "no modifier" apart from a real
            // id; GenerateObservationOrder is exposed as GenerateLabOrder.
            return new ListProcedureDto
            {
                ProcedureUid = source.ProcedureUid,
                ExternalID = source.ExternalID,
                Code = source.Code,
                CodeType = source.ProcedureCodeType?.Name,
                ShortDescription = source.ShortDescription,
                IsEM = source.IsEM,
                GenerateLabOrder = source.GenerateObservationOrder,
                SnomedConceptID1 = source.SnomedConceptID,
                SnomedConceptID2 = source.SnomedConceptID2,
                Notes = source.Notes,
                Inactive = source.Inactive,
                ProcedureModifier1Uid = source.ProcedureModifier1Uid == Guid.Empty ? null : (Guid?)source.ProcedureModifier1Uid,
                ProcedureModifier2Uid = source.ProcedureModifier2Uid == Guid.Empty ? null : (Guid?)source.ProcedureModifier2Uid,
                ProcedureModifier3Uid = source.ProcedureModifier3Uid == Guid.Empty ? null : (Guid?)source.ProcedureModifier3Uid,
                ProcedureModifier4Uid = source.ProcedureModifier4Uid == Guid.Empty ? null : (Guid?)source.ProcedureModifier4Uid,

            };
        }
    }
}
