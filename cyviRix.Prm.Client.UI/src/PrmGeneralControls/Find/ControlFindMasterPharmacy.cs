/*
 * Builds a pharmacy search panel on top of ControlFindGeneric. The constructor hands the data
 * access object to the base class, then adds clearinghouse, NCPDPID and address fields and moves
 * the inherited name, ID and check box controls around them.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Core.Qualifiers;

using PrmBO = cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindMasterPharmacy.
	/// </summary>
	public class ControlFindMasterPharmacy : ControlFindGeneric
	{
		#region Instance globals and ctor

		private PrmLabel _labelClearinghouse;
		/// <summary>
		/// Clearinghouse picker backed by the ListPharmacyClearinghouse table, with
		/// _labelClearinghouse as its label.
		/// </summary>
		private FindTextControl findTextControl1;
		private PrmLabel _labelAddress;
		private PrmTextBox _textAddress;
		private PrmTextBox _textCity;
		private PrmTextBox _textState;
		private PrmTextBox _textZip;
		private PrmLabel _labelCity;
		private PrmLabel _labelState;
		private PrmLabel _labelZip;
		private PrmLabel _labelNCPDPID;
		/// <summary>
		/// Set to zero decimal digits, and filters on the PharmacyID column rather than a column
		/// named after NCPDPID.
		/// </summary>
		private PrmTextBox _textNCPDPID;
		private System.ComponentModel.IContainer components;

		public ControlFindMasterPharmacy(FindDBAccess findDBAccess) : base( findDBAccess )
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}
		#endregion

		#region Cleanup

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose call, not on the finalizer
			// path.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			// The base class disposes after this class's own components.
			base.Dispose( disposing );
		}
		#endregion   
   
		/// <summary>
		/// Each field's ColumnName names the column it filters and its ControlContextKey names its
		/// context entry; the NCPDPID box filters PharmacyID. The inherited textExternalId,
		/// textName and check boxes are only moved here, so the base constructor must create them
		/// first.
		/// </summary>
		private void InitializeComponent()
		{
			this._labelClearinghouse = new PrmLabel();
			this.findTextControl1 = new FindTextControl();
			this._labelAddress = new PrmLabel();
			this._labelCity = new PrmLabel();
			this._labelState = new PrmLabel();
			this._labelZip = new PrmLabel();
			this._textAddress = new PrmTextBox();
			this._textCity = new PrmTextBox();
			this._textState = new PrmTextBox();
			this._textZip = new PrmTextBox();
			this._labelNCPDPID = new PrmLabel();
			this._textNCPDPID = new PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textZip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textNCPDPID)).BeginInit();
			this.SuspendLayout();
			// 
			// textExternalId
			// 
			this.textExternalId.Location = new System.Drawing.Point(88, 4);
			this.textExternalId.MaximumSize = new System.Drawing.Size(32000, 22);
			// 
			// textName
			// 
			this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.textName.Location = new System.Drawing.Point(88, 32);
			this.textName.MaximumSize = new System.Drawing.Size(32000, 22);
			this.textName.Size = new System.Drawing.Size(324, 20);
			// 
			// checkIncludeInactive
			// 
            this.checkIncludeInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkIncludeInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.checkIncludeInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.checkIncludeInactive.Location = new System.Drawing.Point(9, 171);
			this.checkIncludeInactive.TabIndex = 20;
			// 
			// checkIncludeHidden
			// 
            this.checkIncludeHidden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkIncludeHidden.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.checkIncludeHidden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.checkIncludeHidden.Location = new System.Drawing.Point(185, 171);
			this.checkIncludeHidden.TabIndex = 21;
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.checkOnlyUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.checkUserDefined.Location = new System.Drawing.Point(210, 102);
			// 
			// _labelClearinghouse
			// 
			this._labelClearinghouse.Location = new System.Drawing.Point(8, 60);
			this._labelClearinghouse.Name = "_labelClearinghouse";
			this._labelClearinghouse.Size = new System.Drawing.Size(80, 20);
			this._labelClearinghouse.TabIndex = 6;
			this._labelClearinghouse.Text = "Clearinghouse";
			this._labelClearinghouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findTextControl1
			// 
			this.findTextControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findTextControl1.BackColor = System.Drawing.Color.White;
			this.findTextControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findTextControl1.ColumnName = "PharmacyClearinghouseUid";
			this.findTextControl1.ControlContextKey = "PharmacyClearinghouseUid";
			this.findTextControl1.FindTableName = "ListPharmacyClearinghouse";
			this.findTextControl1.Label = this._labelClearinghouse;
			this.findTextControl1.Location = new System.Drawing.Point(88, 60);
			this.findTextControl1.Name = "findTextControl1";
			this.findTextControl1.Size = new System.Drawing.Size(324, 22);
			this.findTextControl1.TabIndex = 7;
			this.findTextControl1.ToolTipText = "";
			// 
			// _labelAddress
			// 
			this._labelAddress.Location = new System.Drawing.Point(8, 116);
			this._labelAddress.Name = "_labelAddress";
			this._labelAddress.Size = new System.Drawing.Size(76, 20);
			this._labelAddress.TabIndex = 8;
			this._labelAddress.Text = "Address";
			this._labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelCity
			// 
			this._labelCity.Location = new System.Drawing.Point(8, 144);
			this._labelCity.Name = "_labelCity";
			this._labelCity.Size = new System.Drawing.Size(32, 20);
			this._labelCity.TabIndex = 9;
			this._labelCity.Text = "City";
			this._labelCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelState
			// 
            this._labelState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._labelState.Location = new System.Drawing.Point(231, 144);
			this._labelState.Name = "_labelState";
			this._labelState.Size = new System.Drawing.Size(36, 20);
			this._labelState.TabIndex = 10;
			this._labelState.Text = "State";
			this._labelState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelZip
			// 
            this._labelZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._labelZip.Location = new System.Drawing.Point(316, 144);
			this._labelZip.Name = "_labelZip";
			this._labelZip.Size = new System.Drawing.Size(24, 20);
			this._labelZip.TabIndex = 11;
			this._labelZip.Text = "ZIP";
			this._labelZip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textAddress
			// 
			this._textAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textAddress.BorderStyle = BorderStyle.Fixed3D;
			this._textAddress.ColumnName = "Address1";
			this._textAddress.ControlContextKey = "Address1";
			this._textAddress.Label = this._labelAddress;
			this._textAddress.Location = new System.Drawing.Point(88, 116);
			this._textAddress.Mask = null;
			this._textAddress.MaximumSize = new System.Drawing.Size(32000, 22);
			this._textAddress.Name = "_textAddress";
			this._textAddress.OnEnterValue = null;
			this._textAddress.Padding = new System.Windows.Forms.Padding(4);
			this._textAddress.Size = new System.Drawing.Size(324, 22);
			this._textAddress.TabIndex = 12;
			// 
			// _textCity
			// 
            this._textCity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textCity.BorderStyle = BorderStyle.Fixed3D;
			this._textCity.ColumnName = "City";
			this._textCity.ControlContextKey = "City";
			this._textCity.Label = this._labelCity;
			this._textCity.Location = new System.Drawing.Point(88, 144);
			this._textCity.Mask = null;
			this._textCity.MaximumSize = new System.Drawing.Size(32000, 22);
			this._textCity.Name = "_textCity";
			this._textCity.OnEnterValue = null;
			this._textCity.Padding = new System.Windows.Forms.Padding(4);
			this._textCity.Size = new System.Drawing.Size(137, 22);
			this._textCity.TabIndex = 13;
			// 
			// _textState
			// 
            this._textState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._textState.BorderStyle = BorderStyle.Fixed3D;
			this._textState.ColumnName = "State";
			this._textState.ControlContextKey = "State";
			this._textState.Label = this._labelState;
			this._textState.Location = new System.Drawing.Point(267, 144);
			this._textState.Mask = null;
			this._textState.MaximumSize = new System.Drawing.Size(32000, 22);
			this._textState.Name = "_textState";
			this._textState.OnEnterValue = null;
			this._textState.Padding = new System.Windows.Forms.Padding(4);
			this._textState.Size = new System.Drawing.Size(49, 22);
			this._textState.TabIndex = 14;
			// 
			// _textZip
			// 
            this._textZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._textZip.BorderStyle = BorderStyle.Fixed3D;
			this._textZip.ColumnName = "Zip";
			this._textZip.ControlContextKey = "Zip";
			this._textZip.Label = this._labelZip;
			this._textZip.Location = new System.Drawing.Point(340, 144);
			this._textZip.Mask = null;
			this._textZip.MaximumSize = new System.Drawing.Size(32000, 22);
			this._textZip.Name = "_textZip";
			this._textZip.OnEnterValue = null;
			this._textZip.Padding = new System.Windows.Forms.Padding(4);
			this._textZip.Size = new System.Drawing.Size(72, 22);
			this._textZip.TabIndex = 15;
			// 
			// _labelNCPDPID
			// 
			this._labelNCPDPID.AutoSize = true;
			this._labelNCPDPID.Location = new System.Drawing.Point(8, 88);
			this._labelNCPDPID.Name = "_labelNCPDPID";
			this._labelNCPDPID.Size = new System.Drawing.Size(55, 13);
			this._labelNCPDPID.TabIndex = 49;
			this._labelNCPDPID.Text = "NCPDPID";
			this._labelNCPDPID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textNCPDPID
			// 
			this._textNCPDPID.ColumnName = "PharmacyID";
			this._textNCPDPID.ControlContextKey = "PharmacyID";
			this._textNCPDPID.Label = this._labelNCPDPID;
			this._textNCPDPID.Location = new System.Drawing.Point(88, 88);
			this._textNCPDPID.Mask = null;
			this._textNCPDPID.MaximumSize = new System.Drawing.Size(32000, 22);
			this._textNCPDPID.Name = "_textNCPDPID";
			this._textNCPDPID.NumberDecimalDigits = 0;
			this._textNCPDPID.OnEnterValue = null;
			this._textNCPDPID.Padding = new System.Windows.Forms.Padding(4);
			this._textNCPDPID.Size = new System.Drawing.Size(137, 22);
			this._textNCPDPID.TabIndex = 48;
			// 
			// ControlFindMasterPharmacy
			// 
			this.Controls.Add(this._labelNCPDPID);
			this.Controls.Add(this._textNCPDPID);
			this.Controls.Add(this._textState);
			this.Controls.Add(this._textZip);
			this.Controls.Add(this._textCity);
			this.Controls.Add(this._textAddress);
			this.Controls.Add(this._labelZip);
			this.Controls.Add(this._labelState);
			this.Controls.Add(this._labelCity);
			this.Controls.Add(this._labelAddress);
			this.Controls.Add(this.findTextControl1);
			this.Controls.Add(this._labelClearinghouse);
			this.Name = "ControlFindMasterPharmacy";
			this.Size = new System.Drawing.Size(416, 191);
			this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this._labelClearinghouse, 0);
			this.Controls.SetChildIndex(this.findTextControl1, 0);
			this.Controls.SetChildIndex(this._labelAddress, 0);
			this.Controls.SetChildIndex(this._labelCity, 0);
			this.Controls.SetChildIndex(this._labelState, 0);
			this.Controls.SetChildIndex(this._labelZip, 0);
			this.Controls.SetChildIndex(this._textAddress, 0);
			this.Controls.SetChildIndex(this._textCity, 0);
			this.Controls.SetChildIndex(this._textZip, 0);
			this.Controls.SetChildIndex(this.labelExternalId, 0);
			this.Controls.SetChildIndex(this.textExternalId, 0);
			this.Controls.SetChildIndex(this.labelName, 0);
			this.Controls.SetChildIndex(this.textName, 0);
			this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
			this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
			this.Controls.SetChildIndex(this._textState, 0);
			this.Controls.SetChildIndex(this._textNCPDPID, 0);
			this.Controls.SetChildIndex(this._labelNCPDPID, 0);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textState)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textZip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textNCPDPID)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
