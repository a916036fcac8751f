/*
 * Options panel for a maintenance job, with radio choices (nightly checked by default), an
 * other-tasks text box, a timeout spinner and an update checkbox. LoadData does nothing and
 * SaveData always returns true. The text box is enabled and required only while the other-tasks
 * radio is checked.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.JobEngine
{
  public partial class ControlMaintenanceJob : PrmDOUserControl
  {
    public ControlMaintenanceJob()
    {
      InitializeComponent();
    }

    public override void LoadData()
    {
      // no-op
    }

    public override bool SaveData(bool bBypassRequiredCheck)
    {
      return true;
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // Runs the toggle once, so the text box starts disabled and not required to match the
      // default radio.
      radioOtherTasks_CheckedChanged(null, EventArgs.Empty);
    }
    /// <summary>
    /// Uses neither sender nor e, so the null call from OnLoad is fine.
    /// </summary>
    private void radioOtherTasks_CheckedChanged(object sender, EventArgs e)
    {
      if (!radioOtherTasks.Checked)
      {
        textOtherTasks.Enabled = false;
        textOtherTasks.Required = false;
      }
      else
      {
        textOtherTasks.Enabled = true;
        textOtherTasks.Required = true;
      }
    }
  }
}
