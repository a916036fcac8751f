/*
 * Approval setting tied to one procedure, exposed both as a ListProcedure and as its Guid, with
 * two inactive flags.
 */
using System;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IRelApprovalSetting
    {
        bool Inactive { get; }
        bool CategoryCodePanelInactive { get; }

        ListProcedure Procedure { get; }

        Guid ProcedureUid { get; }
    }
}
