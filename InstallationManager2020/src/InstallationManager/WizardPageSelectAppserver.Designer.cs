namespace InstallationManager
{
    partial class WizardPageSelectAppserver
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
            this.DataGridView = new System.Windows.Forms.DataGridView();
            this.labelUpdate = new System.Windows.Forms.Label();
            this.TextBoxAppserverPath = new System.Windows.Forms.TextBox();
            this.ButtonBrowse = new System.Windows.Forms.Button();
            this.LabelAppserverPath = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridView
            // 
            this.DataGridView.AllowUserToAddRows = false;
            this.DataGridView.AllowUserToDeleteRows = false;
            this.DataGridView.AllowUserToResizeRows = false;
            this.DataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGridView.BackgroundColor = System.Drawing.SystemColors.InactiveBorder;
            this.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DataGridView.EnableHeadersVisualStyles = false;
            this.DataGridView.Location = new System.Drawing.Point(22, 86);
            this.DataGridView.Name = "DataGridView";
            this.DataGridView.RowHeadersVisible = false;
            this.DataGridView.RowTemplate.ReadOnly = true;
            this.DataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DataGridView.ShowEditingIcon = false;
            this.DataGridView.ShowRowErrors = false;
            this.DataGridView.Size = new System.Drawing.Size(709, 343);
            this.DataGridView.TabIndex = 0;
            this.DataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView_DataError);
            this.DataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DataGridView_RowsAdded);
            this.DataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataGridView_KeyDown);
            // 
            // labelUpdate
            // 
            this.labelUpdate.AutoSize = true;
            this.labelUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpdate.Location = new System.Drawing.Point(19, 53);
            this.labelUpdate.Name = "labelUpdate";
            this.labelUpdate.Size = new System.Drawing.Size(212, 16);
            this.labelUpdate.TabIndex = 1;
            this.labelUpdate.Text = "Select Appservers for Update";
            this.labelUpdate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // TextBoxAppserverPath
            // 
            this.TextBoxAppserverPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxAppserverPath.Location = new System.Drawing.Point(212, 17);
            this.TextBoxAppserverPath.Name = "TextBoxAppserverPath";
            this.TextBoxAppserverPath.Size = new System.Drawing.Size(471, 21);
            this.TextBoxAppserverPath.TabIndex = 26;
            // 
            // ButtonBrowse
            // 
            this.ButtonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonBrowse.Location = new System.Drawing.Point(703, 14);
            this.ButtonBrowse.Name = "ButtonBrowse";
            this.ButtonBrowse.Size = new System.Drawing.Size(28, 27);
            this.ButtonBrowse.TabIndex = 27;
            this.ButtonBrowse.Text = "...";
            this.ButtonBrowse.UseVisualStyleBackColor = true;
            this.ButtonBrowse.Click += new System.EventHandler(this.ButtonBrowse_Click);
            // 
            // LabelAppserverPath
            // 
            this.LabelAppserverPath.AutoSize = true;
            this.LabelAppserverPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAppserverPath.Location = new System.Drawing.Point(19, 16);
            this.LabelAppserverPath.Name = "LabelAppserverPath";
            this.LabelAppserverPath.Size = new System.Drawing.Size(167, 16);
            this.LabelAppserverPath.TabIndex = 28;
            this.LabelAppserverPath.Text = "Appserver Search Path";
            this.LabelAppserverPath.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // WizardPageSelectAppserver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Controls.Add(this.DataGridView);
            this.Controls.Add(this.LabelAppserverPath);
            this.Controls.Add(this.ButtonBrowse);
            this.Controls.Add(this.TextBoxAppserverPath);
            this.Controls.Add(this.labelUpdate);
            this.Name = "WizardPageSelectAppserver";
            this.Controls.SetChildIndex(this.ButtonNext, 0);
            this.Controls.SetChildIndex(this.labelUpdate, 0);
            this.Controls.SetChildIndex(this.TextBoxAppserverPath, 0);
            this.Controls.SetChildIndex(this.ButtonBrowse, 0);
            this.Controls.SetChildIndex(this.LabelAppserverPath, 0);
            this.Controls.SetChildIndex(this.DataGridView, 0);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView DataGridView;
        private System.Windows.Forms.Label labelUpdate;
        private System.Windows.Forms.TextBox TextBoxAppserverPath;
        private System.Windows.Forms.Button ButtonBrowse;
        private System.Windows.Forms.Label LabelAppserverPath;
    }
}
