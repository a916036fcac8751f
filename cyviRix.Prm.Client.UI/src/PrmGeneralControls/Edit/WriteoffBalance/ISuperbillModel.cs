using cyviRix.FrameworkBO.Services.Financials.Models;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills;
using Neo.Core;
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
  /// <summary>
  /// Write-off and status operations on superbills.
  /// </summary>
  public interface ISuperbillModel
  {
    /// <summary> Assumes that all superbills belong to the same patient. </summary>
    AR_SuperbillBalanceWriteoffResult WriteoffBalances(IList<Guid> superbillUids, UserSpecifiedArguments userSpecifiedArguments);
    /// <summary>
    /// Looks up a superbill status by its uid.
    /// </summary>
    ListSuperbillStatus GetListSuperbillStatus(ObjectContext objectContext, Guid superbillStatusGuid);

    /// <summary> This method is similar to that of. <see cref="IUpdateSuperbillsSuperbillProxy.ApplySuperbillStatusChange"/>. The only difference is that is assumes the callers responsibility for the rule check on  AllowedProceduralStatusUids. </summary>
    bool ApplySuperbillStatusChange(ObjectContext objectContext, Guid superbillUid, ListSuperbillStatus superbillStatus, bool markAsFollowUp, cyviRix.Framework.Reporting.WorkflowLog workflowLog);

    /// <summary>
    /// Register this handler before calling ApplySuperbillStatusChange so its warnings are
    /// received.
    /// </summary>
    void SetUpdateSuperbillsStatusWarningEventHandler(EventHandler<UpdateSuperbillsWarningEventArgs> eventHandler);
  }
}
