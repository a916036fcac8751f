/*
 * Command that writes off superbill balances: Setup takes the context, the entered arguments and a
 * workflow log, and Execute processes a Guid list and returns a result enum.
 */
using cyviRix.Framework.Reporting;
using Neo.Core;
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
  public interface IWriteoffBalanceCommand
  {
    void Setup(ObjectContext objectContext, UserSpecifiedArguments userSpecifiedArguments, WorkflowLog workflowLog);
    WriteoffBalanceResultEnum Execute(IList<Guid> superbillUids);
    void WriteOffDetailsForPatient(Guid superbillUid);

    void SetUpdateSuperbillsStatusWarningEventHandler(EventHandler<UpdateSuperbills.UpdateSuperbillsWarningEventArgs> eventHandler);
    /// <summary>
    /// Settable flag telling whether a status change was applied, so callers can read it or reset
    /// it.
    /// </summary>
    bool WasSuperbillStatusChangeApplied { get; set; }
  }
}
