using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.EDI
{
    partial class ControlXmlEdit
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelOldValue = new PrmLabel();
            this.textBoxOldValue = new PrmTextBox();
            this.lableElement = new PrmLabel();
            this.labelElementValue = new PrmLabel();
            this.labelAttributeValue = new PrmLabel();
            this.labelAttribute = new PrmLabel();
            this.textBoxNewValue = new PrmTextBox();
            this.labelNewValue = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxOldValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNewValue)).BeginInit();
            this.SuspendLayout();
            // 
            // labelOldValue
            // 
            this.labelOldValue.AutoSize = true;
            this.labelOldValue.Location = new System.Drawing.Point(12, 52);
            this.labelOldValue.Name = "labelOldValue";
            this.labelOldValue.Size = new System.Drawing.Size(56, 13);
            this.labelOldValue.TabIndex = 0;
            this.labelOldValue.Text = "Old Value:";
            this.labelOldValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxOldValue
            // 
            this.textBoxOldValue.Enabled = false;
            this.textBoxOldValue.Location = new System.Drawing.Point(74, 52);
            this.textBoxOldValue.Name = "textBoxOldValue";
            this.textBoxOldValue.Size = new System.Drawing.Size(216, 27);
            this.textBoxOldValue.TabIndex = 1;
            // 
            // lableElement
            // 
            this.lableElement.AutoSize = true;
            this.lableElement.Location = new System.Drawing.Point(12, 12);
            this.lableElement.Name = "lableElement";
            this.lableElement.Size = new System.Drawing.Size(48, 13);
            this.lableElement.TabIndex = 2;
            this.lableElement.Text = "Element:";
            this.lableElement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelElementValue
            // 
            this.labelElementValue.AutoSize = true;
            this.labelElementValue.Location = new System.Drawing.Point(71, 12);
            this.labelElementValue.Name = "labelElementValue";
            this.labelElementValue.Size = new System.Drawing.Size(73, 13);
            this.labelElementValue.TabIndex = 3;
            this.labelElementValue.Text = "element value";
            this.labelElementValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAttributeValue
            // 
            this.labelAttributeValue.AutoSize = true;
            this.labelAttributeValue.Location = new System.Drawing.Point(71, 25);
            this.labelAttributeValue.Name = "labelAttributeValue";
            this.labelAttributeValue.Size = new System.Drawing.Size(73, 13);
            this.labelAttributeValue.TabIndex = 5;
            this.labelAttributeValue.Text = "element value";
            this.labelAttributeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAttribute
            // 
            this.labelAttribute.AutoSize = true;
            this.labelAttribute.Location = new System.Drawing.Point(12, 25);
            this.labelAttribute.Name = "labelAttribute";
            this.labelAttribute.Size = new System.Drawing.Size(48, 13);
            this.labelAttribute.TabIndex = 4;
            this.labelAttribute.Text = "Element:";
            this.labelAttribute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxNewValue
            // 
            this.textBoxNewValue.Location = new System.Drawing.Point(74, 74);
            this.textBoxNewValue.Name = "textBoxNewValue";
            this.textBoxNewValue.Size = new System.Drawing.Size(216, 27);
            this.textBoxNewValue.TabIndex = 7;
            // 
            // labelNewValue
            // 
            this.labelNewValue.AutoSize = true;
            this.labelNewValue.Location = new System.Drawing.Point(12, 74);
            this.labelNewValue.Name = "labelNewValue";
            this.labelNewValue.Size = new System.Drawing.Size(62, 13);
            this.labelNewValue.TabIndex = 6;
            this.labelNewValue.Text = "New Value:";
            this.labelNewValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlXmlEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxNewValue);
            this.Controls.Add(this.labelNewValue);
            this.Controls.Add(this.labelAttributeValue);
            this.Controls.Add(this.labelAttribute);
            this.Controls.Add(this.labelElementValue);
            this.Controls.Add(this.lableElement);
            this.Controls.Add(this.textBoxOldValue);
            this.Controls.Add(this.labelOldValue);
            this.Name = "ControlXmlEdit";
            this.Size = new System.Drawing.Size(306, 107);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxOldValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNewValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public PrmLabel labelOldValue;
        public PrmTextBox textBoxOldValue;
        public PrmLabel lableElement;
        public PrmLabel labelElementValue;
        public PrmLabel labelAttributeValue;
        public PrmLabel labelAttribute;
        public PrmTextBox textBoxNewValue;
        public PrmLabel labelNewValue;
    }
}
