/*
 * Shows a fixed-size dialog in which the current user edits their own setting record. LoadData
 * fetches that record, wraps it in a PrmDataObject and binds it to the setting control, while the
 * optional constructor argument picks the control's starting tab. OK and Cancel close the dialog
 * with the matching DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit {
    /// <summary>
    /// Dialog for editing the current user's setting record. It can open on a chosen tab of the
    /// setting control.
    /// </summary>
    public class FormModifyCurrentSetting : PrmDOForm {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlUserSetting
             controlUserSetting;
        public PrmPanel panelButtons;
        private PrmButton _buttonCancel;
        private PrmButton _buttonOK;
        public FormModifyCurrentSetting() {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so controlUserSetting exists before
        /// SetInitialTabIndex is called on it.
        /// </summary>
        public FormModifyCurrentSetting(OpenCurrentUserSettingsArgs args) : this() {
            // A null args or an args without TabIndex opens the first tab (0). Otherwise TabIndex
            // is passed as is, so TabIndex = 2 passes 2.
            controlUserSetting.SetInitialTabIndex(args == null || args.TabIndex.HasValue == false ? 0 : args.TabIndex.Value);
        }

        protected override void LoadData() {
            IEntityObject tmpQuery;
            // Fetched by the current user's UserSettingUid with LoadRules.Preferred, rather
            // than through a named query.
            tmpQuery = ObjectContext.GetObjectFromTable<ListUserSetting>
                                        (PrmApplication.ApplicationContext.
                                             CurrentUser.UserSettingUid,
                                         ObjectContext.LoadRules.Preferred);
            dataObject = new PrmDataObject(tmpQuery);
            controlUserSetting.InitDOControl(dataObject);
            base.LoadData();
        }
        private void _buttonOK_Click(object sender, EventArgs e) {
            // Taking focus raises Leave and Validating on the active editor, so its pending value
            // reaches the data before the dialog closes.
            _buttonOK.Focus();
            // Because AcceptButton is _buttonOK, pressing Enter also comes through this handler.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// CancelButton points to this button, so Esc also closes the dialog with
        /// DialogResult.Cancel.
        /// </summary>
        private void _buttonCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the 800x600 content panel: the setting control docks to the top at 560 high and
        /// the button panel docks to the bottom at 22 high. The OK button at x 660 and the Cancel
        /// button at x 732 are each 64 wide and stay anchored to the bottom-right corner.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.controlUserSetting = new cyviRix.Prm.Client.UI.PrmGeneralControls.
                                                  Edit.ControlUserSetting();
            this.panelButtons = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.
                                                                        components);
            this._buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.
                PrmButton(this.components);
            this._buttonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.
                                                                    components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // toolStripContainer
            // 
            //
            // toolStripContainer.ContentPanel
            //
            this.toolStripContainer.ContentPanel.Controls.Add(this.panelButtons);
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlUserSetting);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size
                (800,
                 600);
            this.toolStripContainer.Size = new System.Drawing.Size(800, 600);
            //
            // controlUserSetting
            //
            this.controlUserSetting.BackColor = System.Drawing.Color.White;
            this.controlUserSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlUserSetting.Location = new System.Drawing.Point(0, 0);
            this.controlUserSetting.Name = "controlUserSetting";
            this.controlUserSetting.ShowTranslate = true;
            this.controlUserSetting.Size = new System.Drawing.Size(800, 560);
            this.controlUserSetting.TabIndex = 0;
            //
            // panelButtons
            //
            this.panelButtons.Controls.Add(this._buttonCancel);
            this.panelButtons.Controls.Add(this._buttonOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 578);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(800, 22);
            this.panelButtons.TabIndex = 6;
            //
            // _buttonCancel
            //
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)
                                                 ((System.Windows.Forms.AnchorStyles.
                                                   Bottom |
                                                   System.Windows.Forms.
                                                       AnchorStyles.Right)));
            this._buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.
                Cancel;
            this._buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.
                White;
            this._buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonCancel.Image = null;
            this._buttonCancel.Location = new System.Drawing.Point(732, 0);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(64, 22);
            this._buttonCancel.TabIndex = 3;
            this._buttonCancel.Text = "&Cancel";
            this._buttonCancel.Click += new System.EventHandler(this.
                                                        _buttonCancel_Click);
            //
            // _buttonOK
            //
            this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)
                                             ((System.Windows.Forms.AnchorStyles.
                                               Bottom |
                                               System.Windows.Forms.AnchorStyles.
                                                   Right)));
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.FlatAppearance.BorderColor = System.Drawing.Color.
                White;
            this._buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonOK.Image = null;
            this._buttonOK.IsDefault = true;
            this._buttonOK.Location = new System.Drawing.Point(660, 0);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(64, 22);
            this._buttonOK.TabIndex = 2;
            this._buttonOK.Text = "&OK";
            this._buttonOK.Click += new System.EventHandler(this._buttonOK_Click);
            //
            // FormModifyCurrentSetting
            //
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(800, 630);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.
                FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormModifyCurrentSetting";
            this.Text = "Current Setting";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
