/*
 * Dialog for creating or editing a patient's questionnaire assignment, whose controls bind by
 * column name to the RelSurveyPatient held by the base form's data object. LoadData casts that
 * object, picks the caption, then hands off to the base load. The OK button resolves the chosen
 * questionnaire through that object's context. Leaving the expiration box checks it against the
 * start date.
 */
#pragma warning disable 1591, 1573, 1572, 648
namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using cyviRix.Prm.BusinessObject;
	using cyviRix.Prm.Client.Data;
	using cyviRix.Prm.Client.Interfaces;
	using cyviRix.Prm.Client.UI.BaseControls;
	using Neo;
	
	public class FormSurvey : PrmDOForm
	{
		private PrmLabel labelName;
		private PrmLabel labelEffectiveDate;
		private PrmLabel labelExpirationDate;
		private FindTextControl findtextName;
		private FindDateBox finddateEffectiveDate;
		private FindDateBox finddateExpirationDate;
		private PrmCheckBox checkboxOneTime;
		private PrmButton buttonAccept;
		
		private PrmButton buttonCancel;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Set only in LoadData, so the OK handler, which reads its Context, relies on LoadData
		/// having run first.
		/// </summary>
		private cyviRix.Prm.BusinessObject.RelSurveyPatient _surveyPatient;
		
		public FormSurvey(cyviRix.Prm.Client.Data.PrmDataObject dataObjectParm) : 
				base(dataObjectParm)
		{
			// Required to support the Windows Form Designer
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((this.components != null))
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelEffectiveDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findtextName = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.finddateEffectiveDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
			this.finddateExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
			this.checkboxOneTime = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.buttonAccept = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findtextName)).BeginInit();
			base.SuspendLayout();
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.ContentPanel.Controls.Add(this.labelName);
			this.toolStripContainer.ContentPanel.Controls.Add(this.labelEffectiveDate);
			this.toolStripContainer.ContentPanel.Controls.Add(this.labelExpirationDate);
			this.toolStripContainer.ContentPanel.Controls.Add(this.findtextName);
			this.toolStripContainer.ContentPanel.Controls.Add(this.finddateEffectiveDate);
			this.toolStripContainer.ContentPanel.Controls.Add(this.finddateExpirationDate);
			this.toolStripContainer.ContentPanel.Controls.Add(this.checkboxOneTime);
			this.toolStripContainer.ContentPanel.Controls.Add(this.buttonCancel);
			this.toolStripContainer.ContentPanel.Controls.Add(this.buttonAccept);
			this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(2);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(464, 224);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.Margin = new System.Windows.Forms.Padding(2);
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(464, 278);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(10, 23);
			this.labelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(138, 17);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "Questionnaire Name";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelEffectiveDate
			// 
			this.labelEffectiveDate.AutoSize = true;
			this.labelEffectiveDate.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelEffectiveDate.Location = new System.Drawing.Point(10, 65);
			this.labelEffectiveDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelEffectiveDate.Name = "labelEffectiveDate";
			this.labelEffectiveDate.Size = new System.Drawing.Size(72, 17);
			this.labelEffectiveDate.TabIndex = 0;
			this.labelEffectiveDate.Text = "Start Date";
			this.labelEffectiveDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelExpirationDate
			// 
			this.labelExpirationDate.AutoSize = true;
			this.labelExpirationDate.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelExpirationDate.Location = new System.Drawing.Point(10, 108);
			this.labelExpirationDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelExpirationDate.Name = "labelExpirationDate";
			this.labelExpirationDate.Size = new System.Drawing.Size(104, 17);
			this.labelExpirationDate.TabIndex = 0;
			this.labelExpirationDate.Text = "Expiration Date";
			this.labelExpirationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findtextName
			// 
			this.findtextName.BackColor = System.Drawing.Color.White;
			this.findtextName.ColumnName = "SurveyUid";
			this.findtextName.ControlContextKey = "SurveyUid";
			this.findtextName.FindTableName = "ListSurvey";
			this.findtextName.Label = this.labelName;
			this.findtextName.Location = new System.Drawing.Point(162, 21);
			this.findtextName.Margin = new System.Windows.Forms.Padding(5);
			this.findtextName.Name = "findtextName";
			this.findtextName.NameColumnName = "Survey.Name";
			this.findtextName.Required = true;
			this.findtextName.Size = new System.Drawing.Size(278, 25);
			this.findtextName.TabIndex = 1;
			this.findtextName.ToolTipText = "";
			// 
			// finddateEffectiveDate
			// 
			this.finddateEffectiveDate.BackColor = System.Drawing.Color.White;
			this.finddateEffectiveDate.ColumnName = "EffectiveDate";
			this.finddateEffectiveDate.ControlContextKey = "EffectiveDate";
			this.finddateEffectiveDate.Label = this.labelEffectiveDate;
			this.finddateEffectiveDate.Location = new System.Drawing.Point(162, 65);
			this.finddateEffectiveDate.Margin = new System.Windows.Forms.Padding(2);
			this.finddateEffectiveDate.Name = "finddateEffectiveDate";
			this.finddateEffectiveDate.Required = true;
			this.finddateEffectiveDate.Size = new System.Drawing.Size(132, 25);
			this.finddateEffectiveDate.TabIndex = 2;
			// 
			// finddateExpirationDate
			// 
			this.finddateExpirationDate.BackColor = System.Drawing.Color.White;
			this.finddateExpirationDate.ColumnName = "ExpirationDate";
			this.finddateExpirationDate.ControlContextKey = "ExpirationDate";
			this.finddateExpirationDate.Label = this.labelExpirationDate;
			this.finddateExpirationDate.Location = new System.Drawing.Point(162, 106);
			this.finddateExpirationDate.Margin = new System.Windows.Forms.Padding(2);
			this.finddateExpirationDate.Name = "finddateExpirationDate";
			this.finddateExpirationDate.Size = new System.Drawing.Size(132, 26);
			this.finddateExpirationDate.TabIndex = 3;
			this.finddateExpirationDate.Validated += new System.EventHandler(this.finddateExpirationDate_Validated);
			// 
			// checkboxOneTime
			// 
			this.checkboxOneTime.Actions = null;
			this.checkboxOneTime.AutoSize = true;
			this.checkboxOneTime.ColumnName = "OneTime";
			this.checkboxOneTime.ControlContextKey = "OneTime";
			this.checkboxOneTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.checkboxOneTime.Location = new System.Drawing.Point(162, 156);
			this.checkboxOneTime.Margin = new System.Windows.Forms.Padding(2);
			this.checkboxOneTime.Name = "checkboxOneTime";
			this.checkboxOneTime.Size = new System.Drawing.Size(185, 21);
			this.checkboxOneTime.TabIndex = 5;
			this.checkboxOneTime.Text = "One Time Questionnaire";
			// 
			// buttonAccept
			// 
			this.buttonAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonAccept.Image = null;
			this.buttonAccept.Location = new System.Drawing.Point(286, 190);
			this.buttonAccept.Margin = new System.Windows.Forms.Padding(2);
			this.buttonAccept.Name = "buttonAccept";
			this.buttonAccept.Size = new System.Drawing.Size(75, 27);
			this.buttonAccept.TabIndex = 4;
			this.buttonAccept.Text = "OK";
			this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Image = null;
			this.buttonCancel.Location = new System.Drawing.Point(378, 190);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(2);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 27);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			// 
			// FormSurvey
			// 
			this.AcceptButton = this.buttonAccept;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(464, 278);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MinimumSize = new System.Drawing.Size(446, 226);
			this.Name = "FormSurvey";
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ContentPanel.PerformLayout();
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.findtextName)).EndInit();
			this.ResumeLayout(false);
		}
		
		protected override void LoadData()
		{
			SetCaption("Patient Questionnaires", "");
			_surveyPatient = ((cyviRix.Prm.BusinessObject.RelSurveyPatient)(DataObject.GO));
			// An editable record that has a survey gets the patient's name in the caption; a
			// record with no survey, or any read-only one, is captioned as new.
			if ((_surveyPatient.Survey != null && !IsReadOnly))
			{
				SetCaption(((IsReadOnly ? "View Questionnaire" : "Modify Questionnaire")), _surveyPatient.Patient.Person.Name);
			}
			else
			{
				SetCaption("New Questionnaire", null);
			}
			base.LoadData();
		}
		
		private void buttonAccept_Click(object sender, System.EventArgs e)
		{
            ListSurveyFactory factory = new ListSurveyFactory(_surveyPatient.Context);
            ListSurvey listSurvey = factory.FindObject(findtextName.SelectedGuid);
		}
		
		private void finddateExpirationDate_Validated(object sender, System.EventArgs e)
		{
			// Runs only when both boxes hold text. A start date one day after the expiration date
			// shows a warning and clears the expiration, while equal dates pass.
			if (((this.finddateEffectiveDate.Text != null) 
						&& ((this.finddateEffectiveDate.Text != "") 
						&& ((this.finddateExpirationDate.Text != null) 
						&& ((this.finddateExpirationDate.Text != "") 
						&& (System.DateTime.Parse(this.finddateEffectiveDate.Text) > System.DateTime.Parse(this.finddateExpirationDate.Text)))))))
			{
				MessageBox.Show("Expiration Date must be greater than Effective Date.", "Invalid date", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.finddateExpirationDate.Text = "";
			}
		}
	}
}
