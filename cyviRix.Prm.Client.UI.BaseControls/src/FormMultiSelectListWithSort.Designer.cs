namespace cyviRix.Prm.Client.UI.BaseControls
{
	partial class FormMultiSelectListWithSort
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMultiSelectListWithSort));
			this._buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this._buttonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.panelButtons = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.panelFrame = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.spreadList = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetData();
			this.panelRight = new PrmPanel(this.components);
			this.panelSortButtons = new PrmPanel(this.components);
			this.buttonAscending = new System.Windows.Forms.Button();
			this.buttonDescending = new System.Windows.Forms.Button();
			this.buttonUp = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.buttonDown = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.panelFrame.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spreadList)).BeginInit();
			this.panelRight.SuspendLayout();
			this.panelSortButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.ContentPanel.Controls.Add(this.panelFrame);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(429, 400);
			this.toolStripContainer.Size = new System.Drawing.Size(429, 400);
			// 
			// _buttonCancel
			// 
			this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._buttonCancel.Image = null;
			this._buttonCancel.Location = new System.Drawing.Point(347, 0);
			this._buttonCancel.Name = "_buttonCancel";
			this._buttonCancel.Size = new System.Drawing.Size(75, 27);
			this._buttonCancel.TabIndex = 7;
			this._buttonCancel.Text = "&Cancel";
			this._buttonCancel.Click += new System.EventHandler(this._buttonCancel_Click);
			// 
			// _buttonOK
			// 
			this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._buttonOK.Image = null;
			this._buttonOK.Location = new System.Drawing.Point(265, 0);
			this._buttonOK.Name = "_buttonOK";
			this._buttonOK.Size = new System.Drawing.Size(75, 27);
			this._buttonOK.TabIndex = 6;
			this._buttonOK.Text = "&OK";
			this._buttonOK.Click += new System.EventHandler(this._buttonOK_Click);

			// 
			// panelButtons
			// 
			this.panelButtons.BackColor = System.Drawing.SystemColors.Window;
			this.panelButtons.Controls.Add(this._buttonCancel);
			this.panelButtons.Controls.Add(this._buttonOK);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(0, 369);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(427, 29);
			this.panelButtons.TabIndex = 8;
			// 
			// panelFrame
			// 
			this.panelFrame.BackColor = System.Drawing.SystemColors.Window;
			this.panelFrame.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelFrame.Controls.Add(this.spreadList);
			this.panelFrame.Controls.Add(this.panelRight);
			this.panelFrame.Controls.Add(this.panelButtons);
			this.panelFrame.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFrame.Location = new System.Drawing.Point(0, 0);
			this.panelFrame.Name = "panelFrame";
			this.panelFrame.Size = new System.Drawing.Size(429, 400);
			this.panelFrame.TabIndex = 9;
			// 
			// spreadList
			// 
			this.spreadList.BackColor = System.Drawing.Color.White;
			this.spreadList.ColumnDefinitionName = "MultiSelectFindList";
			this.spreadList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.spreadList.EditModePermanent = false;
			this.spreadList.Location = new System.Drawing.Point(0, 0);
			this.spreadList.Name = "spreadList";
			this.spreadList.RowCount = 10;
			this.spreadList.Size = new System.Drawing.Size(393, 369);
			this.spreadList.TabIndex = 9;
			this.spreadList.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
			this.spreadList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spreadList_CellClick);
			this.spreadList.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.spreadList_EnterCell);
			// 
			// panelRight
			// 
			this.panelRight.Controls.Add(this.panelSortButtons);
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelRight.Location = new System.Drawing.Point(393, 0);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(34, 369);
			this.panelRight.TabIndex = 10;
			// 
			// panelSortButtons
			// 
			this.panelSortButtons.Controls.Add(this.buttonAscending);
			this.panelSortButtons.Controls.Add(this.buttonDescending);
			this.panelSortButtons.Controls.Add(this.buttonUp);
			this.panelSortButtons.Controls.Add(this.buttonDown);
			this.panelSortButtons.Location = new System.Drawing.Point(2, 6);
			this.panelSortButtons.Name = "panelSortButtons";
			this.panelSortButtons.Size = new System.Drawing.Size(28, 122);
			this.panelSortButtons.TabIndex = 17;
			// 
			// buttonAscending
			// 
			this.buttonAscending.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.buttonAscending.Image = ((System.Drawing.Image)(resources.GetObject("buttonAscending.Image")));
			this.buttonAscending.Location = new System.Drawing.Point(0, 0);
			this.buttonAscending.Name = "buttonAscending";
			this.buttonAscending.Size = new System.Drawing.Size(28, 28);
			this.buttonAscending.TabIndex = 15;
			this.buttonAscending.Click += new System.EventHandler(this.buttonAscending_Click);
			// 
			// buttonDescending
			// 
			this.buttonDescending.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.buttonDescending.Image = ((System.Drawing.Image)(resources.GetObject("buttonDescending.Image")));
			this.buttonDescending.Location = new System.Drawing.Point(0, 90);
			this.buttonDescending.Name = "buttonDescending";
			this.buttonDescending.Size = new System.Drawing.Size(28, 28);
			this.buttonDescending.TabIndex = 16;
			this.buttonDescending.Click += new System.EventHandler(this.buttonDescending_Click);
			// 
			// buttonUp
			// 
			this.buttonUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonUp.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.buttonUp.Image = null;
			this.buttonUp.Location = new System.Drawing.Point(0, 30);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new System.Drawing.Size(28, 28);
			this.buttonUp.TabIndex = 13;
			this.buttonUp.Text = "5";
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonDown
			// 
			this.buttonDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDown.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.buttonDown.Image = null;
			this.buttonDown.Location = new System.Drawing.Point(0, 60);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size(28, 28);
			this.buttonDown.TabIndex = 14;
			this.buttonDown.Text = "6";
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);

			// 
			// FormMultiSelectListWithSort
			// 
			this.AcceptButton = this._buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._buttonCancel;
			this.ClientSize = new System.Drawing.Size(429, 400);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(250, 400);
			this.Name = "FormMultiSelectListWithSort";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Set Display Order";
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.panelButtons.ResumeLayout(false);
			this.panelFrame.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spreadList)).EndInit();
			this.panelRight.ResumeLayout(false);
			this.panelSortButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private PrmButton _buttonCancel;
		private PrmButton _buttonOK;
		private PrmPanel panelButtons;
		private PrmPanel panelFrame;
		private PrmSpreadSingleSheetData spreadList;
		private PrmPanel panelRight;
		protected System.Windows.Forms.Button buttonDescending;
		protected System.Windows.Forms.Button buttonAscending;
		protected PrmButton buttonDown;
		protected PrmButton buttonUp;
		private PrmPanel panelSortButtons;
	}
}
