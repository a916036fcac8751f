using System;
using AppService.Core.Models.VisitProcedures;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.FNC
{
    /// <summary>
    /// Puts a list procedure on a visit as the create request describes it (performed or ordered, name, panel,
    /// diagnosis auto-link), ordered by the visit's provider and created by the user. Nothing here saves.
    /// </summary>
    public class VisitProcedureCreation
    {
        public VisitProcedure Create(CurrentUserDto user, Visit visit, ListProcedure procedure, VisitProcedureCreateDto create)
        {
            return VisitProcedure.Create(visit, procedure, create.ProcedureName, null, create.IsAutoLinkDxCpt,
                create.IsPerformed, visit.ProviderUid, Guid.Empty, create.ProcedurePanelId, user.UserUid, user.Login);
        }
    }
}
