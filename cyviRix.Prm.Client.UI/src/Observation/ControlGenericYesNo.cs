/*
 * A yes/no observation entry control: three radio buttons (Yes, No, none) map to the strings
 * "Yes", "No" and "", which are written into an observation value object and read back from it. A
 * CheckedChanged event on any button marks the control modified and runs Calculate, which stores
 * the string and raises the change notification. AssignValues does the reverse, setting the
 * buttons from the stored value. Both share the assigningValues flag, so calls made while either
 * one is working return early instead of feeding back into each other. SaveData deletes the stored
 * value when the control is left with no answer.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Observation
{
  public class ControlGenericYesNo
    : ControlObservationBase, IObservation
  {
    public ControlGenericYesNo()
    {
      InitializeComponent();
    }

    protected override void SetupEntryMode()
    {
      // The tooltips quote the label text; with no label they are cleared so no stale text
      // remains.
      if (!string.IsNullOrEmpty(LabelText))
      {
        radioButtonYes.ToolTipText = "Press if \"" + LabelText + "\" is \"yes\" or \"true\".";
        radioButtonNo.ToolTipText = "Press if \"" + LabelText + "\" is \"no\" or \"false\".";
      }
      else
      {
        radioButtonYes.ToolTipText = "";
        radioButtonNo.ToolTipText = "";
      }
      Populate();
    }

    protected override void Calculate()
    {
      // When called off the UI thread, the method reposts itself to the control's thread with
      // BeginInvoke and returns, so the work runs later, asynchronously.
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new MethodInvoker(() =>
        {
          Calculate();
        }));
        return;
      }

      // Button changes made by AssignValues arrive here while the flag is set and are ignored.
      if (assigningValues) return;
      if (radioButtonYes.Checked)
      {
        _stringValue = "Yes";
      }
      else if (radioButtonNo.Checked)
      {
        _stringValue = "No";
      }
      else
      {
        _stringValue = "";
      }

      // Only a modified control writes to the observation value; the null check covers the case
      // where none exists after CreateObservationValue, and the notification is still raised.
      if (Modified)
      {
        CreateObservationValue();
        if (_observationValue != null)
        {
          _observationValue.EnteredByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
          _observationValue.ObservationValue = _stringValue;
          // The flag is held around UpdateCompleted so any Calculate or AssignValues reached
          // during it returns at once.
          assigningValues = true;
          _observationValue.UpdateCompleted();
          assigningValues = false;
        }

        OnObservationChanged();
      }
    }

    protected override void AssignValues()
    {
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new MethodInvoker(() =>
        {
          AssignValues();
        }));
        return;
      }
      if (assigningValues) return;

      assigningValues = true;
      _stringValue = "";
      // Starting from none means a missing, deleted or DB-null value shows no answer; matching is
      // case-insensitive, so "YES" checks Yes and "maybe" leaves none.
      radioButtonNone.Checked = true;

      if (_observationValue != null && !_observationValue.IsDeleted && !_observationValue.IsDBNullValue("ObservationValue"))
      {
        if (_observationValue.ObservationValue.ToLower() == "yes")
        {
          radioButtonYes.Checked = true;
        }
        else if (_observationValue.ObservationValue.ToLower() == "no")
        {
          radioButtonNo.Checked = true;
        }
        else
        {
          radioButtonNone.Checked = true;
        }
      }

      // Loading stored data is not a user edit, so the modified state is reset.
      modified = false;
      assigningValues = false;
    }

    public override bool SaveData(bool bBypassRequiredCheck)
    {
      if (Modified)
      {
        Calculate();
        // After Calculate, an existing value with none selected is deleted and AssignValues
        // redisplays the cleared state.
        if (_observationValue != null && !_observationValue.IsDeleted && !HasData)
        {
          _observationValue.Delete();
          AssignValues();
        }

        modified = false;
      }

      // Returns true whether or not anything was written.
      return true;
    }

    protected override String GetAnswer()
    {
      if (radioButtonYes.Checked)
      {
        return "Yes";
      }
      else if (radioButtonNo.Checked)
      {
        return "No";
      }
      return "";
    }

    protected override void SetAnswer(String value)
    {
      // Resetting to none first makes null, empty or unrecognized text clear the answer.
      radioButtonNone.Checked = true;
      if (!String.IsNullOrEmpty(value))
      {
        if (value.ToLower() == "yes")
        {
          radioButtonYes.Checked = true;
        }
        else if (value.ToLower() == "no")
        {
          radioButtonNo.Checked = true;
        }
      }
    }

    protected void changed(object sender, EventArgs e)
    {
      Modified = true;
      Calculate();
    }

    protected void modifiedChanged(object sender, EventArgs e)
    {
      Modified = true;
    }

    #region Properties

    /// <summary>
    /// Returns <c>true</c> if generic Yes/No has value.
    /// </summary>
    [Category(" Dralano")]
    [Description("Returns \"true\" if generic Yes/No has value.")]
    public override bool HasData
    {
      get
      {
        // The none button being checked is the only state counted as no data.
        return !radioButtonNone.Checked;
      }
    }

    /// <summary>
    /// Gets or sets the text in the vitals control's label.
    /// </summary>
    [Category(" Dralano")]
    [Description("Gets or sets the text in the vitals control's label.")]
    [DefaultValue("Number")]
    public override String LabelText
    {
      get { return base.LabelText; }
      set { base.LabelText = value; }
    }

    /// <summary>
    /// Returns <c>true</c> when the vital element supports english and metric values.
    /// </summary>
    [Category(" Dralano")]
    [Description("Returns \"true\" when the vital element supports english and metric values.")]
    public override bool SupportsEnglishMetric
    {
      get { return false; }
    }

    /// <summary>
    /// Returns <c>true</c> when the vital element is a number.
    /// </summary>
    [Category(" Dralano")]
    [Description("Returns \"true\" when the vital element is a number.")]
    public override bool Numerical
    {
      get { return false; }
    }

    #endregion Properties

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Dispose

    #region Designer

    private System.ComponentModel.IContainer components = null;

    private PrmRadioButton radioButtonYes;
    private PrmRadioButton radioButtonNo;
    private PrmRadioButton radioButtonNone;

    /// <summary>
    /// The none button starts checked, so a new control holds no answer.
    /// </summary>
    private void InitializeComponent()
    {
      this.radioButtonYes = new PrmRadioButton();
      this.radioButtonNo = new PrmRadioButton();
      this.radioButtonNone = new PrmRadioButton();
      this.panelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelLink
      // 
      this.labelLink.Size = new System.Drawing.Size(54, 17);
      this.labelLink.Text = "Yes/No";
      // 
      // panelMain
      // 
      this.panelMain.Controls.Add(this.radioButtonNone);
      this.panelMain.Controls.Add(this.radioButtonNo);
      this.panelMain.Controls.Add(this.radioButtonYes);
      this.panelMain.Size = new System.Drawing.Size(199, 24);
      // 
      // radioButtonYes
      // 
      this.radioButtonYes.AutoSize = true;
      this.radioButtonYes.AutoUseParentDataObject = false;
      this.radioButtonYes.Location = new System.Drawing.Point(7, 2);
      this.radioButtonYes.Name = "radioButtonYes";
      this.radioButtonYes.Size = new System.Drawing.Size(56, 22);
      this.radioButtonYes.TabIndex = 0;
      this.radioButtonYes.TabStop = true;
      this.radioButtonYes.Text = "Yes";
      this.radioButtonYes.UseVisualStyleBackColor = true;
      this.radioButtonYes.CheckedChanged += new System.EventHandler(this.changed);
      this.radioButtonYes.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
      // 
      // radioButtonNo
      // 
      this.radioButtonNo.AutoSize = true;
      this.radioButtonNo.AutoUseParentDataObject = false;
      this.radioButtonNo.Location = new System.Drawing.Point(67, 2);
      this.radioButtonNo.Name = "radioButtonNo";
      this.radioButtonNo.Size = new System.Drawing.Size(50, 22);
      this.radioButtonNo.TabIndex = 1;
      this.radioButtonNo.TabStop = true;
      this.radioButtonNo.Text = "No";
      this.radioButtonNo.UseVisualStyleBackColor = true;
      this.radioButtonNo.CheckedChanged += new System.EventHandler(this.changed);
      this.radioButtonNo.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
      // 
      // radioButtonNone
      // 
      this.radioButtonNone.AutoSize = true;
      this.radioButtonNone.AutoUseParentDataObject = false;
      this.radioButtonNone.Checked = true;
      this.radioButtonNone.Location = new System.Drawing.Point(120, 2);
      this.radioButtonNone.Name = "radioButtonNone";
      this.radioButtonNone.Size = new System.Drawing.Size(74, 22);
      this.radioButtonNone.TabIndex = 2;
      this.radioButtonNone.TabStop = true;
      this.radioButtonNone.Text = "(none)";
      this.radioButtonNone.ToolTipText = "Press if there is no answer.";
      this.radioButtonNone.UseVisualStyleBackColor = true;
      this.radioButtonNone.CheckedChanged += new System.EventHandler(this.changed);
      this.radioButtonNone.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
      // 
      // ControlGenericYesNo
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.panelMain.ResumeLayout(false);
      this.panelMain.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion Designer
  }
}
