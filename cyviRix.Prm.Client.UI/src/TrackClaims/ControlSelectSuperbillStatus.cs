/*
 * Lets the user pick a new superbill status, with an optional insurance level, for selected
 * superbills. InitDOControl switches off the host form's automatic saving and load/save firing,
 * and keeps any ListSuperbillStatus found in the data object. LoadData then passes that status's
 * uid into the status lookup's context. Callers read the results through SelectedSuperBillStatus
 * and SelectedInsuranceLevel. The designer creates the liability-owner lookup disabled and hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.TrackClaims
{
	public class ControlSelectSuperbillStatus : PrmDOUserControl
	{
		/// <summary>
		/// Set only by InitDOControl; null when the data object is null or holds another type.
		/// </summary>
		ListSuperbillStatus superBillStatus = null;

		private System.ComponentModel.IContainer components = null;
		private FindTextControl _findSuperBillStatus;
		private PrmLabel prmLabel1;
		private FindTextControl _findLiabilityOwner;

		public ListSuperbillStatus SelectedSuperBillStatus
		{
			get
			{
				return (ListSuperbillStatus)_findSuperBillStatus.SelectedEntityObject;
			}
		}
        /// <summary>
        /// Returns null unless _findLiabilityOwner is enabled and has at least one selected item.
        /// Because the designer starts it disabled, this is null until that control is enabled.
        /// Otherwise it gives the selected view row's InsuranceLevel, or null when the selection is
        /// null.
        /// </summary>
        public Int32? SelectedInsuranceLevel
        {
            get
            {
                if (_findLiabilityOwner.Enabled && _findLiabilityOwner.SelectedItems.Count > 0)
                {
                    ViewInsuranceLevelNameForStatusChange viewInsuranceLevelNameForStatusChange = (ViewInsuranceLevelNameForStatusChange)_findLiabilityOwner.SelectedEntityObject;
                    return viewInsuranceLevelNameForStatusChange != null ? (Int32?)viewInsuranceLevelNameForStatusChange.InsuranceLevel : null;
                }
                else
                    return (Int32?)null;
            }
        }
		
		public ControlSelectSuperbillStatus()
		{
			InitializeComponent();
		}

		#region base class methods
		
		/// <summary>
		/// The form switches are set before base.InitDOControl so the base init runs with them
		/// already off.
		/// </summary>
		public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
		{
			if (this.ParentForm is BaseControls.FormEdit)
				((PrmDOForm)(FormEdit)(ParentForm)).AutoSaveToDatabase = false;
			if (ParentDOForm != null)
				ParentDOForm.AutoFireLoadSave = false;
			if (dataObject != null && dataObject.GO is ListSuperbillStatus)
				superBillStatus = (ListSuperbillStatus)dataObject.GO;

			base.InitDOControl(dataObject);
		}

		public override void LoadData()
		{
			base.LoadData();
			// The key is the uid of the status captured earlier, or an empty Guid when none was
			// captured.
			_findSuperBillStatus.ControlContext.Add("SuperbillStatusUid", superBillStatus != null ? superBillStatus.SuperbillStatusUid : Guid.Empty);

		}
		#endregion
		private void _findSuperBillStatus_SelectionChanged(System.Object sender, System.EventArgs e)
		{
		}

        private void _findSuperBillStatus_Load(object sender, EventArgs e)
        {

        }

        private void prmLabel1_Click(object sender, EventArgs e)
        {

        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this._findSuperBillStatus = new FindTextControl();
			this.prmLabel1 = new PrmLabel();
			this._findLiabilityOwner = new FindTextControl();
			((System.ComponentModel.ISupportInitialize)(this._findSuperBillStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findLiabilityOwner)).BeginInit();
			this.SuspendLayout();
			// 
			// _findSuperBillStatus
			// 
			this._findSuperBillStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._findSuperBillStatus.BackColor = System.Drawing.SystemColors.Control;
			this._findSuperBillStatus.FindTableName = "ListSuperbillStatus";
			this._findSuperBillStatus.Label = this.prmLabel1;
			this._findSuperBillStatus.Location = new System.Drawing.Point(12, 35);
			this._findSuperBillStatus.Name = "_findSuperBillStatus";
			this._findSuperBillStatus.Required = true;
			this._findSuperBillStatus.Size = new System.Drawing.Size(358, 20);
			this._findSuperBillStatus.TabIndex = 0;
			this._findSuperBillStatus.ToolTipText = "";
			this._findSuperBillStatus.SelectionChanged += new System.EventHandler(this._findSuperBillStatus_SelectionChanged);
			this._findSuperBillStatus.Load += new System.EventHandler(this._findSuperBillStatus_Load);
			// 
			// prmLabel1
			// 
			this.prmLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.prmLabel1.AutoSize = true;
			this.prmLabel1.Location = new System.Drawing.Point(9, 10);
			this.prmLabel1.Name = "prmLabel1";
			this.prmLabel1.Size = new System.Drawing.Size(361, 13);
			this.prmLabel1.TabIndex = 1;
			this.prmLabel1.Text = "Change the status of the selected superbills to the following superbill status.";
			this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.prmLabel1.Click += new System.EventHandler(this.prmLabel1_Click);
			// 
			// _findLiabilityOwner
			// 
			this._findLiabilityOwner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._findLiabilityOwner.BackColor = System.Drawing.SystemColors.Control;
			this._findLiabilityOwner.Enabled = false;
			this._findLiabilityOwner.FindTableName = "ViewInsuranceLevelNameForStatusChange";
			this._findLiabilityOwner.Location = new System.Drawing.Point(12, 61);
			this._findLiabilityOwner.Name = "_findLiabilityOwner";
			this._findLiabilityOwner.Required = true;
			this._findLiabilityOwner.Size = new System.Drawing.Size(358, 20);
			this._findLiabilityOwner.TabIndex = 2;
			this._findLiabilityOwner.ToolTipText = "";
			this._findLiabilityOwner.Visible = false;
			// 
			// ControlSelectSuperbillStatus
			// 
			this.Controls.Add(this._findLiabilityOwner);
			this.Controls.Add(this.prmLabel1);
			this.Controls.Add(this._findSuperBillStatus);
			this.Name = "ControlSelectSuperbillStatus";
			this.Size = new System.Drawing.Size(395, 61);
			((System.ComponentModel.ISupportInitialize)(this._findSuperBillStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findLiabilityOwner)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
