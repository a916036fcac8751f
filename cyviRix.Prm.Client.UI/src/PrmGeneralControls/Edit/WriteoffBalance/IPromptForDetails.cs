/*
 * Prompts for write-off details for the selected superbills, given an entity type and a write-off
 * type; the bool gives the outcome and UserSpecifiedArguments holds what was entered.
 */
using cyviRix.FrameworkBO.Services.Financials.Models;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance;
using Neo.Core;
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
  public interface IPromptForDetails
  {
    bool Prompt(ObjectContext objectContext, IList<Guid> selectedSuperbillUids, AR_SuperbillBalanceWriteoffEntityTypeEnum entityType, WriteoffTypeEnum writeoffType);
    UserSpecifiedArguments UserSpecifiedArguments { get; }
  }
}
