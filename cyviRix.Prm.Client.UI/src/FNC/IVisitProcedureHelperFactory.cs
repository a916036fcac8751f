/*
 * Builds a visit-procedure helper bound to a parent window handle and an FNC parent.
 */
using cyviRix.Prm.Client.Interfaces;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.FNC
{
  public interface IVisitProcedureHelperFactory
  {
    IVisitProcedureHelper Create(IWin32Window parentWindowHandle, IFNCParent fncParent);
  }
}
