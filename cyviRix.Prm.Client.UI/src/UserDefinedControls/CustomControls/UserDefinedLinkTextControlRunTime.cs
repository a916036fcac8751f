/*
 * Shows a user-defined text answer whose caption is a link; clicking the link opens a search
 * dialog chosen by the configured code table and appends the picked code to the answer box.
 * LoadUserDefinedData stores the CodeTable element in _codeTable and the click handler reads it,
 * so the link does nothing until a load has supplied a known code table.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
	/// <summary>
	/// Summary description for UserDefinedLinkTextControlRunTime.
	/// </summary>
	public class UserDefinedLinkTextControlRunTime : cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls.UserDefinedTextControlRunTimeBase
	{
		/// <summary>
		/// Stays null until a load finds a non-empty CodeTable element; a later load with an empty
		/// element keeps the earlier value.
		/// </summary>
		private string _codeTable;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel labelPlaceHolder;

		public UserDefinedLinkTextControlRunTime() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
            this.labelPlaceHolder = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxControl)).BeginInit();
			this.SuspendLayout();
			// 
			// labelPlaceHolder
			// 
			this.labelPlaceHolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelPlaceHolder_LinkClicked);
			this.labelPlaceHolder.Location = new System.Drawing.Point(0, 0);
			this.labelPlaceHolder.Name = "labelPlaceHolder";
			this.labelPlaceHolder.Size = new System.Drawing.Size(160, 24);
			this.labelPlaceHolder.TabIndex = 1;
			this.labelPlaceHolder.Text = "label1";
			this.labelPlaceHolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// UserDefinedLinkTextControlRunTime
			// 
			this.Controls.Add(this.labelPlaceHolder);
			this.Name = "UserDefinedLinkTextControlRunTime";
			this.Controls.SetChildIndex(this.prmTextBoxControl, 0);
			this.Controls.SetChildIndex(this.labelPlaceHolder, 0);
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxControl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		

		private void labelPlaceHolder_LinkClicked(object sender, 
			System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Find Code Table
			if (_codeTable == null)
				return;
			// Only "DIAG10" has a handler; any other value makes the click do nothing.
			switch(_codeTable)
			{
				case "DIAG10":
					handleDiagnosis10CodeTable();
					break;
			}

		}
		private void handleDiagnosis10CodeTable()
		{
			#region Diagnosis Search for ICD10 code table link
			using (new BaseControls.PrmCursor(this))
			{
				using(cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlAddDiagnosisCodeorRange diagnosis = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlAddDiagnosisCodeorRange();

					

					using (cyviRix.Prm.Client.UI.BaseControls.FormEdit f = 
							   new cyviRix.Prm.Client.UI.BaseControls.FormEdit("Search Diagnosis", 
							   Guid.Empty, diagnosis) )
					{
						f.DontModifyCaption = true;
						DialogResult re = f.ShowDialog();
						
						// If the person selected OK
						if (f.DialogResult == DialogResult.OK )
						{
                            // Adds a ";" separator only when the box already holds non-blank text;
                            // for example, "A01" plus a pick of "B02" gives "A01;B02", while an
                            // empty box gives just "B02".
                            if (prmTextBoxControl.Text.Trim() != "")
                                prmTextBoxControl.Text += ";";
                            // Populated the diagnosis code
                            prmTextBoxControl.Text += diagnosis.dxText;

                            
						}
						return;
					} 

				}
			}
			#endregion	
		}
		public override	void LoadUserDefinedData(string inString)
		{
			#region Check for code table element
			// Call Base method
			base.LoadUserDefinedData(inString);
			if (GetElementValue("CodeTable") != string.Empty)
			{
				_codeTable = GetElementValue("CodeTable");
			}
			#endregion
		}
        protected override void setLabelText(string labelText)
        {
            // The caption goes on the link label, which is what makes it clickable.
            labelPlaceHolder.Text=labelText;
        }
	}
}
