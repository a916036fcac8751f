/*
 * Shows a message with a caption over a parent control and returns the user's DialogResult.
 */
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
  public interface IControlPersonCCMCPOMessage
  {
    DialogResult CCMCPOMessage(Control parent, string msg, string caption);
  }
}
