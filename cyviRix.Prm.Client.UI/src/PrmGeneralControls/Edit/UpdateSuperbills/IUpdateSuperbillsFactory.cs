/*
 * Disposable factory that creates the update-selected-superbills workflow for a parent form, a
 * reason and a recompute sync helper, and offers a getter for an instance.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
  public interface IUpdateSuperbillsFactory : IDisposable
  {
    IUpdateSelectedSuperbills CreateUpdateSelectedSuperbills(PrmForm parentForm, string reason, RecomputeSyncHelper recomputeSyncHelper);
    IUpdateSelectedSuperbills GetUpdateSelectedSuperbills();
  }
}
