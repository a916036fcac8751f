namespace InstallationManager
{
  partial class WizardPageAutoUpgrade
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
      this.panelSearch = new System.Windows.Forms.Panel();
      this.textBoxNotes = new System.Windows.Forms.TextBox();
      this.labelNotes = new System.Windows.Forms.Label();
      this.buttonSettings = new System.Windows.Forms.Button();
      this.labelState = new System.Windows.Forms.Label();
      this.textBoxState = new System.Windows.Forms.TextBox();
      this.textBoxCommand = new System.Windows.Forms.TextBox();
      this.labelVersion = new System.Windows.Forms.Label();
      this.labelRows = new System.Windows.Forms.Label();
      this.buttonReload = new System.Windows.Forms.Button();
      this.buttonFilter = new System.Windows.Forms.Button();
      this.labelCommand = new System.Windows.Forms.Label();
      this.labelStatus = new System.Windows.Forms.Label();
      this.textBoxStatus = new System.Windows.Forms.TextBox();
      this.textBoxVersion = new System.Windows.Forms.TextBox();
      this.textBoxName = new System.Windows.Forms.TextBox();
      this.labelName = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).BeginInit();
      this.panelSearch.SuspendLayout();
      this.SuspendLayout();
      // 
      // DataGridView
      // 
      this.DataGridView.AllowUserToAddRows = false;
      this.DataGridView.AllowUserToDeleteRows = false;
      this.DataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.DataGridView.BackgroundColor = System.Drawing.SystemColors.InactiveBorder;
      this.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.DataGridView.EnableHeadersVisualStyles = false;
      this.DataGridView.Location = new System.Drawing.Point(19, 78);
      this.DataGridView.Name = "DataGridView";
      this.DataGridView.ReadOnly = true;
      this.DataGridView.RowHeadersVisible = false;
      this.DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.DataGridView.ShowEditingIcon = false;
      this.DataGridView.ShowRowErrors = false;
      this.DataGridView.Size = new System.Drawing.Size(962, 503);
      this.DataGridView.TabIndex = 0;
      this.DataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_CellMouseClick);
      this.DataGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_CellMouseDoubleClick);
      this.DataGridView.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridView_ColumnAdded);
      this.DataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DataGridView_RowsAdded);
      // 
      // panelSearch
      // 
      this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panelSearch.Controls.Add(this.textBoxNotes);
      this.panelSearch.Controls.Add(this.labelNotes);
      this.panelSearch.Controls.Add(this.buttonSettings);
      this.panelSearch.Controls.Add(this.labelState);
      this.panelSearch.Controls.Add(this.textBoxState);
      this.panelSearch.Controls.Add(this.textBoxCommand);
      this.panelSearch.Controls.Add(this.labelVersion);
      this.panelSearch.Controls.Add(this.labelRows);
      this.panelSearch.Controls.Add(this.buttonReload);
      this.panelSearch.Controls.Add(this.buttonFilter);
      this.panelSearch.Controls.Add(this.labelCommand);
      this.panelSearch.Controls.Add(this.labelStatus);
      this.panelSearch.Controls.Add(this.textBoxStatus);
      this.panelSearch.Controls.Add(this.textBoxVersion);
      this.panelSearch.Controls.Add(this.textBoxName);
      this.panelSearch.Controls.Add(this.labelName);
      this.panelSearch.Location = new System.Drawing.Point(16, 16);
      this.panelSearch.Name = "panelSearch";
      this.panelSearch.Size = new System.Drawing.Size(968, 56);
      this.panelSearch.TabIndex = 1;
      // 
      // textBoxNotes
      // 
      this.textBoxNotes.Location = new System.Drawing.Point(152, 26);
      this.textBoxNotes.Name = "textBoxNotes";
      this.textBoxNotes.Size = new System.Drawing.Size(90, 21);
      this.textBoxNotes.TabIndex = 1;
      this.textBoxNotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filters_KeyDown);
      this.textBoxNotes.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.filters_PreviewKeyDown);
      // 
      // labelNotes
      // 
      this.labelNotes.AutoSize = true;
      this.labelNotes.Location = new System.Drawing.Point(149, 4);
      this.labelNotes.Name = "labelNotes";
      this.labelNotes.Size = new System.Drawing.Size(39, 15);
      this.labelNotes.TabIndex = 10;
      this.labelNotes.Text = "Notes";
      // 
      // buttonSettings
      // 
      this.buttonSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonSettings.Location = new System.Drawing.Point(804, 26);
      this.buttonSettings.Name = "buttonSettings";
      this.buttonSettings.Size = new System.Drawing.Size(66, 24);
      this.buttonSettings.TabIndex = 6;
      this.buttonSettings.Text = "Settings";
      this.buttonSettings.UseVisualStyleBackColor = true;
      this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
      // 
      // labelState
      // 
      this.labelState.AutoSize = true;
      this.labelState.Location = new System.Drawing.Point(245, 4);
      this.labelState.Name = "labelState";
      this.labelState.Size = new System.Drawing.Size(35, 15);
      this.labelState.TabIndex = 11;
      this.labelState.Text = "State";
      // 
      // textBoxState
      // 
      this.textBoxState.Location = new System.Drawing.Point(248, 27);
      this.textBoxState.Name = "textBoxState";
      this.textBoxState.Size = new System.Drawing.Size(90, 21);
      this.textBoxState.TabIndex = 2;
      this.textBoxState.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filters_KeyDown);
      this.textBoxState.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.filters_PreviewKeyDown);
      // 
      // textBoxCommand
      // 
      this.textBoxCommand.Location = new System.Drawing.Point(536, 26);
      this.textBoxCommand.Name = "textBoxCommand";
      this.textBoxCommand.Size = new System.Drawing.Size(90, 21);
      this.textBoxCommand.TabIndex = 5;
      this.textBoxCommand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filters_KeyDown);
      this.textBoxCommand.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.filters_PreviewKeyDown);
      // 
      // labelVersion
      // 
      this.labelVersion.AutoSize = true;
      this.labelVersion.Location = new System.Drawing.Point(437, 4);
      this.labelVersion.Name = "labelVersion";
      this.labelVersion.Size = new System.Drawing.Size(48, 15);
      this.labelVersion.TabIndex = 13;
      this.labelVersion.Text = "Version";
      // 
      // labelRows
      // 
      this.labelRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.labelRows.AutoSize = true;
      this.labelRows.Location = new System.Drawing.Point(873, 4);
      this.labelRows.Name = "labelRows";
      this.labelRows.Size = new System.Drawing.Size(38, 15);
      this.labelRows.TabIndex = 15;
      this.labelRows.Text = "Rows";
      // 
      // buttonReload
      // 
      this.buttonReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonReload.Location = new System.Drawing.Point(876, 26);
      this.buttonReload.Name = "buttonReload";
      this.buttonReload.Size = new System.Drawing.Size(66, 24);
      this.buttonReload.TabIndex = 7;
      this.buttonReload.Text = "Refresh";
      this.buttonReload.UseVisualStyleBackColor = true;
      this.buttonReload.Click += new System.EventHandler(this.buttonReload_Click);
      // 
      // buttonFilter
      // 
      this.buttonFilter.Location = new System.Drawing.Point(3, 24);
      this.buttonFilter.Name = "buttonFilter";
      this.buttonFilter.Size = new System.Drawing.Size(47, 24);
      this.buttonFilter.TabIndex = 8;
      this.buttonFilter.Text = "Filter";
      this.buttonFilter.UseVisualStyleBackColor = true;
      this.buttonFilter.Click += new System.EventHandler(this.buttonFilter_Click);
      // 
      // labelCommand
      // 
      this.labelCommand.AutoSize = true;
      this.labelCommand.Location = new System.Drawing.Point(533, 8);
      this.labelCommand.Name = "labelCommand";
      this.labelCommand.Size = new System.Drawing.Size(65, 15);
      this.labelCommand.TabIndex = 14;
      this.labelCommand.Text = "Command";
      // 
      // labelStatus
      // 
      this.labelStatus.AutoSize = true;
      this.labelStatus.Location = new System.Drawing.Point(341, 4);
      this.labelStatus.Name = "labelStatus";
      this.labelStatus.Size = new System.Drawing.Size(41, 15);
      this.labelStatus.TabIndex = 12;
      this.labelStatus.Text = "Status";
      // 
      // textBoxStatus
      // 
      this.textBoxStatus.Location = new System.Drawing.Point(344, 26);
      this.textBoxStatus.Name = "textBoxStatus";
      this.textBoxStatus.Size = new System.Drawing.Size(90, 21);
      this.textBoxStatus.TabIndex = 3;
      this.textBoxStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filters_KeyDown);
      this.textBoxStatus.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.filters_PreviewKeyDown);
      // 
      // textBoxVersion
      // 
      this.textBoxVersion.Location = new System.Drawing.Point(440, 26);
      this.textBoxVersion.Name = "textBoxVersion";
      this.textBoxVersion.Size = new System.Drawing.Size(90, 21);
      this.textBoxVersion.TabIndex = 4;
      this.textBoxVersion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filters_KeyDown);
      this.textBoxVersion.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.filters_PreviewKeyDown);
      // 
      // textBoxName
      // 
      this.textBoxName.Location = new System.Drawing.Point(56, 26);
      this.textBoxName.Name = "textBoxName";
      this.textBoxName.Size = new System.Drawing.Size(90, 21);
      this.textBoxName.TabIndex = 0;
      this.textBoxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filters_KeyDown);
      this.textBoxName.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.filters_PreviewKeyDown);
      // 
      // labelName
      // 
      this.labelName.AutoSize = true;
      this.labelName.Location = new System.Drawing.Point(53, 4);
      this.labelName.Name = "labelName";
      this.labelName.Size = new System.Drawing.Size(41, 15);
      this.labelName.TabIndex = 9;
      this.labelName.Text = "Name";
      // 
      // WizardPageAutoUpgrade
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelSearch);
      this.Controls.Add(this.DataGridView);
      this.Name = "WizardPageAutoUpgrade";
      this.Size = new System.Drawing.Size(1000, 600);
      this.Controls.SetChildIndex(this.ButtonNext, 0);
      this.Controls.SetChildIndex(this.DataGridView, 0);
      this.Controls.SetChildIndex(this.panelSearch, 0);
      ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).EndInit();
      this.panelSearch.ResumeLayout(false);
      this.panelSearch.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.DataGridView DataGridView;
    private System.Windows.Forms.Panel panelSearch;
    private System.Windows.Forms.TextBox textBoxName;
    private System.Windows.Forms.Label labelName;
    private System.Windows.Forms.TextBox textBoxVersion;
    private System.Windows.Forms.Label labelVersion;
    private System.Windows.Forms.Label labelStatus;
    private System.Windows.Forms.TextBox textBoxStatus;
    private System.Windows.Forms.Button buttonFilter;
    private System.Windows.Forms.Button buttonReload;
    private System.Windows.Forms.Label labelRows;
    private System.Windows.Forms.Label labelCommand;
    private System.Windows.Forms.TextBox textBoxCommand;
    private System.Windows.Forms.Label labelState;
    private System.Windows.Forms.TextBox textBoxState;
    private System.Windows.Forms.Button buttonSettings;
    private System.Windows.Forms.TextBox textBoxNotes;
    private System.Windows.Forms.Label labelNotes;
  }
}
