/*
 * Job panel with a max-rows text box bound to the maxRows column.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.JobEngine
{
  public partial class ControlPQRIHistoryUpdate : PrmDOUserControl
  {
    public ControlPQRIHistoryUpdate()
    {
      InitializeComponent();
    }

    public override void LoadData()
    {
      // no-op
    }

    public override bool SaveData(bool bBypassRequiredCheck)
    {
      // Reports success whether or not the required check is bypassed.
      return true;
    }
  }
}
