namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	partial class ControlFindDocumentBatch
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
            labelDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            lableID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            textDocumentBatchUid = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            textDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            labelCreatedDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            CreatedDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            ((System.ComponentModel.ISupportInitialize)(textDocumentBatchUid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textDescription)).BeginInit();
            SuspendLayout();
            // 
            // labelDescription
            // 
            labelDescription.Location = new System.Drawing.Point(12, 38);
            labelDescription.Name = "labelDescription";
            labelDescription.Size = new System.Drawing.Size(82, 20);
            labelDescription.TabIndex = 3;
            labelDescription.Text = "Description";
            labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lableID
            // 
            lableID.Location = new System.Drawing.Point(12, 8);
            lableID.Name = "lableID";
            lableID.Size = new System.Drawing.Size(82, 20);
            lableID.TabIndex = 1;
            lableID.Text = "ID";
            lableID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textDocumentBatchUid
            // 
            textDocumentBatchUid.ColumnName = "DocumentBatchUid";
            textDocumentBatchUid.ControlContextKey = "DocumentBatchUid";
            textDocumentBatchUid.Location = new System.Drawing.Point(100, 8);
            textDocumentBatchUid.MaximumSize = new System.Drawing.Size(32000, 22);
            textDocumentBatchUid.Name = "textDocumentBatchUid";
            textDocumentBatchUid.Padding = new System.Windows.Forms.Padding(4);
            textDocumentBatchUid.Size = new System.Drawing.Size(216, 22);
            textDocumentBatchUid.TabIndex = 2;
            // 
            // textDescription
            // 
            textDescription.ColumnName = "Description";
            textDescription.ControlContextKey = "Description";
            textDescription.Location = new System.Drawing.Point(100, 34);
            textDescription.MaximumSize = new System.Drawing.Size(32000, 22);
            textDescription.Name = "textDescription";
            textDescription.Padding = new System.Windows.Forms.Padding(4);
            textDescription.Size = new System.Drawing.Size(216, 22);
            textDescription.TabIndex = 4;
            // 
            // labelCreatedDate
            // 
            labelCreatedDate.Location = new System.Drawing.Point(12, 65);
            labelCreatedDate.Name = "labelCreatedDate";
            labelCreatedDate.Size = new System.Drawing.Size(82, 20);
            labelCreatedDate.TabIndex = 5;
            labelCreatedDate.Text = "Created Date";
            labelCreatedDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelCreatedDate.Click += prmLabel1_Click;
            // 
            // CreatedDate
            // 
            CreatedDate.ControlContextKey = "CreatedDateTime";
            CreatedDate.DateColumnName = "CreatedDateTime";
            CreatedDate.Location = new System.Drawing.Point(100, 60);
            CreatedDate.MaximumSize = new System.Drawing.Size(32000, 22);
            CreatedDate.Name = "CreatedDate";
            CreatedDate.Padding = new System.Windows.Forms.Padding(4);
            CreatedDate.Size = new System.Drawing.Size(216, 22);
            CreatedDate.TabIndex = 6;
            // 
            // ControlFindDocumentBatch
            // 
            Controls.Add(CreatedDate);
            Controls.Add(labelCreatedDate);
            Controls.Add(textDescription);
            Controls.Add(textDocumentBatchUid);
            Controls.Add(lableID);
            Controls.Add(labelDescription);
            Name = "ControlFindDocumentBatch";
            Size = new System.Drawing.Size(334, 90);
            ((System.ComponentModel.ISupportInitialize)(textDocumentBatchUid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textDescription)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
		#endregion
    }
}
