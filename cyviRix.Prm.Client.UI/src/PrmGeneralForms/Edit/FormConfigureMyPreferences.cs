/*
 * Shows a dialog that loads the current user's record and edits it in an embedded user control,
 * closing with OK or Cancel. LoadData fetches the record, wraps it as the form's data object and
 * binds the control before handing on to the base load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit {
    public class FormConfigureMyPreferences : PrmDOForm {
        #region Designer
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlUser
             controlUser;
        public PrmPanel panelButtons;
        private PrmButton _buttonCancel;
        private PrmButton _buttonOK;
        public FormConfigureMyPreferences() {
            InitializeComponent();
        }
        protected override void LoadData() {
            IEntityObject tmpQuery;
            // Runs the "LoadUser" query with the current user's id bound to its @uid parameter.
            tmpQuery = ObjectContext.FetchObjectGraph<IEntityObject>("LoadUser",
                                                                     "@uid",
                                                                     cyviRix.
                                                                         Prm.
                                                                         Client.
                                                                         Data.
                                                                         PrmApplication.
                                                                         RuntimeContext.
                                                                         CurrentUserGuid);
            dataObject = new cyviRix.Prm.Client.Data.PrmDataObject(tmpQuery);
            // The control is bound to the data object before base.LoadData runs.
            controlUser.InitDOControl(dataObject);
            base.LoadData();
        }
        private void _buttonOK_Click(object sender, EventArgs e) {
            // Moving focus to the button first lets the control that had focus raise its leave and
            // validation events before the form closes.
            _buttonOK.Focus();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void _buttonCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The button panel docks at the bottom at y 789 with height 22, so it ends at 811, the
        /// content panel's height. OK spans x 591–655 and Cancel spans 663–727 inside the 731-wide
        /// panel, and both are anchored bottom-right. AcceptButton and CancelButton map the Enter
        /// and Escape keys to these buttons.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.controlUser = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.
                ControlUser();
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
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlUser);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size
                (731,
                 811);
            this.toolStripContainer.Size = new System.Drawing.Size(731, 811);
            //
            // controlUser
            //
            this.controlUser.BackColor = System.Drawing.Color.White;
            this.controlUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlUser.Location = new System.Drawing.Point(0, 0);
            this.controlUser.MinimumSize = new System.Drawing.Size(728, 806);
            this.controlUser.Name = "controlUser";
            this.controlUser.Size = new System.Drawing.Size(731, 806);
            this.controlUser.TabIndex = 0;
            //
            // panelButtons
            //
            this.panelButtons.Controls.Add(this._buttonCancel);
            this.panelButtons.Controls.Add(this._buttonOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 789);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(731, 22);
            this.panelButtons.TabIndex = 7;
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
            this._buttonCancel.Location = new System.Drawing.Point(663, 0);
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
            this._buttonOK.Location = new System.Drawing.Point(591, 0);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(64, 22);
            this._buttonOK.TabIndex = 2;
            this._buttonOK.Text = "&OK";
            this._buttonOK.Click += new System.EventHandler(this._buttonOK_Click);
            //
            // FormConfigureMyPreferences
            //
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(731, 825);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.
                FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfigureMyPreferences";
            this.Text = "User";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
