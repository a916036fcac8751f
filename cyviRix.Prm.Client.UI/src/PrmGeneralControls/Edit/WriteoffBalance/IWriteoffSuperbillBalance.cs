/*
 * Disposable write-off workflow. Setup works from a raw selection list with entity and write-off
 * types, an optional maximum override and a log name. The remaining calls prompt, write off, save
 * and write the log.
 */
using cyviRix.FrameworkBO.Services.Financials.Models;
using System;
using System.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
  internal interface IWriteoffSuperbillBalance : IDisposable
  {
    bool Setup(IList selectedItems, AR_SuperbillBalanceWriteoffEntityTypeEnum entityType, WriteoffTypeEnum writeoffType, int? maxSuperbillsToWriteoffOverride, string workflowLogName);
    bool PromptUserForWriteoffDetails();
    WriteoffBalanceResultEnum WriteoffBalanaces();
    void WriteOffDetailsForPatient(Guid superbillUid);
    void SaveChanges();
    void WriteWorkflowLogIfNeeded();
  }
}
