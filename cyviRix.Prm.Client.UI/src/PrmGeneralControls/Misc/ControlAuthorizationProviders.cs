/*
 * Lets the user choose between all providers and one specific provider, inside a single group box.
 * InitializeComponent builds the controls and starts with the all-providers option checked and the
 * provider finder disabled and not required. The two radio-button handlers keep the finder's
 * Enabled and Required flags in step with whichever option becomes checked. After setup, the
 * constructor switches to the specific option when the finder already holds text.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc {
	public class ControlAuthorizationProviders: UserControl {
		#region private-control-variables

		/// <summary>
		/// Container that owns the components created with it (here the group box), so Dispose can
		/// release them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PrmGroupBox gbProviders;
		private PrmRadioButton rbSpecificProvider;
		private PrmRadioButton rbAllProviders;
		/// <summary>
		/// Lookup used to pick the provider; the handlers enable it and mark it required only while
		/// the specific-provider option is checked.
		/// </summary>
		private FindTextControl findProvider;
		private PrmLabel lblProvider;

		#endregion

		public ControlAuthorizationProviders () {
			InitializeComponent ();

			// This runs after InitializeComponent, so the check sees the finder's text as set up.
			// Any non-empty text counts as an already chosen provider. Checking rbSpecificProvider
			// changes its state, which raises its CheckedChanged handler and also marks the finder
			// required.
			if(findProvider.Text!=null && findProvider.Text!="") {
				findProvider.Enabled = true;
				rbSpecificProvider.Checked=true;
			}
		}

		#region private-events-handling
		/// <summary>
		/// Acts only when this option becomes checked. The uncheck that happens when the other
		/// option is selected is ignored, because that option's handler sets the finder's state.
		/// Inside the branch Checked is true, so both assignments store false, leaving the finder
		/// disabled and not required.
		/// </summary>
		private void rbAllProviders_CheckChanged (object sender,EventArgs e) {
			if(rbAllProviders.Checked) {
				findProvider.Enabled = !rbAllProviders.Checked;
				findProvider.Required = !rbAllProviders.Checked;
			}
		}
		/// <summary>
		/// Mirror of rbAllProviders_CheckChanged: inside the branch Checked is true, so the finder
		/// is enabled and marked required.
		/// </summary>
		private void rbSpecificProvider_CheckChanged (object sender,EventArgs e) {
			if(rbSpecificProvider.Checked) {
				findProvider.Enabled = rbSpecificProvider.Checked;
				findProvider.Required = rbSpecificProvider.Checked;
			}
		}
		#endregion

		#region Clean up
		/// <summary>
		/// Disposes the container first, which releases the group box registered with it, then lets
		/// the base class finish its own disposal.
		/// </summary>
		protected override void Dispose (bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Layout is suspended and the finder's BeginInit is called before any property is set.
		/// EndInit and ResumeLayout come last, so the controls are initialised and laid out once,
		/// with all values in place.
		/// </summary>
		private void InitializeComponent () {
			components = new System.ComponentModel.Container();
			gbProviders = new PrmGroupBox(components);
			findProvider = new FindTextControl();
			lblProvider = new PrmLabel();
			rbSpecificProvider = new PrmRadioButton();
			rbAllProviders = new PrmRadioButton();
			gbProviders.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(findProvider)).BeginInit();
			SuspendLayout();
			// 
			// gbProviders
			// 
			gbProviders.AllowModifiedEvent = true;
			gbProviders.AutoUseParentDataObject = true;
			gbProviders.ColumnName = null;
			gbProviders.ControlContextKey = null;
			gbProviders.Controls.Add(findProvider);
			gbProviders.Controls.Add(rbSpecificProvider);
			gbProviders.Controls.Add(rbAllProviders);
			gbProviders.Controls.Add(lblProvider);
			gbProviders.FlatStyle = System.Windows.Forms.FlatStyle.System;
			gbProviders.Location = new System.Drawing.Point(1,2);
			gbProviders.Modified = false;
			gbProviders.Name = "gbProviders";
			gbProviders.SaveWhenModified = false;
			gbProviders.Size = new System.Drawing.Size(606,49);
			gbProviders.TabIndex = 0;
			gbProviders.TabStop = false;
			gbProviders.Text = "Approved Providers";
			gbProviders.ToolTipText = "";
			// 
			// findProvider
			// 
			findProvider.AllowModifiedEvent = true;
			findProvider.AlwaysUseDropDown = false;
			findProvider.AutoUseParentDataObject = true;
			findProvider.BackColor = System.Drawing.SystemColors.Control;
			findProvider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			findProvider.ColumnName = "";
			findProvider.ControlContextKey = "";
			// Starts disabled and not required, which matches the all-providers option that is
			// checked further down.
			findProvider.Enabled = false;
			findProvider.FindTableName = "ViewProvider";
			findProvider.IgnoreHandles=null;
			// The finder is tied to lblProvider, which is itself set hidden below, so the label is
			// never shown on its own.
			findProvider.Label = lblProvider;
			findProvider.Location = new System.Drawing.Point(304,18);
			findProvider.Modified = false;
			findProvider.MultiSelect = false;
			findProvider.Name = "findProvider";
			findProvider.NameColumnName = "Provider.Name";
			findProvider.ReadOnly = false;
			findProvider.RelationStoredProcedure = null;
			findProvider.RelationTable = "RelCaseAuthorizationProvider";
			findProvider.Required = false;
			findProvider.SaveWhenModified = false;
			findProvider.SearchButtonToolTipText = "";
			findProvider.Size = new System.Drawing.Size(285,20);
			findProvider.TabIndex = 2;
			findProvider.ToolTipText = "";
			findProvider.UseSelectedItemWithDictionary = false;
			// 
			// lblProvider
			// 
			lblProvider.AllowModifiedEvent = false;
			lblProvider.AllowStyleOverride = false;
			lblProvider.AutoSize = true;
			lblProvider.AutoUseParentDataObject = true;
			lblProvider.ColumnName = null;
			lblProvider.ControlContextKey = null;
			lblProvider.Location = new System.Drawing.Point(320,22);
			lblProvider.Modified = false;
			lblProvider.Name = "lblProvider";
			lblProvider.SaveWhenModified = false;
			lblProvider.Size = new System.Drawing.Size(46,13);
			lblProvider.TabIndex = 3;
			lblProvider.Text = "Provider";
			lblProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblProvider.ToolTipText = "";
			lblProvider.Visible = false;
			// 
			// rbSpecificProvider
			// 
			rbSpecificProvider.AllowModifiedEvent = true;
			rbSpecificProvider.AutoSize = true;
			rbSpecificProvider.AutoUseParentDataObject = true;
			rbSpecificProvider.ColumnName = null;
			rbSpecificProvider.ColumnValue = null;
			rbSpecificProvider.ControlContextKey = null;
			rbSpecificProvider.FlatStyle = System.Windows.Forms.FlatStyle.System;
			rbSpecificProvider.Location = new System.Drawing.Point(189,19);
			rbSpecificProvider.Modified = false;
			rbSpecificProvider.Name = "rbSpecificProvider";
			rbSpecificProvider.SaveWhenModified = false;
			rbSpecificProvider.Size = new System.Drawing.Size(111,18);
			rbSpecificProvider.TabIndex = 1;
			rbSpecificProvider.Text = "Specific Provider";
			rbSpecificProvider.UseVisualStyleBackColor = true;
			rbSpecificProvider.CheckedChanged += new System.EventHandler(rbSpecificProvider_CheckChanged);
			// 
			// rbAllProviders
			// 
			rbAllProviders.AllowModifiedEvent = true;
			rbAllProviders.AutoSize = true;
			rbAllProviders.AutoUseParentDataObject = true;
			// Checked is set before this button's CheckedChanged handler is hooked at the end of
			// this block, so no handler runs during setup. The finder's initial Enabled and
			// Required values already match this state.
			rbAllProviders.Checked = true;
			rbAllProviders.ColumnName = null;
			rbAllProviders.ColumnValue = null;
			rbAllProviders.ControlContextKey = null;
			rbAllProviders.FlatStyle = System.Windows.Forms.FlatStyle.System;
			rbAllProviders.Location = new System.Drawing.Point(6,18);
			rbAllProviders.Modified = true;
			rbAllProviders.Name = "rbAllProviders";
			rbAllProviders.SaveWhenModified = false;
			rbAllProviders.Size = new System.Drawing.Size(89,18);
			rbAllProviders.TabIndex = 0;
			rbAllProviders.TabStop = true;
			rbAllProviders.Text = "All Providers";
			rbAllProviders.UseVisualStyleBackColor = true;
			rbAllProviders.CheckedChanged += new System.EventHandler(rbAllProviders_CheckChanged);
			// 
			// ControlAuthorizationProviders
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(gbProviders);
			Name = "ControlAuthorizationProviders";
			Size = new System.Drawing.Size(628,58);
			gbProviders.ResumeLayout(false);
			gbProviders.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(findProvider)).EndInit();
			ResumeLayout(false);
		}
	}
}
