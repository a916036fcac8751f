/*
 * Declares JalvoTec contracts for creating messages, paging patient problem history, reading the
 * current user group, and listing, updating and adding visit diagnoses. All of them return
 * CommandResult.
 */
using System;
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Models.GalraNor;
using AppService.Core.Models.JalvoTec;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.JalvoTec
{
    public interface IJalvoTecMessagesRepository
    {
        CommandResult<bool> CreateMessage(JalvoTecMessageDto jalvoTecMessageDto);
    }

    public interface IJalvoTecPatientProblemHxRepository
    {
        CommandResult<PaginatedResult<JalvoTecPatientProblemHxDto>> GetPatientProblemHx(TelsaLiaPatientProblemHxUri query);
    }

    public interface IJalvoTecUserRepository
    {
        CommandResult<JalvoTecUserDto> GetCurrentUserGroup(JalvoTecUserUriDto query);
    }

    public interface IJalvoTecVisitDiagnosisRepository
    {
        /// <summary>
        /// The visit Guid comes first in GetVisitDiagnosesList, but the Guid argument comes last in
        /// UpdateVisitDiagnosis and AddVisitDiagnosis. Both update and add return a Guid inside
        /// CommandResult.
        /// </summary>
        CommandResult<PaginatedResult<TelsaLiaVisitDiagnosisDto>> GetVisitDiagnosesList(Guid VisitUid, JalvoTecVisitDiagosisUri query);
        CommandResult<Guid> UpdateVisitDiagnosis(TelsaLiaUpdateVisitDiagnosisDto dto, Guid VisitDiagnosisUid);
        CommandResult<Guid> AddVisitDiagnosis(TelsaLiaAddVisitDiagnosisDto newDxDTO, Guid VisitUid);
    }
}
