/*
 * Shows an immunization history's ImmzCPII records as a spread of ControlCPIIItem rows.
 * InitDOControl must run before LoadData or SaveData, since it sets the history both of them read.
 * SaveData links every row to that history before the base save runs, and CanEdit sets the enabled
 * state of the spread and its rows.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
  public class ForecastCVXAndDates
  {
    public string cvxCode { get; set; }
    public string cvxDesc { get; set; }
    public string dueDate { get; set; }
    public string earliestDate { get; set; }
  }

  public class ControlCPII : PrmDOUserControl
  {
    

    private cyviRix.Prm.BusinessObject.ImmunizationHistory hist;
    private bool canEdit;
    private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread prmUserControlSpread1;
    private System.ComponentModel.IContainer components;

    public ControlCPII()
    {
      this.InitializeComponent();
    }

    public override void InitDOControl(PrmDataObject dataObject)
    {
      base.InitDOControl(dataObject);

      if (dataObject != null)
      {
        // hist stays unset when dataObject is null, so LoadData and SaveData would then
        // dereference null.
        this.hist = (cyviRix.Prm.BusinessObject.ImmunizationHistory)dataObject.GO;
      }
    }

    public override void LoadData()
    {
      base.LoadData();

      this.prmUserControlSpread1.EntityObjectList = hist.ImmzCPIIImmunizationHistory;
    }

    public override bool SaveData(bool bBypassRequiredCheck)
    {
      foreach (ImmzCPII c in this.prmUserControlSpread1.EntityObjectList)
      {
        // Newly added rows start unlinked, so every row gets the parent history's uid here.
        c.ImmunizationHistoryUid = hist.ImmunizationHistoryUid;
      }

      return base.SaveData(bBypassRequiredCheck);
    }

    public bool CanEdit
    {
      set
      {
        this.canEdit = value;
        SetReadOnlyState();
      }
    }

    private void SetReadOnlyState()
    {
      // When read-only with no row controls, disabling the whole spread is enough.
      if (!this.canEdit && this.prmUserControlSpread1.PrmDOUserControls.Count == 0)
      {
        this.prmUserControlSpread1.Enabled = canEdit;
      }
      else
      {
        // When read-only with rows present, the spread's own Enabled is left as it is and only
        // each row control is disabled.
        if (this.canEdit)
        {
          this.prmUserControlSpread1.Enabled = true;
        }
        foreach (PrmDOUserControl c in this.prmUserControlSpread1.PrmDOUserControls)
        {
          c.Enabled = canEdit;
        }
      }
    }

    #region Framework RoleGroup

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.prmUserControlSpread1 = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
      this.SuspendLayout();
      // 
      // prmUserControlSpread1
      // 
      this.prmUserControlSpread1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.prmUserControlSpread1.AutoScroll = true;
      this.prmUserControlSpread1.DisplayOrderColumnName = "DisplayOrder";
      this.prmUserControlSpread1.EnableDelete = true;
      this.prmUserControlSpread1.EnableNew = true;
      this.prmUserControlSpread1.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.ImmzCPII);
      this.prmUserControlSpread1.IncludeHeader = true;
      this.prmUserControlSpread1.Location = new System.Drawing.Point(15, 0);
      this.prmUserControlSpread1.Name = "prmUserControlSpread1";
      this.prmUserControlSpread1.Size = new System.Drawing.Size(1266, 263);
      this.prmUserControlSpread1.TabIndex = 0;
      this.prmUserControlSpread1.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.ControlCPIIItem" +
          "";
      this.prmUserControlSpread1.UserControlType = typeof(ControlCPIIItem);
      // 
      // ControlCPII
      // 
      this.Controls.Add(this.prmUserControlSpread1);
      this.Name = "ControlCPII";
      this.Size = new System.Drawing.Size(1297, 280);
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
  }
}
