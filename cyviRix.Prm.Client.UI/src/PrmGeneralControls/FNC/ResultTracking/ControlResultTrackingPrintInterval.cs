/*
 * A user control that shows a labelled timespan picker and exposes the chosen start and end dates
 * as strings. Loading defers to the base control, and saving stores nothing and reports success.
 * The OK button is enabled from the start, because the range is not required.
 */
#region Using
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
  /// <summary>
  /// Lets the user choose the date range to print for result tracking
  /// </summary>
  public class ControlResultTrackingPrintInterval : PrmDOUserControl
  {
    #region Constructor
    public ControlResultTrackingPrintInterval()
    {
      InitializeComponent();      
    }
    #endregion

    #region Overrides

    public override void LoadData()
    {
      base.LoadData();            
    }

    /// <summary>
    /// Returns true whatever bBypassRequiredCheck is, so this control never blocks saving; callers
    /// read the range through dateStart and dateEnd instead.
    /// </summary>
    public override bool SaveData(bool bBypassRequiredCheck)
    {
      return true;
    }
    #endregion

    #region Public Properties

    /// <summary>
    /// Matches Required = false on the timespan picker, so the user can confirm without choosing a
    /// range.
    /// </summary>
    public override bool OKButtonInitEnabled
    {
      get { return true; }
    }

    #endregion

    #region Code from Windows Form Designer

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components is only set when the designer adds non-visual components, so it may be null
      // here.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The picker is given prmLabelRange as its Label in InitializeComponent.
    /// </summary>
    private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan controlTimespanRange;
    private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelRange;
    private System.Guid _patientUid = Guid.Empty;

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.controlTimespanRange = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
      this.prmLabelRange = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.SuspendLayout();
      // 
      // controlTimespanRange
      // 
      this.controlTimespanRange.DateColumnName = null;
      this.controlTimespanRange.Label = this.prmLabelRange;
      this.controlTimespanRange.Location = new System.Drawing.Point(104, 39);
      this.controlTimespanRange.Name = "controlTimespanRange";
      this.controlTimespanRange.Required = false;
      this.controlTimespanRange.ShowDates = false;
      this.controlTimespanRange.Size = new System.Drawing.Size(281, 20);
      this.controlTimespanRange.TabIndex = 0;
      // 
      // prmLabelRange
      // 
      this.prmLabelRange.AutoSize = true;
      this.prmLabelRange.Location = new System.Drawing.Point(13, 39);
      this.prmLabelRange.Name = "prmLabelRange";
      this.prmLabelRange.Size = new System.Drawing.Size(63, 13);
      this.prmLabelRange.TabIndex = 1;
      this.prmLabelRange.Text = "Print Range";
      this.prmLabelRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ControlResultTrackingPrintInterval
      //       
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ControlContextKey = "Inactive";
      this.Controls.Add(this.prmLabelRange);
      this.Controls.Add(this.controlTimespanRange);
      this.Name = "ControlResultTrackingPrintInterval";
      this.Size = new System.Drawing.Size(417, 113);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    /// <summary>
    /// Converts StartDate to text and returns that text only if Uty.IsValidDate accepts it;
    /// otherwise it returns an empty string.
    /// </summary>
    public string dateStart { get
      {            
        return cyviRix.Prm.Client.UtilityLibrary.Uty.IsValidDate(controlTimespanRange.StartDate.ToString()) ? controlTimespanRange.StartDate.ToString() : "";
      } }

    /// <summary>
    /// Works like dateStart, using EndDate; an end date that fails IsValidDate comes back as an
    /// empty string.
    /// </summary>
    public string dateEnd
    {
      get
      {        
        return cyviRix.Prm.Client.UtilityLibrary.Uty.IsValidDate(controlTimespanRange.EndDate.ToString()) ? controlTimespanRange.EndDate.ToString() : "";
      }
    }
  }
}
