namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    partial class ControlFindGenericSelect
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelFind;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl find;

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
            this.labelFind = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.find = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.find)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(103, 6);
            this.textExternalId.MaximumSize = new System.Drawing.Size(32000, 22);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(103, 32);
            this.textName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textName.Size = new System.Drawing.Size(230, 20);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkIncludeInactive.Location = new System.Drawing.Point(8, 84);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeHidden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkIncludeHidden.Location = new System.Drawing.Point(163, 84);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkOnlyUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(163, 104);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(7, 104);
            // 
            // labelFind
            // 
            this.labelFind.AutoSize = true;
            this.labelFind.Location = new System.Drawing.Point(8, 58);
            this.labelFind.Name = "labelFind";
            this.labelFind.Size = new System.Drawing.Size(33, 13);
            this.labelFind.TabIndex = 7;
            this.labelFind.Text = "Label";
            this.labelFind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFind.TextChanged += new System.EventHandler(this.labelFind_TextChanged);
            // 
            // find
            // 
            this.find.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.find.BackColor = System.Drawing.Color.White;
            this.find.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.find.Location = new System.Drawing.Point(103, 58);
            this.find.Name = "find";
            this.find.Size = new System.Drawing.Size(230, 22);
            this.find.TabIndex = 8;
            this.find.ToolTipText = "";
            // 
            // ControlFindGenericSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.find);
            this.Controls.Add(this.labelFind);
            this.Name = "ControlFindGenericSelect";
            this.Size = new System.Drawing.Size(348, 131);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelFind, 0);
            this.Controls.SetChildIndex(this.find, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
