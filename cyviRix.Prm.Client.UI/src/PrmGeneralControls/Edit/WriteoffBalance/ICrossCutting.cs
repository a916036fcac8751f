/*
 * Bundles the shared services of the write-off feature: object context creation and write-off
 * configuration.
 */
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
  public interface ICrossCutting
  {
    IObjectContextCreator ObjectContextCreator { get;}
    IWriteoffBalanceConfiguration WriteoffBalanceConfiguration { get; }
  }
}
