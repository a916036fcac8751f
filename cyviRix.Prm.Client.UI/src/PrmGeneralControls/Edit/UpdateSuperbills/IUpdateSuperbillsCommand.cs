/*
 * Command that updates superbills. Prepare receives the context, the full Guid list, the arguments
 * and a workflow log, while Execute takes one superbill Guid and returns a bool. Status-warning,
 * financial-warning and error handlers are set through separate setter methods rather than events.
 */
using System;
using Neo.Core;
using System.Collections.Generic;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
  public interface IUpdateSuperbillsCommand
  {
    void SetUpdateSuperbillsStatusWarningEventHandler(EventHandler<UpdateSuperbillsWarningEventArgs> eventHandler);
    void SetUpdateFinancialAttributesWarningEventHandler(EventHandler<UpdateSuperbillsWarningEventArgs> eventHandler);
    void SetUpdateSuperbillsErrorEventHandler(EventHandler<UpdateSuperbillsWarningEventArgs> eventHandler);
    void Prepare(ObjectContext objectContext, IList<Guid> superbillUids, UpdateSuperbillsArguments updateSuperbillsArguments, WorkflowLog workflowLog);
    bool Execute(Guid superbillUid);
  }
}
