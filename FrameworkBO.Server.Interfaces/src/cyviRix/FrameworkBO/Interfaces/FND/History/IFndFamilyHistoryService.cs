/*
 * Patient family history reads and edits, each scoped by an ObjectContext, a patient id and a
 * visit id, and each wrapped in a CommandResult. Callers can delete an item or a disease, read the
 * list, or update lists of histories or diseases.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FND.History;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND.History
{
    public interface IFndFamilyHistoryService
    {
        CommandResult<PatientFamilyHistoryDto> DeleteFamilyHistory(ObjectContext ctx, Guid patientId, Guid visitId, PatientFamilyHistoryDeleteItemDto deleteDto);
        CommandResult<bool> DeleteFamilyHistoryDisease(ObjectContext ctx, Guid patientId, Guid visitId, PatientFamilyHistoryDiseaseDto deleteDto);
        /// <summary>
        /// diseaseId, patientFamilyHistoryId and hxRelationshipId are nullable and may be passed as
        /// null. copyRestrictedVisitUids is a concrete List of visit uids, and includeDeleted is a
        /// plain flag.
        /// </summary>
        CommandResult<IList<PatientFamilyHistoryDto>> GetFamilyHistory(ObjectContext ctx, Guid patientId, Guid visitId, List<Guid> copyRestrictedVisitUids, bool includeDeleted, Guid? diseaseId, Guid? patientFamilyHistoryId, Guid? hxRelationshipId);
        CommandResult<bool> UpdateFamilyHistory(ObjectContext ctx, Guid patientId, Guid visitId, IList<PatientFamilyHistoryDto> updateListDto);
        CommandResult<bool> UpdateFamilyHistoryDisease(ObjectContext ctx, Guid patientId, Guid visitId, IList<PatientFamilyHistoryDiseaseDto> updateListDto);
    }
}
