/*
 * A WinForms edit control that extends the generic list editor with medication fields, choosing
 * which of them show, bind and are required from the runtime type of the bound object. LoadData
 * checks whether the object is a frequency, route or unit list and sets up the extra text boxes
 * before the base load runs. SaveData runs the base save first and, only if it succeeds, gives an
 * unpositioned entry a DisplayOrder one past the highest existing row. InitializeComponent builds
 * the layout, with most medication fields hidden until LoadData shows them.
 */
using System.Collections;
using System.ComponentModel;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

public class ControlMedicationGenericList : ControlGenericList
{
    private IContainer components;

    protected PrmLabel labelPrescriptionText;

    /// <summary>
    /// Bound to the PrescriptionText column and shown only for unit lists; otherwise it stays
    /// hidden and has no column name.
    /// </summary>
    protected PrmTextBox textBoxWriteInstructions;

    /// <summary>
    /// Visible and bound to PatientInstructions for every list type; LoadData marks it Required
    /// only for frequency and route lists.
    /// </summary>
    protected PrmTextBox textBoxPatientInstructions;

    protected PrmLabel labelPatient;

    protected PrmTextBox textBoxProfessionalInstructions;

    protected PrmLabel labelProfessionalInstructions;

    protected PrmLabel labelDosesPerDay;

    /// <summary>
    /// Accepts integer input; shown and bound to DosesPerDay only for frequency lists.
    /// </summary>
    protected PrmTextBox textBoxDosesPerDay;

    public ControlMedicationGenericList()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Returns one more than the highest DisplayOrder among all rows, so rows ordered 1, 3 and 7
    /// give 8; an empty list gives 1.
    /// </summary>
    private int GetNextDisplayOrder()
    {
        int num = 0;
        IList list = base.DataObject.FetchAllRows(-1);
        foreach (object item in list)
        {
            IEntityObject entityObject = item as IEntityObject;
            // Each row's DisplayOrder must unbox to int, or the cast throws.
            int num2 = (int)((IGeneralObject)entityObject).GetProperty("DisplayOrder");
            if (num2 > num)
            {
                num = num2;
            }
        }

        // With no rows num stays 0, so the pre-increment yields 1.
        return ++num;
    }

    public override void LoadData()
    {
        // Type-specific columns and Required flags are set before base.LoadData so they are in
        // place when it runs; a list of another type keeps the designer defaults.
        if (base.DataObject.GO is ListMedicationFrequency)
        {
            textBoxPatientInstructions.Required = true;
            labelDosesPerDay.Visible = true;
            textBoxDosesPerDay.Visible = true;
            textBoxDosesPerDay.ColumnName = "DosesPerDay";
            textBoxDosesPerDay.ControlContextKey = "DosesPerDay";
        }
        else if (base.DataObject.GO is ListMedicationRoute)
        {
            textBoxPatientInstructions.Required = true;
        }
        else if (base.DataObject.GO is ListMedicationUnit)
        {
            labelPrescriptionText.Visible = true;
            textBoxWriteInstructions.Visible = true;
            textBoxWriteInstructions.ColumnName = "PrescriptionText";
            textBoxWriteInstructions.ControlContextKey = "PrescriptionText";
            labelProfessionalInstructions.Visible = true;
            textBoxProfessionalInstructions.Visible = true;
            textBoxProfessionalInstructions.ColumnName = "ProfessionalInstructions";
            textBoxProfessionalInstructions.ControlContextKey = "ProfessionalInstructions";
        }

        base.LoadData();
    }

    public override bool SaveData(bool bBypassRequiredCheck)
    {
        if (base.SaveData(bBypassRequiredCheck))
        {
            // Zero marks an entry with no position yet; existing positions are kept, and numbering
            // happens only after the base save succeeds.
            int num = (int)base.DataObject.GO.GetProperty("DisplayOrder");
            if (num == 0)
            {
                num = GetNextDisplayOrder();
                base.DataObject.GO.SetProperty("DisplayOrder", num);
            }

            return true;
        }

        return false;
    }

