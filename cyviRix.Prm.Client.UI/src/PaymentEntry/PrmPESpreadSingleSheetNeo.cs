/*
 * Raises PrmKeyPress for F5 and Ctrl+F5, then lets the base spreadsheet handle every key as usual.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
  public class PrmPESpreadSingleSheetNeo : PrmSpreadSingleSheetNeo
  {
    protected override bool ProcessDialogKey(Keys keyData)
    {
      if (keyData == Keys.F5)
      {
        KeyEventArgs keyEvnt = new KeyEventArgs(keyData);
        OnPrmKeyPressEventHandler(keyEvnt);
      }
      else if (keyData == (Keys.F5 | Keys.Control))
      {
        KeyEventArgs keyEvnt = new KeyEventArgs(keyData);
        OnPrmKeyPressEventHandler(keyEvnt);
      }
      // The key is always passed on, so raising the event does not consume F5.
      return base.ProcessDialogKey(keyData);
    }

    /// <summary>
    /// Hides the inherited member of this name; handlers receive KeyEventArgs typed as EventArgs
    /// and must cast to read the key.
    /// </summary>
    public new event EventHandler PrmKeyPress;

    protected virtual void OnPrmKeyPressEventHandler(KeyEventArgs e)
    {

      if (PrmKeyPress != null)
        PrmKeyPress(this, e);
    }

   
  }
}
