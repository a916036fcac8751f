namespace cyviRix.Prm.Client.UI.BaseControls
{
	partial class PrmSelectListView
	{
		private System.ComponentModel.IContainer components;
		private PrmListView listView;
		protected PrmPanel panelSort;
		protected PrmPanel panelSortButtons;
		protected System.Windows.Forms.Button buttonDescending;
		protected System.Windows.Forms.Button buttonAscending;
		protected PrmButton buttonDown;
		protected PrmButton buttonUp;
		private System.Windows.Forms.ColumnHeader columnName;
		protected PrmPanel panelLabel;
		protected PrmTextBox textSelect;
		protected PrmLinkLabel labelLink;
		private PrmExpandContractButton buttonExpandContract;
		protected PrmPanel panelSelectClearAll;
		private PrmButton buttonSelectAll;
		private PrmButton buttonClearAll;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( PrmSelectListView ) );
			this.listView = new PrmListView();
			this.columnName = new System.Windows.Forms.ColumnHeader();
			this.panelSort = new PrmPanel( this.components );
			this.panelSortButtons = new PrmPanel( this.components );
			this.buttonDescending = new System.Windows.Forms.Button();
			this.buttonAscending = new System.Windows.Forms.Button();
			this.buttonDown = new PrmButton( this.components );
			this.buttonUp = new PrmButton( this.components );
			this.panelLabel = new PrmPanel( this.components );
			this.textSelect = new PrmTextBox();
			this.panelSelectClearAll = new PrmPanel( this.components );
			this.buttonSelectAll = new PrmButton( this.components );
			this.buttonClearAll = new PrmButton( this.components );
			this.labelLink = new PrmLinkLabel( this.components );
			this.buttonExpandContract = new PrmExpandContractButton();
			this.panelSort.SuspendLayout();
			this.panelSortButtons.SuspendLayout();
			this.panelLabel.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.textSelect ) ).BeginInit();
			this.panelSelectClearAll.SuspendLayout();
			this.SuspendLayout();
			// 
			// listView
			// 
			this.listView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
			this.columnName} );
			this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView.FullRowSelect = true;
			this.listView.GridLines = true;
			this.listView.HideSelection = false;
			this.listView.Location = new System.Drawing.Point( 0, 27 );
			this.listView.Margin = new System.Windows.Forms.Padding( 4 );
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.ShowGroups = false;
			this.listView.ShowItemToolTips = true;
			this.listView.Size = new System.Drawing.Size( 407, 436 );
			this.listView.TabIndex = 0;
			this.listView.ToolTipText = "";
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.UseFNCFontSize = true;
			this.listView.View = System.Windows.Forms.View.Details;
			this.listView.Scroll += new System.Windows.Forms.ScrollEventHandler( this.OnListViewScroll );
			this.listView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler( this.listView_ItemChecked );
			this.listView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler( this.listView_ItemDrag );
			this.listView.SelectedIndexChanged += new System.EventHandler( this.listView_SelectedIndexChanged );
			this.listView.SizeChanged += new System.EventHandler( this.listView_SizeChanged );
			this.listView.DragDrop += new System.Windows.Forms.DragEventHandler( this.listView_DragDrop );
			this.listView.DragEnter += new System.Windows.Forms.DragEventHandler( this.listView_DragEnter );
			this.listView.DragOver += new System.Windows.Forms.DragEventHandler( this.listView_DragOver );
			this.listView.DragLeave += new System.EventHandler( this.listView_DragLeave );
			// 
			// columnName
			// 
			this.columnName.Text = "Name";
			// 
			// panelSort
			// 
			this.panelSort.Controls.Add( this.panelSortButtons );
			this.panelSort.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelSort.Location = new System.Drawing.Point( 407, 0 );
			this.panelSort.Margin = new System.Windows.Forms.Padding( 4 );
			this.panelSort.Name = "panelSort";
			this.panelSort.Size = new System.Drawing.Size( 40, 463 );
			this.panelSort.TabIndex = 2;
			this.panelSort.Visible = false;
			// 
			// panelSortButtons
			// 
			this.panelSortButtons.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.panelSortButtons.Controls.Add( this.buttonDescending );
			this.panelSortButtons.Controls.Add( this.buttonAscending );
			this.panelSortButtons.Controls.Add( this.buttonDown );
			this.panelSortButtons.Controls.Add( this.buttonUp );
			this.panelSortButtons.Location = new System.Drawing.Point( 0, 158 );
			this.panelSortButtons.Margin = new System.Windows.Forms.Padding( 4 );
			this.panelSortButtons.Name = "panelSortButtons";
			this.panelSortButtons.Size = new System.Drawing.Size( 40, 148 );
			this.panelSortButtons.TabIndex = 0;
			// 
			// buttonDescending
			// 
			this.buttonDescending.Font = new System.Drawing.Font( "Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 2 ) ) );
			this.buttonDescending.Image = Properties.Resources.z_a;
			this.buttonDescending.Location = new System.Drawing.Point( 4, 114 );
			this.buttonDescending.Margin = new System.Windows.Forms.Padding( 4 );
			this.buttonDescending.Name = "buttonDescending";
			this.buttonDescending.Size = new System.Drawing.Size( 32, 30 );
			this.buttonDescending.TabIndex = 12;
			this.buttonDescending.Click += new System.EventHandler( this.buttonDescending_Click );
			// 
			// buttonAscending
			// 
			this.buttonAscending.Font = new System.Drawing.Font( "Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 2 ) ) );
			this.buttonAscending.Image = Properties.Resources.a_z;
			this.buttonAscending.Location = new System.Drawing.Point( 5, 4 );
			this.buttonAscending.Margin = new System.Windows.Forms.Padding( 4 );
			this.buttonAscending.Name = "buttonAscending";
			this.buttonAscending.Size = new System.Drawing.Size( 32, 30 );
			this.buttonAscending.TabIndex = 11;
			this.buttonAscending.Click += new System.EventHandler( this.buttonAscending_Click );
			// 
			// buttonDown
			// 
			this.buttonDown.Font = new System.Drawing.Font( "Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 2 ) ) );
			this.buttonDown.Location = new System.Drawing.Point( 4, 78 );
			this.buttonDown.Margin = new System.Windows.Forms.Padding( 4 );
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size( 32, 30 );
			this.buttonDown.TabIndex = 10;
			this.buttonDown.Text = "6";
			this.buttonDown.Click += new System.EventHandler( this.buttonDown_Click );
			// 
			// buttonUp
			// 
			this.buttonUp.Font = new System.Drawing.Font( "Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 2 ) ) );
			this.buttonUp.Location = new System.Drawing.Point( 4, 41 );
			this.buttonUp.Margin = new System.Windows.Forms.Padding( 4 );
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new System.Drawing.Size( 32, 30 );
			this.buttonUp.TabIndex = 9;
			this.buttonUp.Text = "5";
			this.buttonUp.Click += new System.EventHandler( this.buttonUp_Click );
			// 
			// panelLabel
			// 
			this.panelLabel.Controls.Add( this.textSelect );
			this.panelLabel.Controls.Add( this.panelSelectClearAll );
			this.panelLabel.Controls.Add( this.labelLink );
			this.panelLabel.Controls.Add( this.buttonExpandContract );
			this.panelLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLabel.Location = new System.Drawing.Point( 0, 0 );
			this.panelLabel.Margin = new System.Windows.Forms.Padding( 4 );
			this.panelLabel.Name = "panelLabel";
			this.panelLabel.Size = new System.Drawing.Size( 407, 27 );
			this.panelLabel.TabIndex = 3;
			this.panelLabel.Visible = false;
			// 
			// textSelect
			// 
			this.textSelect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textSelect.Location = new System.Drawing.Point( 194, 0 );
			this.textSelect.Margin = new System.Windows.Forms.Padding( 4 );
			this.textSelect.Name = "textSelect";
			this.textSelect.Size = new System.Drawing.Size( 146, 27 );
			this.textSelect.TabIndex = 6;
			this.textSelect.Visible = false;
			this.textSelect.TextBoxChanged += new System.EventHandler( this.textSelect_TextBoxChanged );
			// 
			// panelSelectClearAll
			// 
			this.panelSelectClearAll.Controls.Add( this.buttonSelectAll );
			this.panelSelectClearAll.Controls.Add( this.buttonClearAll );
			this.panelSelectClearAll.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelSelectClearAll.Location = new System.Drawing.Point( 340, 0 );
			this.panelSelectClearAll.Margin = new System.Windows.Forms.Padding( 4 );
			this.panelSelectClearAll.Name = "panelSelectClearAll";
			this.panelSelectClearAll.Size = new System.Drawing.Size( 67, 27 );
			this.panelSelectClearAll.TabIndex = 8;
			// 
			// buttonSelectAll
			// 
			this.buttonSelectAll.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.buttonSelectAll.Font = new System.Drawing.Font( "Wingdings 2", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 2 ) ) );
			this.buttonSelectAll.Image = ( (System.Drawing.Image)( resources.GetObject( "buttonSelectAll.Image" ) ) );
			this.buttonSelectAll.Location = new System.Drawing.Point( 35, 0 );
			this.buttonSelectAll.Margin = new System.Windows.Forms.Padding( 4 );
			this.buttonSelectAll.Name = "buttonSelectAll";
			this.buttonSelectAll.Size = new System.Drawing.Size( 29, 27 );
			this.buttonSelectAll.TabIndex = 8;
			this.buttonSelectAll.ToolTipText = "Select All";
			this.buttonSelectAll.Click += new System.EventHandler( this.buttonSelectAll_Click );
			// 
			// buttonClearAll
			// 
			this.buttonClearAll.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.buttonClearAll.Image = ( (System.Drawing.Image)( resources.GetObject( "buttonClearAll.Image" ) ) );
			this.buttonClearAll.Location = new System.Drawing.Point( 3, 0 );
			this.buttonClearAll.Margin = new System.Windows.Forms.Padding( 4 );
			this.buttonClearAll.Name = "buttonClearAll";
			this.buttonClearAll.Size = new System.Drawing.Size( 29, 27 );
			this.buttonClearAll.TabIndex = 7;
			this.buttonClearAll.ToolTipText = "Clear All";
			this.buttonClearAll.Click += new System.EventHandler( this.buttonClearAll_Click );
			// 
			// labelLink
			// 
			this.labelLink.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelLink.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelLink.Location = new System.Drawing.Point( 21, 0 );
			this.labelLink.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
			this.labelLink.Name = "labelLink";
			this.labelLink.Size = new System.Drawing.Size( 173, 27 );
			this.labelLink.TabIndex = 5;
			this.labelLink.TabStop = true;
			this.labelLink.Text = "Label";
			this.labelLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.labelLink_LinkClicked );
			// 
			// buttonExpandContract
			// 
			this.buttonExpandContract.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonExpandContract.Location = new System.Drawing.Point( 0, 0 );
			this.buttonExpandContract.Margin = new System.Windows.Forms.Padding( 4 );
			this.buttonExpandContract.Name = "buttonExpandContract";
			this.buttonExpandContract.Size = new System.Drawing.Size( 21, 27 );
			this.buttonExpandContract.TabIndex = 7;
			this.buttonExpandContract.Visible = false;
			// 
			// PrmSelectListView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add( this.listView );
			this.Controls.Add( this.panelLabel );
			this.Controls.Add( this.panelSort );
			this.Margin = new System.Windows.Forms.Padding( 4 );
			this.Name = "PrmSelectListView";
			this.Size = new System.Drawing.Size( 447, 463 );
			this.panelSort.ResumeLayout( false );
			this.panelSortButtons.ResumeLayout( false );
			this.panelLabel.ResumeLayout( false );
			this.panelLabel.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.textSelect ) ).EndInit();
			this.panelSelectClearAll.ResumeLayout( false );
			this.ResumeLayout( false );

		}

		#endregion
	}
}
