using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
    partial class ControlFindDrugAllergy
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
            this.radioBntBoth = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioBntDrug = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioBntAllergen = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.MaximumSize = new System.Drawing.Size(32000, 22);
            // 
            // textName
            // 
            this.textName.MaximumSize = new System.Drawing.Size(32000, 22);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 85);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeHidden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkIncludeHidden.Location = new System.Drawing.Point(210, 85);
            this.checkIncludeHidden.Visible = true;
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkOnlyUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(210, 105);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(8, 105);
            this.checkUserDefined.Visible = true;
            // 
            // radioBntBoth
            // 
            this.radioBntBoth.Actions = null;
            this.radioBntBoth.AutoSize = true;
            this.radioBntBoth.AutoUseParentDataObject = false;
            this.radioBntBoth.Checked = true;
            this.radioBntBoth.Location = new System.Drawing.Point(9, 63);
            this.radioBntBoth.Name = "radioBntBoth";
            this.radioBntBoth.Size = new System.Drawing.Size(53, 18);
            this.radioBntBoth.TabIndex = 7;
            this.radioBntBoth.TabStop = true;
            this.radioBntBoth.Text = "Both";
            this.radioBntBoth.UseVisualStyleBackColor = true;
            // 
            // radioBntDrug
            // 
            this.radioBntDrug.Actions = null;
            this.radioBntDrug.AutoSize = true;
            this.radioBntDrug.AutoUseParentDataObject = false;
            this.radioBntDrug.Location = new System.Drawing.Point(209, 63);
            this.radioBntDrug.Name = "radioBntDrug";
            this.radioBntDrug.Size = new System.Drawing.Size(110, 18);
            this.radioBntDrug.TabIndex = 8;
            this.radioBntDrug.TabStop = true;
            this.radioBntDrug.Text = "Only drug names";
            this.radioBntDrug.UseVisualStyleBackColor = true;
            // 
            // radioBntAllergen
            // 
            this.radioBntAllergen.Actions = null;
            this.radioBntAllergen.AutoSize = true;
            this.radioBntAllergen.AutoUseParentDataObject = false;
            this.radioBntAllergen.Location = new System.Drawing.Point(89, 63);
            this.radioBntAllergen.Name = "radioBntAllergen";
            this.radioBntAllergen.Size = new System.Drawing.Size(97, 18);
            this.radioBntAllergen.TabIndex = 9;
            this.radioBntAllergen.TabStop = true;
            this.radioBntAllergen.Text = "Only allergens";
            this.radioBntAllergen.UseVisualStyleBackColor = true;
            // 
            // ControlFindDrugAllergy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioBntAllergen);
            this.Controls.Add(this.radioBntDrug);
            this.Controls.Add(this.radioBntBoth);
            this.Name = "ControlFindDrugAllergy";
            this.Size = new System.Drawing.Size(431, 125);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.radioBntBoth, 0);
            this.Controls.SetChildIndex(this.radioBntDrug, 0);
            this.Controls.SetChildIndex(this.radioBntAllergen, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBntBoth;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBntDrug;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBntAllergen;
    }
}
