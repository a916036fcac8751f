/*
 * Edits the link between a patient and a practice form through three inputs, each bound by column
 * name: a practice form lookup on the ListPracticeForm table, a required effective date and an
 * optional expiration date. One Validated handler serves both date boxes. Once both hold text, it
 * compares the two dates and clears the expiration text when the effective date is later.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Framework;

using cyviRix.Prm.BusinessObject;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Links a practice form to a patient. The form and effective date are required and the
    /// expiration date is optional, each bound by column name.
    /// </summary>
    public class ControlPracticeFormPatient : PrmDOUserControl
    {
        #region Controls
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PrmLabel _labelPracticeForm;
        private PrmLabel labelEffDate;
        private PrmLabel labelExpDate;
        private FindDateBox effectiveDateBox;
        private FindDateBox expirationDateBox;
        private FindTextControl _findPracticeForm;
 
        #endregion Controls

        public ControlPracticeFormPatient()
        {
            InitializeComponent();
        }

        #region Event Handlers
        private void effectiveDateBox_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void expirationDateBox_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to both date boxes, so changing either date rechecks the order.
        /// </summary>
        private void expirationDateBox_Validated(object sender, EventArgs e)
        {
            // Skipped while either box is empty, since the expiration date may be left blank.
            if (effectiveDateBox.Text != null && effectiveDateBox.Text != ""
                && expirationDateBox.Text != null && expirationDateBox.Text != "")
            {
                // Only a later effective date is rejected, so equal dates pass. On rejection the
                // expiration text is cleared and the effective date kept.
                if (DateTime.Parse(effectiveDateBox.Text) > DateTime.Parse(expirationDateBox.Text))
                {
                    // DateTime.Parse reads each box's text with the current culture and throws
                    // FormatException on text it cannot parse.
                    System.Windows.Forms.MessageBox.Show("Expiration Date must be greater than Effective Date.", "Invalid date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.expirationDateBox.Text = "";
                }
            }
        }
        #endregion Event Handlers

        #region Dispose Code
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
		#endregion

		#region Designer Code
		/// <summary>
		/// Each find and date box gets a ColumnName and a matching ControlContextKey, plus its
		/// caption label. The practice form lookup searches the ListPracticeForm table. Both date
		/// boxes have their Validated event wired to the same order check.
		/// </summary>
		private void InitializeComponent()
		{
            this._labelPracticeForm = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelEffDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelExpDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.effectiveDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.expirationDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._findPracticeForm = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._findPracticeForm)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelPracticeForm
            // 
            this._labelPracticeForm.AutoSize = true;
            this._labelPracticeForm.Location = new System.Drawing.Point(-3, 14);
            this._labelPracticeForm.Name = "_labelPracticeForm";
            this._labelPracticeForm.Size = new System.Drawing.Size(72, 13);
            this._labelPracticeForm.TabIndex = 1;
            this._labelPracticeForm.Text = "Practice Form";
            this._labelPracticeForm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEffDate
            // 
            this.labelEffDate.AutoSize = true;
            this.labelEffDate.Location = new System.Drawing.Point(-3, 48);
            this.labelEffDate.Name = "labelEffDate";
            this.labelEffDate.Size = new System.Drawing.Size(75, 13);
            this.labelEffDate.TabIndex = 2;
            this.labelEffDate.Text = "Effective Date";
            this.labelEffDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExpDate
            // 
            this.labelExpDate.AutoSize = true;
            this.labelExpDate.Location = new System.Drawing.Point(-3, 81);
            this.labelExpDate.Name = "labelExpDate";
            this.labelExpDate.Size = new System.Drawing.Size(79, 13);
            this.labelExpDate.TabIndex = 3;
            this.labelExpDate.Text = "Expiration Date";
            this.labelExpDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // effectiveDateBox
            // 
            this.effectiveDateBox.ColumnName = "EffectiveDate";
            this.effectiveDateBox.ControlContextKey = "EffectiveDate";
            this.effectiveDateBox.Label = this.labelEffDate;
            this.effectiveDateBox.Location = new System.Drawing.Point(96, 48);
            this.effectiveDateBox.Margin = new System.Windows.Forms.Padding(2);
            this.effectiveDateBox.Name = "effectiveDateBox";
            this.effectiveDateBox.Required = true;
            this.effectiveDateBox.Size = new System.Drawing.Size(135, 20);
            this.effectiveDateBox.TabIndex = 6;
            this.effectiveDateBox.Validated += new System.EventHandler(this.expirationDateBox_Validated);
            // 
            // expirationDateBox
            // 
            this.expirationDateBox.ColumnName = "ExpirationDate";
            this.expirationDateBox.ControlContextKey = "ExpirationDate";
            this.expirationDateBox.Label = this.labelExpDate;
            this.expirationDateBox.Location = new System.Drawing.Point(96, 81);
            this.expirationDateBox.Margin = new System.Windows.Forms.Padding(2);
            this.expirationDateBox.Name = "expirationDateBox";
            this.expirationDateBox.Size = new System.Drawing.Size(135, 20);
            this.expirationDateBox.TabIndex = 7;
            this.expirationDateBox.Validated += new System.EventHandler(this.expirationDateBox_Validated);
            // 
            // _findPracticeForm
            // 
            this._findPracticeForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPracticeForm.BackColor = System.Drawing.SystemColors.Control;
            this._findPracticeForm.ColumnName = "PracticeFormUid";
            this._findPracticeForm.ControlContextKey = "PracticeFormUid";
            this._findPracticeForm.FindTableName = "ListPracticeForm";
            this._findPracticeForm.Label = this._labelPracticeForm;
            this._findPracticeForm.Location = new System.Drawing.Point(96, 14);
            this._findPracticeForm.Name = "_findPracticeForm";
            this._findPracticeForm.Required = true;
            this._findPracticeForm.Size = new System.Drawing.Size(323, 20);
            this._findPracticeForm.TabIndex = 24;
            this._findPracticeForm.ToolTipText = "";
            // 
            // ControlPracticeFormPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._findPracticeForm);
            this.Controls.Add(this.expirationDateBox);
            this.Controls.Add(this.effectiveDateBox);
            this.Controls.Add(this.labelExpDate);
            this.Controls.Add(this.labelEffDate);
            this.Controls.Add(this._labelPracticeForm);
            this.Name = "ControlPracticeFormPatient";
            this.Size = new System.Drawing.Size(571, 163);
            ((System.ComponentModel.ISupportInitialize)(this._findPracticeForm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
