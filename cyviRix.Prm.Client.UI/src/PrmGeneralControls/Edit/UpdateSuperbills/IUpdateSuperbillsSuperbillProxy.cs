/*
 * Wraps superbill operations for the update workflow, each taking an ObjectContext. It loads and
 * reloads superbills by Guid, and applies a status change, a financial attributes change or a note
 * along with a workflow log. It also reads recompute results and saves. Problems are reported
 * through three events carrying UpdateSuperbillsWarningEventArgs. RemoveDuplicateSuperbillsUids
 * turns a raw selection list into a Guid list, and the aggregate fetch covers a whole set of Guids
 * in one call.
 */
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using System;
using System.Collections;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
  public interface IUpdateSuperbillsSuperbillProxy
  {
    event EventHandler<UpdateSuperbillsWarningEventArgs> UpdateSuperbillStatusWarning;
    event EventHandler<UpdateSuperbillsWarningEventArgs> UpdateFinancialAttributesWarning;
    event EventHandler<UpdateSuperbillsWarningEventArgs> UpdateSuperbillsError;
    string Reason { get; }
    void LoadSuperbill(ObjectContext objectContext, Guid superbillUid);
    bool ApplySuperbillStatusChange(ObjectContext objectContext, ListSuperbillStatus superbillStatus, bool markAsFollowup, WorkflowLog workflowlog);
    /// <summary>
    /// This is the only change method that also takes a parent form.
    /// </summary>
    bool ApplyFinancialAttributesChange(ObjectContext objectContext, SuperbillFinancialAttributes financialAttributes, PrmForm parentForm, WorkflowLog workflowlog);
    bool AddSuperbillNote(ObjectContext objectContext, string note, bool isFollowUpAction, WorkflowLog workflowLog);
    string GetRecomputeFinacialResults(ObjectContext objectContext);
    void SaveAllUpdatedSuperbills(ObjectContext objectContext);
    List<Guid> RemoveDuplicateSuperbillsUids(IList selectedItems);
    Superbill ReloadSuperbill(ObjectContext objectContext, Guid superbillUid);
    ListSuperbillStatus GetListSuperbillStatus(ObjectContext objectContext, Guid superbillStatusGuid);
    void FetchSelectedSuperbillAggregateForEachSuperbill(ObjectContext objectContext, IList<Guid> superbillUids);
  }
}
