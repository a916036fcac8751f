/*
 * Disposable factory that creates the write-off workflow for a parent form and a reason, with a
 * getter for an instance.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
  internal interface IWriteoffSuperbillBalanceFactory : IDisposable
  {
    IWriteoffSuperbillBalance CreateWriteoffSuperbillBalance(PrmForm parentForm, string reason);
    IWriteoffSuperbillBalance GetWriteoffSuperbillBalance();
  }
}
