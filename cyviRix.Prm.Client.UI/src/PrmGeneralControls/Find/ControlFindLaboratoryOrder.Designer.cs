namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	partial class ControlFindLaboratoryOrder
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
            this.prmTextBoxOrderCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelOrderCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxOrderCode)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFind
            // 
            this.labelFind.Location = new System.Drawing.Point(11, 62);
            // 
            // find
            // 
            this.find.Location = new System.Drawing.Point(137, 62);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(11, 34);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(137, 34);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(15, 121);
            this.checkIncludeInactive.Margin = new System.Windows.Forms.Padding(5);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(222, 121);
            this.checkIncludeHidden.Margin = new System.Windows.Forms.Padding(5);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(222, 153);
            this.checkOnlyUserDefined.Margin = new System.Windows.Forms.Padding(5);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(14, 153);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(5);
            // 
            // prmTextBoxOrderCode
            // 
            this.prmTextBoxOrderCode.ColumnName = "LabOrderCode";
            this.prmTextBoxOrderCode.ControlContextKey = "LabOrderCode";
            this.prmTextBoxOrderCode.Label = this.prmLabelOrderCode;
            this.prmTextBoxOrderCode.Location = new System.Drawing.Point(137, 91);
            this.prmTextBoxOrderCode.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextBoxOrderCode.Name = "prmTextBoxOrderCode";
            this.prmTextBoxOrderCode.Size = new System.Drawing.Size(288, 25);
            this.prmTextBoxOrderCode.TabIndex = 9;
            // 
            // prmLabelOrderCode
            // 
            this.prmLabelOrderCode.AutoSize = true;
            this.prmLabelOrderCode.Location = new System.Drawing.Point(11, 91);
            this.prmLabelOrderCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelOrderCode.Name = "prmLabelOrderCode";
            this.prmLabelOrderCode.Size = new System.Drawing.Size(82, 17);
            this.prmLabelOrderCode.TabIndex = 10;
            this.prmLabelOrderCode.Text = "Order Code";
            this.prmLabelOrderCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindLaboratoryOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmTextBoxOrderCode);
            this.Controls.Add(this.prmLabelOrderCode);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ControlFindLaboratoryOrder";
            this.Size = new System.Drawing.Size(464, 147);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.prmLabelOrderCode, 0);
            this.Controls.SetChildIndex(this.prmTextBoxOrderCode, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelFind, 0);
            this.Controls.SetChildIndex(this.find, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxOrderCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private BaseControls.PrmTextBox prmTextBoxOrderCode;
        private BaseControls.PrmLabel prmLabelOrderCode;
	}
}
