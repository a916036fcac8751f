using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
    /// <summary>
    /// This form is for the user to select if he wants to add or replace a selected EM code.
    /// </summary>
    public class FormEMAddReplace : PrmForm
    {
        #region enuns

        public enum Results
        {
            Add,
            Replace,
            Cancel
        }

        #endregion

        #region Constants

        private const string infoText = "You have already selected an E&M code ({0}) in Service Performed.";
        private const string replaceText = "Click \"Replace\"  if you want to REPLACE it with the new code ({0})";
        private const string addText = "Click \"Add\" if you want to keep the previous code ({0}) and ADD this new code ({1}) as well.";
        private const string cancelText = "Click \"Cancel\" to discard this new code and keep the previously selected code ({0}).";

        #endregion

        #region Fields

        private System.ComponentModel.IContainer components;
        private PrmLabel labelReplace;
        private PrmLabel labelCancel;
        private PrmLabel labelAdd;
        private PrmButton bntReplace;
        private PrmButton bntCancel;
        private PrmButton bntAdd;
        private PrmLabel labelInfo;
        private string _newEMCode = "";
        private string _existingEMCode = "";
        private Results _result = Results.Cancel;

        #endregion

        #region Constructors

        /// <summary>
        /// empty constructor
        /// </summary>
        public FormEMAddReplace()
        {
            InitializeComponent();
        }

        /// <summary>
        /// constructor with newEMCode, existingEMCode
        /// </summary>
        /// <param name="newEMCode"></param>
        /// <param name="existingEMCode"></param>
        public FormEMAddReplace(string newEMCode, string existingEMCode)
            : this()
        {
            this._newEMCode = newEMCode;
            this._existingEMCode = existingEMCode;
            SetLabelText();
        }

        /// <summary>
        /// sets the label text of the form
        /// </summary>
        private void SetLabelText()
        {
            this.labelInfo.Text = string.Format(infoText, this._existingEMCode);
            this.labelReplace.Text = string.Format(replaceText, this._newEMCode);
            this.labelAdd.Text = string.Format(addText, this._existingEMCode, this._newEMCode);
            this.labelCancel.Text = string.Format(cancelText, this._existingEMCode);
        }
        #endregion

        #region Event Handlers
        
        /// <summary>
        /// Replaces the previous code with the new code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bntReplace_Click(object sender, EventArgs e)
        {
            this._result = Results.Replace;
            this.Close();
        }

        /// <summary>
        /// adds the new code and keeps the previous code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bntAdd_Click(object sender, EventArgs e)
        {
            this._result = Results.Add;
            this.Close();
        }
        /// <summary>
        /// cancels the new code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bntCancel_Click(object sender, EventArgs e)
        {
            this._result = Results.Cancel;
            this.Close();
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Reads the operation result 
        /// </summary>
        public Results Result
        {
            get
            {
                return this._result;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelReplace = new PrmLabel();
            this.labelAdd = new PrmLabel();
            this.labelCancel = new PrmLabel();
            this.bntReplace = new PrmButton(this.components);
            this.bntAdd = new PrmButton(this.components);
            this.bntCancel = new PrmButton(this.components);
            this.labelInfo = new PrmLabel();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.labelInfo);
            this.toolStripContainer.ContentPanel.Controls.Add(this.bntCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this.bntAdd);
            this.toolStripContainer.ContentPanel.Controls.Add(this.bntReplace);
            this.toolStripContainer.ContentPanel.Controls.Add(this.labelCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this.labelAdd);
            this.toolStripContainer.ContentPanel.Controls.Add(this.labelReplace);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(564, 184);
            this.toolStripContainer.Size = new System.Drawing.Size(564, 184);
            // 
            // labelReplace
            // 
            this.labelReplace.Location = new System.Drawing.Point(16, 41);
            this.labelReplace.Name = "labelReplace";
            this.labelReplace.Size = new System.Drawing.Size(535, 26);
            this.labelReplace.TabIndex = 0;
            this.labelReplace.Text = "Click \"Replace\"";
            this.labelReplace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAdd
            // 
            this.labelAdd.Location = new System.Drawing.Point(16, 69);
            this.labelAdd.Name = "labelAdd";
            this.labelAdd.Size = new System.Drawing.Size(535, 26);
            this.labelAdd.TabIndex = 1;
            this.labelAdd.Text = "Click \"Add\"";
            this.labelAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCancel
            // 
            this.labelCancel.Location = new System.Drawing.Point(16, 97);
            this.labelCancel.Name = "labelCancel";
            this.labelCancel.Size = new System.Drawing.Size(535, 26);
            this.labelCancel.TabIndex = 2;
            this.labelCancel.Text = "Click \"Cancel\"";
            this.labelCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bntReplace
            // 
            this.bntReplace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bntReplace.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntReplace.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bntReplace.FlatAppearance.BorderSize = 0;
            this.bntReplace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.bntReplace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bntReplace.Image = null;
            this.bntReplace.Location = new System.Drawing.Point(308, 150);
            this.bntReplace.Name = "bntReplace";
            this.bntReplace.Size = new System.Drawing.Size(75, 24);
            this.bntReplace.TabIndex = 3;
            this.bntReplace.Text = "Replace";
            this.bntReplace.UseVisualStyleBackColor = true;
            this.bntReplace.Click += new System.EventHandler(this.bntReplace_Click);
            // 
            // bntAdd
            // 
            this.bntAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bntAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntAdd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bntAdd.FlatAppearance.BorderSize = 0;
            this.bntAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.bntAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bntAdd.Image = null;
            this.bntAdd.Location = new System.Drawing.Point(392, 150);
            this.bntAdd.Name = "bntAdd";
            this.bntAdd.Size = new System.Drawing.Size(75, 24);
            this.bntAdd.TabIndex = 4;
            this.bntAdd.Text = "Add";
            this.bntAdd.UseVisualStyleBackColor = true;
            this.bntAdd.Click += new System.EventHandler(this.bntAdd_Click);
            // 
            // bntCancel
            // 
            this.bntCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bntCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bntCancel.FlatAppearance.BorderSize = 0;
            this.bntCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.bntCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bntCancel.Image = null;
            this.bntCancel.Location = new System.Drawing.Point(476, 150);
            this.bntCancel.Name = "bntCancel";
            this.bntCancel.Size = new System.Drawing.Size(75, 24);
            this.bntCancel.TabIndex = 5;
            this.bntCancel.Text = "Cancel";
            this.bntCancel.UseVisualStyleBackColor = true;
            this.bntCancel.Click += new System.EventHandler(this.bntCancel_Click);
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(16, 13);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(535, 28);
            this.labelInfo.TabIndex = 6;
            this.labelInfo.Text = "Info";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormEMAddReplace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(564, 184);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEMAddReplace";
            this.Text = "Replace previously selected E&M code?";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
