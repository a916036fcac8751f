using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlPersonCorporation
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._pnlContact = new PrmPanel(this.components);
            this._grpType = new PrmGroupBox(this.components);
            this._radioButtonPerson = new PrmRadioButton();
            this._radioButtonCorporation = new PrmRadioButton();
            this._grpType.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pnlContact
            // 
            this._pnlContact.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._pnlContact.Location = new System.Drawing.Point(3, 44);
            this._pnlContact.Name = "_pnlContact";
            this._pnlContact.Size = new System.Drawing.Size(500, 312);
            this._pnlContact.TabIndex = 42;
            // 
            // _grpType
            // 
            this._grpType.Controls.Add(this._radioButtonPerson);
            this._grpType.Controls.Add(this._radioButtonCorporation);
            this._grpType.Location = new System.Drawing.Point(3, 3);
            this._grpType.Name = "_grpType";
            this._grpType.Size = new System.Drawing.Size(217, 41);
            this._grpType.TabIndex = 43;
            this._grpType.TabStop = false;
            this._grpType.Text = "Type";
            // 
            // _radioButtonPerson
            // 
            this._radioButtonPerson.AutoSize = true;
            this._radioButtonPerson.Checked = true;
            this._radioButtonPerson.ColumnName = null;
            this._radioButtonPerson.ColumnValue = null;
            this._radioButtonPerson.ControlContextKey = null;
            this._radioButtonPerson.Location = new System.Drawing.Point(128, 17);
            this._radioButtonPerson.Modified = true;
            this._radioButtonPerson.Name = "_radioButtonPerson";
            this._radioButtonPerson.Size = new System.Drawing.Size(64, 18);
            this._radioButtonPerson.TabIndex = 3;
            this._radioButtonPerson.TabStop = true;
            this._radioButtonPerson.Text = "Person";
            this._radioButtonPerson.UseVisualStyleBackColor = true;
            this._radioButtonPerson.Click += new System.EventHandler(this._radioButtonType_Click);
            // 
            // _radioButtonCorporation
            // 
            this._radioButtonCorporation.AutoSize = true;
            this._radioButtonCorporation.ColumnName = null;
            this._radioButtonCorporation.ColumnValue = null;
            this._radioButtonCorporation.ControlContextKey = null;
            this._radioButtonCorporation.Location = new System.Drawing.Point(25, 17);
            this._radioButtonCorporation.Name = "_radioButtonCorporation";
            this._radioButtonCorporation.Size = new System.Drawing.Size(85, 18);
            this._radioButtonCorporation.TabIndex = 2;
            this._radioButtonCorporation.Text = "Corporation";
            this._radioButtonCorporation.UseVisualStyleBackColor = true;
            this._radioButtonCorporation.Click += new System.EventHandler(this._radioButtonType_Click);
            // 
            // ControlPersonCorporation
            // 
            this.Controls.Add(this._grpType);
            this.Controls.Add(this._pnlContact);
            this.Name = "ControlPersonCorporation";
            this.Size = new System.Drawing.Size(506, 359);
            this._grpType.ResumeLayout(false);
            this._grpType.PerformLayout();
            this.ResumeLayout(false);
        }

        private PrmPanel _pnlContact;
        private PrmGroupBox _grpType;
        private PrmRadioButton _radioButtonPerson;
        private PrmRadioButton _radioButtonCorporation;
    }
}
