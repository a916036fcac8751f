/*
 * Lets the user forward a visit note to a supervisor for co-signing, bound to a VisitCoSign
 * object. InitDOControl stores that object and must run before LoadData and SaveData, which both
 * read it. LoadData sets the forward checkbox and the form's accept button from the stored
 * co-signer, the mandatory-cosignature rule and whether the visit is completed. SaveData refuses
 * to save a forward that has no supervisor and asks before removing an existing forward. It
 * deletes the bound object when no supervisor is chosen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Neo;
using Neo.Framework;
using Neo.Core;

using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	/// <summary>
	/// Summary description for ControlCosign.
	/// </summary>
	public class ControlCosign : PrmDOUserControl
	{
		private PrmCheckBox PrmCheckBoxMessage;
		private PrmCheckBox prmCheckBoxCosign;
        private FindTextControl findTextControlCosinger;

		/// <summary>
		/// Set in LoadData only when a stored co-signer exists on a row that is not newly added, so
		/// SaveData can warn before un-forwarding.
		/// </summary>
		private bool bHasCosign;

		/// <summary>
		/// Stays null until InitDOControl gets a data object whose GO is not null.
		/// </summary>
		private VisitCoSign ovc;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		public ControlCosign()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.findTextControlCosinger = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.PrmCheckBoxMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxCosign = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCosinger)).BeginInit();
            this.SuspendLayout();
            // 
            // findTextControlCosinger
            // 
            this.findTextControlCosinger.AllowModifiedEvent = true;
            this.findTextControlCosinger.AlwaysUseDropDown = false;
            this.findTextControlCosinger.AutoUseParentDataObject = true;
            this.findTextControlCosinger.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlCosinger.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findTextControlCosinger.ColumnName = "CosignUid";
            this.findTextControlCosinger.ControlContextKey = "CosignUid";
            this.findTextControlCosinger.Enabled = false;
            this.findTextControlCosinger.FindTableName = "ViewProviderSupervisor";
            this.findTextControlCosinger.IgnoreHandles = null;
            this.findTextControlCosinger.Label = null;
            this.findTextControlCosinger.Location = new System.Drawing.Point(16, 40);
            this.findTextControlCosinger.Modified = false;
            this.findTextControlCosinger.MultiSelect = false;
            this.findTextControlCosinger.Name = "findTextControlCosinger";
            this.findTextControlCosinger.NameColumnName = "Cosign.FullName";
            this.findTextControlCosinger.ReadOnly = false;
            this.findTextControlCosinger.RelationStoredProcedure = null;
            this.findTextControlCosinger.RelationTable = null;
            this.findTextControlCosinger.Required = false;
            this.findTextControlCosinger.SaveWhenModified = false;
            this.findTextControlCosinger.Size = new System.Drawing.Size(360, 24);
            this.findTextControlCosinger.TabIndex = 2;
            this.findTextControlCosinger.ToolTipText = "";
            // 
            // PrmCheckBoxMessage
            // 
            this.PrmCheckBoxMessage.AllowModifiedEvent = true;
            this.PrmCheckBoxMessage.ColumnName = "IsMessage";
            this.PrmCheckBoxMessage.ControlContextKey = "IsMessage";
            this.PrmCheckBoxMessage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.PrmCheckBoxMessage.Location = new System.Drawing.Point(16, 72);
            this.PrmCheckBoxMessage.Modified = false;
            this.PrmCheckBoxMessage.Name = "PrmCheckBoxMessage";
            this.PrmCheckBoxMessage.Required = false;
            this.PrmCheckBoxMessage.SaveWhenModified = false;
            this.PrmCheckBoxMessage.Size = new System.Drawing.Size(288, 20);
            this.PrmCheckBoxMessage.TabIndex = 3;
            this.PrmCheckBoxMessage.Text = "Send me a message when the note is approved";
            // 
            // prmCheckBoxCosign
            // 
            this.prmCheckBoxCosign.AllowModifiedEvent = true;
            this.prmCheckBoxCosign.ColumnName = null;
            this.prmCheckBoxCosign.ControlContextKey = null;
            this.prmCheckBoxCosign.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.prmCheckBoxCosign.Location = new System.Drawing.Point(16, 16);
            this.prmCheckBoxCosign.Modified = false;
            this.prmCheckBoxCosign.Name = "prmCheckBoxCosign";
            this.prmCheckBoxCosign.Required = false;
            this.prmCheckBoxCosign.SaveWhenModified = false;
            this.prmCheckBoxCosign.Size = new System.Drawing.Size(224, 20);
            this.prmCheckBoxCosign.TabIndex = 0;
            this.prmCheckBoxCosign.Text = "Forward note for co-sign and  approve to:";
            this.prmCheckBoxCosign.CheckedChanged += new System.EventHandler(this.prmCheckBoxCosign_CheckedChanged);
            // 
            // ControlCosign
            // 
            this.Controls.Add(this.prmCheckBoxCosign);
            this.Controls.Add(this.PrmCheckBoxMessage);
            this.Controls.Add(this.findTextControlCosinger);
            this.Name = "ControlCosign";
            this.Size = new System.Drawing.Size(416, 112);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCosinger)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		

		
		private void prmCheckBoxCosign_CheckedChanged(object sender, System.EventArgs e)
		{
			if (prmCheckBoxCosign.Checked)
			{
				findTextControlCosinger.Enabled = true;
			}
			else
			{
				findTextControlCosinger.Enabled = false;
				// Clearing the selection on uncheck leaves no supervisor, so SaveData deletes the
				// bound object.
				findTextControlCosinger.SelectedItems.Clear();
				findTextControlCosinger.Text = "";
			}

			PrmCheckBoxMessage.Enabled = prmCheckBoxCosign.Checked;
		}


		

		#region ControlMethod
		public override void InitDOControl(PrmDataObject dataObjectParm)
		{
			if (dataObjectParm.GO!=null)
			{
				base.InitDOControl(dataObjectParm);
				ovc = (VisitCoSign)dataObjectParm.GO;                
                
                // Adds the completing provider's uid to the supervisor picker's context under
                // ProviderUid.
                findTextControlCosinger.ControlContext.Add("ProviderUid", new ControlContextValue(ovc.CompletedUid));				
			}

		}

		public override void LoadData()
		{
			base.LoadData ();

			if (!ovc.IsDBNullValue("CosignUid"))
			{
				prmCheckBoxCosign.Checked = true;
				((PrmButton)((PrmForm)this.ParentDOForm).AcceptButton).Enabled = true;

                // The CosignUid of an added row was not loaded from a saved record, so it does not
                // count as already forwarded.
                if (ovc.Row.RowState != System.Data.DataRowState.Added)
                {
				    bHasCosign = true;
                }
			}

			// A provider who requires a cosignature on a completed visit cannot opt out: the
			// checkbox is forced on and locked, and the picker becomes required.
			if (ovc.Completed.ProviderPerson.MandatoryCosignature && ovc.Visit.IsCompleted )
			{
				prmCheckBoxCosign.Checked = true;
				prmCheckBoxCosign.Enabled = false;
				findTextControlCosinger.Required = true;
				((PrmButton)((PrmForm)this.ParentDOForm).AcceptButton).Enabled = true;
			}

            if (!ovc.Visit.IsCompleted)
            {
				prmCheckBoxCosign.Checked = true;
                ((PrmButton)((PrmForm)this.ParentDOForm).AcceptButton).Enabled = true;
            }
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// Because && binds tighter than ||, this reads as checked OR (mandatory AND
			// completed).
			if (prmCheckBoxCosign.Checked || ovc.Completed.ProviderPerson.MandatoryCosignature && ovc.Visit.IsCompleted)
			{
				if (findTextControlCosinger.SelectedItems.Count == 0)
				{
					System.Windows.Forms.MessageBox.Show("You are required to forward the note to your supervisor.");
					return false;
				}
			}

			// Reaching here with no selection means forwarding is off, so this confirms removing a
			// previously saved forward.
			if (bHasCosign && findTextControlCosinger.SelectedItems.Count==0 )
			{
				if ( MessageBox.Show("This note has already been forwarded, Are you sure you wish to un-forward this note?", "Already forwarded", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					return false;
			}


			bool retVal = base.SaveData (bBypassRequiredCheck);

			// Runs whatever the base save returned.
			if (findTextControlCosinger.SelectedItems.Count==0)
			{	
			this.DataObject.GO.Delete();
			}

			return retVal;
		}

		#endregion
	}
}
