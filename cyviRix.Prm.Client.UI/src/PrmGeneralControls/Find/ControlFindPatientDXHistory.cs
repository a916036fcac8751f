/*
 * Find panel for patient diagnosis history that offers external ID and name boxes and narrows
 * results by patient and DSM axis. OnLoad picks an axis text from the find table name and stores
 * it in the control context. The static AppendFindQualifierContext then turns the context's
 * PatientUid and PatientDxAxis entries into qualifier conditions.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindPatientDXHistory.
	/// </summary>
	public class ControlFindPatientDXHistory : ControlFindBase
	{
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelExternalID;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxExternalID;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxName;

		public ControlFindPatientDXHistory() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public ControlFindPatientDXHistory(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Each known table name maps to one axis label; PatientDxAxisIAxisIIPrimaryDiagnosis
			// stores "Axis I;Axis II", which AppendFindQualifierContext splits on ';'. Any other
			// table name adds no axis, so no DSMAxis condition is built.
			if (this.FindDBAccess.FindTableName == "PatientDxAxisI")
				this.ControlContext.Add("PatientDxAxis", "Axis I");
			else if (this.FindDBAccess.FindTableName == "PatientDxAxisII")
				this.ControlContext.Add("PatientDxAxis", "Axis II");
			else if (this.FindDBAccess.FindTableName == "PatientDxAxisIII")
				this.ControlContext.Add("PatientDxAxis", "Axis III");
			else if (this.FindDBAccess.FindTableName == "PatientDxAxisIV")
				this.ControlContext.Add("PatientDxAxis", "Axis IV");
			else if (this.FindDBAccess.FindTableName == "PatientDxAxisIAxisIIPrimaryDiagnosis")
				this.ControlContext.Add("PatientDxAxis", "Axis I" + ";" + "Axis II");
		}

        #region Control Find Base Properties
        public override string ExternalIdText
		{
			get { return this.textBoxExternalID.Text; }
			set { this.textBoxExternalID.Text = value; }
		}

        public override string NameText
        {
            get { return this.textBoxName.Text; }
            set { this.textBoxName.Text = value; }
        }

        /// <summary>
        /// The name text box is the control the base works with for names.
        /// </summary>
        protected override Control NameControl
        {
            get { return this.textBoxName; }
        }

        protected override Control ExternalIDControl
        {
            get { return null; }
        }

        #endregion

        #region AppendFindQualifierContext
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
		{
			// PatientUid may be stored wrapped in a ControlContextValue, whose Value is used, or
			// as a plain Guid, which is used only when not Guid.Empty; the plain value is cast to
			// Guid, so any other type stored there throws.
			ControlContextValue ccv = controlContext["PatientUid"] as ControlContextValue;

			if (ccv != null)
			{
				qualifier.AppendCondition("PatientUid", ccv.Value);
			}
			else if (controlContext["PatientUid"] != null && (Guid)controlContext["PatientUid"] != System.Guid.Empty)
			{
				qualifier.AppendCondition("PatientUid", controlContext["PatientUid"]);
			}
			
			string patientDXAxis = controlContext["PatientDxAxis"] as string;

			if (!string.IsNullOrEmpty(patientDXAxis))
			{
				// For example "Axis I;Axis II" becomes two values, and the condition matches a
				// DSMAxis equal to either one.
				string[] stringArray= patientDXAxis.Split(';');
				qualifier.AppendMultipleOrCondition("DSMAxis", DynamicQualifier.ComparisonType.Equal, stringArray);
			}
		}
        #endregion

        #region Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalID
            // 
            this.labelExternalID.AutoSize = true;
            this.labelExternalID.Location = new System.Drawing.Point(10, 8);
            this.labelExternalID.Name = "labelExternalID";
            this.labelExternalID.Size = new System.Drawing.Size(76, 17);
            this.labelExternalID.TabIndex = 0;
            this.labelExternalID.Text = "External ID";
            this.labelExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(10, 37);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(45, 17);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxExternalID
            // 
            this.textBoxExternalID.Location = new System.Drawing.Point(94, 8);
            this.textBoxExternalID.Name = "textBoxExternalID";
            this.textBoxExternalID.Size = new System.Drawing.Size(119, 27);
            this.textBoxExternalID.TabIndex = 2;
            // 
            // textBoxName
            // 
            this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName.Location = new System.Drawing.Point(94, 37);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(381, 27);
            this.textBoxName.TabIndex = 3;
            // 
            // ControlFindPatientDXHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.textBoxExternalID);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelExternalID);
            this.Name = "ControlFindPatientDXHistory";
            this.Size = new System.Drawing.Size(486, 67);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
