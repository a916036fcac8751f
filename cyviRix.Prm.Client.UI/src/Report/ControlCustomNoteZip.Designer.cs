using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Report
{
    partial class ControlCustomNoteZip
    {
        private IContainer components;
        private PrmLabel prmLabel1;
        private PrmTextBox zipFolderTextBox;
        private PrmLabel prmLabel2;
        private PrmButton browseButton;
        private PrmLabel prmLabel3;
        private PrmTextBox passwordTextBox;
        private PrmLabel prmLabel4;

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
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.zipFolderTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.browseButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.passwordTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zipFolderTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabel1
            // 
            this.prmLabel1.Location = new System.Drawing.Point(4, 0);
            this.prmLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(354, 57);
            this.prmLabel1.TabIndex = 0;
            this.prmLabel1.Text = "Some attachments to this chart cannot be formatted within the chart file.  They, " +
                "along with a copy of the chart, will be created as a zip file.";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // zipFolderTextBox
            // 
            this.zipFolderTextBox.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.zipFolderTextBox.Label = this.prmLabel2;
            this.zipFolderTextBox.Location = new System.Drawing.Point(93, 77);
            this.zipFolderTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.zipFolderTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.zipFolderTextBox.Name = "zipFolderTextBox";
            this.zipFolderTextBox.Padding = new System.Windows.Forms.Padding(3);
            this.zipFolderTextBox.Required = true;
            this.zipFolderTextBox.Size = new System.Drawing.Size(162, 22);
            this.zipFolderTextBox.TabIndex = 1;
            this.zipFolderTextBox.Leave += new System.EventHandler(this.zipFolderTextBox_Leave);
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(4, 77);
            this.prmLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(85, 13);
            this.prmLabel2.TabIndex = 2;
            this.prmLabel2.Text = "Zip File Location";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // browseButton
            // 
            this.browseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.browseButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.browseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.browseButton.Image = null;
            this.browseButton.Location = new System.Drawing.Point(275, 77);
            this.browseButton.Margin = new System.Windows.Forms.Padding(2);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(83, 22);
            this.browseButton.TabIndex = 3;
            this.browseButton.Text = "Browse...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(36, 111);
            this.prmLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(53, 13);
            this.prmLabel3.TabIndex = 4;
            this.prmLabel3.Text = "Password";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.AutoTrimText = false;
            this.passwordTextBox.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.passwordTextBox.Label = this.prmLabel3;
            this.passwordTextBox.Location = new System.Drawing.Point(93, 111);
            this.passwordTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.passwordTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Padding = new System.Windows.Forms.Padding(3);
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Required = true;
            this.passwordTextBox.Size = new System.Drawing.Size(162, 22);
            this.passwordTextBox.TabIndex = 5;
            this.passwordTextBox.TextBoxChanged += new System.EventHandler(this.passwordTextBox_TextChanged);
            // 
            // prmLabel4
            // 
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.Location = new System.Drawing.Point(90, 135);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(127, 13);
            this.prmLabel4.TabIndex = 6;
            this.prmLabel4.Text = "(minimum of 8 characters)";
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlCustomNoteZip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmLabel4);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.prmLabel3);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.zipFolderTextBox);
            this.Controls.Add(this.prmLabel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlCustomNoteZip";
            this.Size = new System.Drawing.Size(368, 161);
            ((System.ComponentModel.ISupportInitialize)(this.zipFolderTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