    /// <summary>
    /// Disposes the designer container first, then lets the base control release the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Moves the inherited ID, name and notes controls and places the medication fields below the
    /// notes, at heights 174 to 272. Each SetChildIndex(…, 0) call brings its control to the front,
    /// so the last one called ends up on top.
    /// </summary>
    private void InitializeComponent()
    {
        this.labelPrescriptionText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.textBoxWriteInstructions = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
        this.textBoxPatientInstructions = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
        this.labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.textBoxProfessionalInstructions = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
        this.labelProfessionalInstructions = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.labelDosesPerDay = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.textBoxDosesPerDay = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
        ((System.ComponentModel.ISupportInitialize)this._textBoxName).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this._textExternalID).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this._textBoxNotes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.textBoxWriteInstructions).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.textBoxPatientInstructions).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.textBoxProfessionalInstructions).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.textBoxDosesPerDay).BeginInit();
        this.SuspendLayout();
        // 
        // _textBoxName
        // 
        this._textBoxName.Location = new System.Drawing.Point(176, 39);
        this._textBoxName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this._textBoxName.Size = new System.Drawing.Size(364, 25);
        // 
        // _labelName
        // 
        this._labelName.Location = new System.Drawing.Point(5, 39);
        this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        // 
        // _textExternalID
        // 
        this._textExternalID.Location = new System.Drawing.Point(176, 5);
        this._textExternalID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this._textExternalID.Size = new System.Drawing.Size(120, 27);
        // 
        // _labelID
        // 
        this._labelID.Location = new System.Drawing.Point(5, 5);
        this._labelID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        // 
        // _checkBoxInactive
        // 
        this._checkBoxInactive.Location = new System.Drawing.Point(8, 296);
        this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        // 
        // _textBoxNotes
        // 
        this._textBoxNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this._textBoxNotes.Location = new System.Drawing.Point(176, 74);
        this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this._textBoxNotes.Size = new System.Drawing.Size(364, 90);
        // 
        // _labelNotes
        // 
        this._labelNotes.Location = new System.Drawing.Point(5, 74);
        this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        // 
        // checkUserDefined
        // 
        this.checkUserDefined.Location = new System.Drawing.Point(121, 298);
        this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        // 
        // labelPrescriptionText
        // 
        this.labelPrescriptionText.AutoSize = true;
        this.labelPrescriptionText.Location = new System.Drawing.Point(5, 176);
        this.labelPrescriptionText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.labelPrescriptionText.Name = "labelPrescriptionText";
        this.labelPrescriptionText.Size = new System.Drawing.Size(114, 17);
        this.labelPrescriptionText.TabIndex = 14;
        this.labelPrescriptionText.Text = "Prescription Text";
        this.labelPrescriptionText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.labelPrescriptionText.Visible = false;
        // 
        // textBoxWriteInstructions
        // 
        this.textBoxWriteInstructions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.textBoxWriteInstructions.Location = new System.Drawing.Point(176, 174);
        this.textBoxWriteInstructions.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.textBoxWriteInstructions.Mask = null;
        this.textBoxWriteInstructions.Name = "textBoxWriteInstructions";
        this.textBoxWriteInstructions.OnEnterValue = null;
        this.textBoxWriteInstructions.Size = new System.Drawing.Size(364, 27);
        this.textBoxWriteInstructions.TabIndex = 15;
        this.textBoxWriteInstructions.Visible = false;
        // 
        // textBoxPatientInstructions
        // 
        this.textBoxPatientInstructions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.textBoxPatientInstructions.ColumnName = "PatientInstructions";
        this.textBoxPatientInstructions.ControlContextKey = "PatientInstructions";
        this.textBoxPatientInstructions.Location = new System.Drawing.Point(176, 207);
        this.textBoxPatientInstructions.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.textBoxPatientInstructions.Mask = null;
        this.textBoxPatientInstructions.Name = "textBoxPatientInstructions";
        this.textBoxPatientInstructions.OnEnterValue = null;
        this.textBoxPatientInstructions.Size = new System.Drawing.Size(364, 27);
        this.textBoxPatientInstructions.TabIndex = 17;
        // 
        // labelPatient
        // 
        this.labelPatient.AutoSize = true;
        this.labelPatient.Location = new System.Drawing.Point(5, 209);
        this.labelPatient.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.labelPatient.Name = "labelPatient";
        this.labelPatient.Size = new System.Drawing.Size(128, 17);
        this.labelPatient.TabIndex = 16;
        this.labelPatient.Text = "Patient Instructions";
        this.labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // textBoxProfessionalInstructions
        // 
        this.textBoxProfessionalInstructions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.textBoxProfessionalInstructions.Location = new System.Drawing.Point(176, 272);
        this.textBoxProfessionalInstructions.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.textBoxProfessionalInstructions.Mask = null;
        this.textBoxProfessionalInstructions.Name = "textBoxProfessionalInstructions";
        this.textBoxProfessionalInstructions.OnEnterValue = null;
        this.textBoxProfessionalInstructions.Size = new System.Drawing.Size(364, 27);
        this.textBoxProfessionalInstructions.TabIndex = 19;
        this.textBoxProfessionalInstructions.Visible = false;
        // 
        // labelProfessionalInstructions
        // 
        this.labelProfessionalInstructions.AutoSize = true;
        this.labelProfessionalInstructions.Location = new System.Drawing.Point(5, 273);
        this.labelProfessionalInstructions.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.labelProfessionalInstructions.Name = "labelProfessionalInstructions";
        this.labelProfessionalInstructions.Size = new System.Drawing.Size(162, 17);
        this.labelProfessionalInstructions.TabIndex = 18;
        this.labelProfessionalInstructions.Text = "Professional Instructions";
        this.labelProfessionalInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.labelProfessionalInstructions.Visible = false;
        // 
        // labelDosesPerDay
        // 
        this.labelDosesPerDay.AutoSize = true;
        this.labelDosesPerDay.Location = new System.Drawing.Point(5, 242);
        this.labelDosesPerDay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.labelDosesPerDay.Name = "labelDosesPerDay";
        this.labelDosesPerDay.Size = new System.Drawing.Size(103, 17);
        this.labelDosesPerDay.TabIndex = 20;
        this.labelDosesPerDay.Text = "Doses Per Day";
        this.labelDosesPerDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.labelDosesPerDay.Visible = false;
        // 
        // textBoxDosesPerDay
        // 
        this.textBoxDosesPerDay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.textBoxDosesPerDay.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Int;
        this.textBoxDosesPerDay.Location = new System.Drawing.Point(176, 240);
        this.textBoxDosesPerDay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.textBoxDosesPerDay.Mask = null;
        this.textBoxDosesPerDay.Name = "textBoxDosesPerDay";
        this.textBoxDosesPerDay.OnEnterValue = null;
        this.textBoxDosesPerDay.Size = new System.Drawing.Size(151, 27);
        this.textBoxDosesPerDay.TabIndex = 21;
        this.textBoxDosesPerDay.Visible = false;
        // 
        // ControlMedicationGenericList
        // 
        this.Controls.Add(this.textBoxDosesPerDay);
        this.Controls.Add(this.labelDosesPerDay);
        this.Controls.Add(this.textBoxProfessionalInstructions);
        this.Controls.Add(this.labelProfessionalInstructions);
        this.Controls.Add(this.textBoxPatientInstructions);
        this.Controls.Add(this.textBoxWriteInstructions);
        this.Controls.Add(this.labelPrescriptionText);
        this.Controls.Add(this.labelPatient);
        this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.Name = "ControlMedicationGenericList";
        this.Size = new System.Drawing.Size(547, 324);
        this.Controls.SetChildIndex(this.labelPatient, 0);
        this.Controls.SetChildIndex(this.labelPrescriptionText, 0);
        this.Controls.SetChildIndex(this.textBoxWriteInstructions, 0);
        this.Controls.SetChildIndex(this.checkUserDefined, 0);
        this.Controls.SetChildIndex(this._labelID, 0);
        this.Controls.SetChildIndex(this._textExternalID, 0);
        this.Controls.SetChildIndex(this._labelName, 0);
        this.Controls.SetChildIndex(this._textBoxName, 0);
        this.Controls.SetChildIndex(this._labelNotes, 0);
        this.Controls.SetChildIndex(this._textBoxNotes, 0);
        this.Controls.SetChildIndex(this._checkBoxInactive, 0);
        this.Controls.SetChildIndex(this.textBoxPatientInstructions, 0);
        this.Controls.SetChildIndex(this.labelProfessionalInstructions, 0);
        this.Controls.SetChildIndex(this.textBoxProfessionalInstructions, 0);
        this.Controls.SetChildIndex(this.labelDosesPerDay, 0);
        this.Controls.SetChildIndex(this.textBoxDosesPerDay, 0);
        ((System.ComponentModel.ISupportInitialize)this._textBoxName).EndInit();
        ((System.ComponentModel.ISupportInitialize)this._textExternalID).EndInit();
        ((System.ComponentModel.ISupportInitialize)this._textBoxNotes).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.textBoxWriteInstructions).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.textBoxPatientInstructions).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.textBoxProfessionalInstructions).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.textBoxDosesPerDay).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
