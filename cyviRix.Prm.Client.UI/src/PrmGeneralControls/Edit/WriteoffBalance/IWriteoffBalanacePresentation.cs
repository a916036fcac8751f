/*
 * User-facing side of balance write-offs. It provides a details prompt over the selected entity
 * Guids, a too-many-selected message that includes the entity type, and the entered arguments. It
 * also shows results as error and warning key-value pairs with a workflow log.
 */
using cyviRix.FrameworkBO.Services.Financials.Models;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
  public interface IWriteoffBalanacePresentation
  {

    // prompting for the user input
    bool PromptForDetails(ObjectContext objectContext, IList<Guid> selectedEntityUids, AR_SuperbillBalanceWriteoffEntityTypeEnum entityType, WriteoffTypeEnum writeoffType);
    void ShowTooManyEntitiesSelectedMessage(int numSelected, int maxAllowed, AR_SuperbillBalanceWriteoffEntityTypeEnum entityType);
    UserSpecifiedArguments UserSpecifiedArguments { get; }

    // results and logs
    void ShowResults(IList<KeyValuePair<string, string>> errors, IList<KeyValuePair<string, string>> warnings, WorkflowLog workflowLog);
  }
}
