namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
	public partial class ControlWaitingList
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(cyviRix.Prm.BusinessObject.WaitingList), this);
				
				if( this.components != null )
				{
					this.components.Dispose();
					this.components = null;
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
				this._groupBoxWaitingListDetail = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this._buttonWaitingListDetailDelete = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this._buttonWaitingListDetailModify = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this._buttonWaitingListDetailNew = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this._checkBoxWaitingListDetailShowInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._PrmSpreadSingleSheetEOWaitingListDetail = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
			this._lableID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._textNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._checkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._groupBoxWaitingListDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._PrmSpreadSingleSheetEOWaitingListDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textNotes)).BeginInit();
			this.SuspendLayout();
			// 
			// _groupBoxWaitingListDetail
			// 
			this._groupBoxWaitingListDetail.Controls.Add(this._buttonWaitingListDetailDelete);
			this._groupBoxWaitingListDetail.Controls.Add(this._buttonWaitingListDetailModify);
			this._groupBoxWaitingListDetail.Controls.Add(this._buttonWaitingListDetailNew);
			this._groupBoxWaitingListDetail.Controls.Add(this._checkBoxWaitingListDetailShowInactive);
			this._groupBoxWaitingListDetail.Controls.Add(this._PrmSpreadSingleSheetEOWaitingListDetail);
			this._groupBoxWaitingListDetail.Location = new System.Drawing.Point(9, 213);
			this._groupBoxWaitingListDetail.Margin = new System.Windows.Forms.Padding(4);
			this._groupBoxWaitingListDetail.Name = "_groupBoxWaitingListDetail";
			this._groupBoxWaitingListDetail.Padding = new System.Windows.Forms.Padding(4);
			this._groupBoxWaitingListDetail.Size = new System.Drawing.Size(577, 187);
			this._groupBoxWaitingListDetail.TabIndex = 8;
			this._groupBoxWaitingListDetail.TabStop = false;
			this._groupBoxWaitingListDetail.Text = "Detail";
			// 
			// _buttonWaitingListDetailDelete
			// 
			this._buttonWaitingListDetailDelete.AutoSize = true;
			this._buttonWaitingListDetailDelete.Location = new System.Drawing.Point(469, 153);
			this._buttonWaitingListDetailDelete.Margin = new System.Windows.Forms.Padding(4);
			this._buttonWaitingListDetailDelete.Name = "_buttonWaitingListDetailDelete";
			this._buttonWaitingListDetailDelete.Size = new System.Drawing.Size(100, 27);
			this._buttonWaitingListDetailDelete.TabIndex = 4;
			this._buttonWaitingListDetailDelete.Text = "D&elete";
			this._buttonWaitingListDetailDelete.UseVisualStyleBackColor = true;
			this._buttonWaitingListDetailDelete.Click += new System.EventHandler(this._buttonWaitingListDetailDelete_Click);
			// 
			// _buttonWaitingListDetailModify
			// 
			this._buttonWaitingListDetailModify.AutoSize = true;
			this._buttonWaitingListDetailModify.Location = new System.Drawing.Point(368, 153);
			this._buttonWaitingListDetailModify.Margin = new System.Windows.Forms.Padding(4);
			this._buttonWaitingListDetailModify.Name = "_buttonWaitingListDetailModify";
			this._buttonWaitingListDetailModify.Size = new System.Drawing.Size(100, 27);
			this._buttonWaitingListDetailModify.TabIndex = 3;
			this._buttonWaitingListDetailModify.Text = "M&odify";
			this._buttonWaitingListDetailModify.UseVisualStyleBackColor = true;
			this._buttonWaitingListDetailModify.Click += new System.EventHandler(this._buttonWaitingListDetailModify_Click);
			// 
			// _buttonWaitingListDetailNew
			// 
			this._buttonWaitingListDetailNew.AutoSize = true;
			this._buttonWaitingListDetailNew.Location = new System.Drawing.Point(267, 153);
			this._buttonWaitingListDetailNew.Margin = new System.Windows.Forms.Padding(4);
			this._buttonWaitingListDetailNew.Name = "_buttonWaitingListDetailNew";
			this._buttonWaitingListDetailNew.Size = new System.Drawing.Size(100, 27);
			this._buttonWaitingListDetailNew.TabIndex = 2;
			this._buttonWaitingListDetailNew.Text = "N&ew";
			this._buttonWaitingListDetailNew.UseVisualStyleBackColor = true;
			this._buttonWaitingListDetailNew.Click += new System.EventHandler(this._buttonWaitingListDetailNew_Click);
			// 
			// _checkBoxWaitingListDetailShowInactive
			// 
			this._checkBoxWaitingListDetailShowInactive.AutoSize = true;
			this._checkBoxWaitingListDetailShowInactive.ColumnName = null;
			this._checkBoxWaitingListDetailShowInactive.ControlContextKey = null;
			this._checkBoxWaitingListDetailShowInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._checkBoxWaitingListDetailShowInactive.Location = new System.Drawing.Point(12, 155);
			this._checkBoxWaitingListDetailShowInactive.Margin = new System.Windows.Forms.Padding(4);
			this._checkBoxWaitingListDetailShowInactive.Name = "_checkBoxWaitingListDetailShowInactive";
			this._checkBoxWaitingListDetailShowInactive.Size = new System.Drawing.Size(120, 17);
			this._checkBoxWaitingListDetailShowInactive.TabIndex = 1;
			this._checkBoxWaitingListDetailShowInactive.Text = "Show inactive items";
			this._checkBoxWaitingListDetailShowInactive.UseVisualStyleBackColor = true;
			this._checkBoxWaitingListDetailShowInactive.CheckedChanged += new System.EventHandler(this._checkBoxWaitingListDetailShowInactive_CheckedChanged);
			// 
			// _PrmSpreadSingleSheetEOWaitingListDetail
			// 
			this._PrmSpreadSingleSheetEOWaitingListDetail.AccessibleDescription = "";
			this._PrmSpreadSingleSheetEOWaitingListDetail.AutoUseParentDataObject = false;
			this._PrmSpreadSingleSheetEOWaitingListDetail.ColumnDefinitionName = "RelWaitingListWaitingListDetail";
			this._PrmSpreadSingleSheetEOWaitingListDetail.EditModePermanent = false;
			this._PrmSpreadSingleSheetEOWaitingListDetail.Location = new System.Drawing.Point(9, 25);
			this._PrmSpreadSingleSheetEOWaitingListDetail.Margin = new System.Windows.Forms.Padding(5);
			this._PrmSpreadSingleSheetEOWaitingListDetail.Name = "_PrmSpreadSingleSheetEOWaitingListDetail";
			this._PrmSpreadSingleSheetEOWaitingListDetail.RowCount = 10;
			this._PrmSpreadSingleSheetEOWaitingListDetail.Size = new System.Drawing.Size(560, 121);
			this._PrmSpreadSingleSheetEOWaitingListDetail.TabIndex = 0;
			this._PrmSpreadSingleSheetEOWaitingListDetail.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
			this._PrmSpreadSingleSheetEOWaitingListDetail.DataObjectClick += new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.DataObjectClickEventHandler(this._PrmSpreadSingleSheetEOWaitingListDetail_NeoEntityHighlighted);
			// 
			// _lableID
			// 
			this._lableID.AutoSize = true;
			this._lableID.Location = new System.Drawing.Point(9, 12);
			this._lableID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._lableID.Name = "_lableID";
			this._lableID.Size = new System.Drawing.Size(18, 13);
			this._lableID.TabIndex = 1;
			this._lableID.Text = "ID";
			this._lableID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textExternalID
			// 
			this._textExternalID.ColumnName = "ExternalID";
			this._textExternalID.ControlContextKey = "ExternalID";
			this._textExternalID.Location = new System.Drawing.Point(67, 4);
			this._textExternalID.Margin = new System.Windows.Forms.Padding(4);
			this._textExternalID.Mask = null;
			this._textExternalID.Name = "_textExternalID";
			this._textExternalID.OnEnterValue = null;
			this._textExternalID.Size = new System.Drawing.Size(128, 25);
			this._textExternalID.TabIndex = 2;
			// 
			// _labelName
			// 
			this._labelName.AutoSize = true;
			this._labelName.Location = new System.Drawing.Point(9, 36);
			this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelName.Name = "_labelName";
			this._labelName.Size = new System.Drawing.Size(35, 13);
			this._labelName.TabIndex = 3;
			this._labelName.Text = "Name";
			this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textName
			// 
			this._textName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._textName.ColumnName = "Name";
			this._textName.ControlContextKey = "Name";
			this._textName.Label = this._labelName;
			this._textName.Location = new System.Drawing.Point(67, 36);
			this._textName.Margin = new System.Windows.Forms.Padding(4);
			this._textName.Mask = null;
			this._textName.Name = "_textName";
			this._textName.OnEnterValue = null;
			this._textName.Required = true;
			this._textName.Size = new System.Drawing.Size(315, 25);
			this._textName.TabIndex = 4;
			// 
			// _textNotes
			// 
			this._textNotes.ColumnName = "Notes";
			this._textNotes.ControlContextKey = "Notes";
			this._textNotes.Label = this._labelNotes;
			this._textNotes.Location = new System.Drawing.Point(67, 69);
			this._textNotes.Margin = new System.Windows.Forms.Padding(4);
			this._textNotes.Mask = null;
			this._textNotes.Multiline = true;
			this._textNotes.Name = "_textNotes";
			this._textNotes.OnEnterValue = null;
			this._textNotes.Size = new System.Drawing.Size(520, 103);
			this._textNotes.TabIndex = 6;
			// 
			// _labelNotes
			// 
			this._labelNotes.AutoSize = true;
			this._labelNotes.Location = new System.Drawing.Point(9, 69);
			this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelNotes.Name = "_labelNotes";
			this._labelNotes.Size = new System.Drawing.Size(35, 13);
			this._labelNotes.TabIndex = 5;
			this._labelNotes.Text = "Notes";
			this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _checkInactive
			// 
			this._checkInactive.AutoSize = true;
			this._checkInactive.ColumnName = ControlWaitingList.m_sInactiveColName;
			this._checkInactive.ControlContextKey = ControlWaitingList.m_sInactiveColName;
			this._checkInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._checkInactive.Location = new System.Drawing.Point(9, 181);
			this._checkInactive.Margin = new System.Windows.Forms.Padding(4);
			this._checkInactive.Name = "_checkInactive";
			this._checkInactive.Size = new System.Drawing.Size(64, 17);
			this._checkInactive.TabIndex = 7;
			this._checkInactive.Text = ControlWaitingList.m_sInactiveColName;
			this._checkInactive.UseVisualStyleBackColor = true;
			// 
			// ControlWaitingList
			// 
			this.Controls.Add(this._checkInactive);
			this.Controls.Add(this._textNotes);
			this.Controls.Add(this._labelNotes);
			this.Controls.Add(this._textName);
			this.Controls.Add(this._labelName);
			this.Controls.Add(this._textExternalID);
			this.Controls.Add(this._lableID);
			this.Controls.Add(this._groupBoxWaitingListDetail);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlWaitingList";
			this.Size = new System.Drawing.Size(597, 410);
			this._groupBoxWaitingListDetail.ResumeLayout(false);
			this._groupBoxWaitingListDetail.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._PrmSpreadSingleSheetEOWaitingListDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textNotes)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxWaitingListDetail;
		private cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo _PrmSpreadSingleSheetEOWaitingListDetail;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxWaitingListDetailShowInactive;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonWaitingListDetailNew;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonWaitingListDetailModify;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonWaitingListDetailDelete;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lableID;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textExternalID;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textNotes;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelNotes;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkInactive;
	}
}
