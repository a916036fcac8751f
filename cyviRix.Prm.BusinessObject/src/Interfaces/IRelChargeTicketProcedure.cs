namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using Neo.Core;

    /// <summary>
    /// A charge ticket entry that points at a procedure panel and a procedure.
    /// </summary>
    public interface IRelChargeTicketProcedure : IRelChargeTicket
    {
        /// <summary>identifier of this item type</summary>
        Guid ProcedurePanelUid { get; }
        /// <summary>
        /// Object form of ProcedurePanelUid.
        /// </summary>
        ListProcedurePanel ProcedurePanel { get; }

        /// <summary>Actual UserDefined Procedure Uid</summary>
        Guid ProcedureUid { get; }
        /// <summary>
        /// Object form of ProcedureUid.
        /// </summary>
        ListProcedure Procedure { get; }
    }
}
