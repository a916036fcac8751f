namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	partial class ControlEditProviderMessageRouting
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
			this.components = new System.ComponentModel.Container();
			this.prmSelectListBoxProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox();
			this.prmSelectListBoxRecipient = new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox();
			this.prmButtonProviderAdd = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.prmButtonProviderRemove = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.prmLabelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabelRecipient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findTextControlMessageRoutingList = new BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlMessageRoutingList)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.Location = new System.Drawing.Point(61, 32);
			this._textBoxName.Size = new System.Drawing.Size(459, 20);
			this._textBoxName.TabIndex = 2;
			// 
			// _textExternalID
			// 
			this._textExternalID.Location = new System.Drawing.Point(61, 4);
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.Location = new System.Drawing.Point(6, 441);
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.Location = new System.Drawing.Point(61, 317);
			this._textBoxNotes.Size = new System.Drawing.Size(469, 113);
			// 
			// _labelNotes
			// 
			this._labelNotes.Location = new System.Drawing.Point(3, 317);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(112, 441);
			// 
			// prmSelectListBoxProvider
			// 
			this.prmSelectListBoxProvider.Location = new System.Drawing.Point(61, 83);
			this.prmSelectListBoxProvider.Margin = new System.Windows.Forms.Padding(4);
			this.prmSelectListBoxProvider.Name = "prmSelectListBoxProvider";
			this.prmSelectListBoxProvider.Size = new System.Drawing.Size(208, 188);
			this.prmSelectListBoxProvider.TabIndex = 18;
			this.prmSelectListBoxProvider.Text = "Provider";
			this.prmSelectListBoxProvider.UseExpandButton = false;
			this.prmSelectListBoxProvider.ActiveItemChanging += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemCancelEventArgs>(this.prmSelectListBoxProvider_ActiveItemChanging);
			this.prmSelectListBoxProvider.ActiveItemChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.prmSelectListBoxProvider_ActiveItemChanged);
			// 
			// prmSelectListBoxRecipient
			// 
			this.prmSelectListBoxRecipient.Location = new System.Drawing.Point(312, 85);
			this.prmSelectListBoxRecipient.Margin = new System.Windows.Forms.Padding(4);
			this.prmSelectListBoxRecipient.Name = "prmSelectListBoxRecipient";
			this.prmSelectListBoxRecipient.Size = new System.Drawing.Size(208, 186);
			this.prmSelectListBoxRecipient.TabIndex = 19;
			this.prmSelectListBoxRecipient.Text = "Recipient (User / User Group)";
			this.prmSelectListBoxRecipient.UseExpandButton = false;
			// 
			// prmButtonProviderAdd
			// 
			this.prmButtonProviderAdd.Location = new System.Drawing.Point(61, 279);
			this.prmButtonProviderAdd.Name = "prmButtonProviderAdd";
			this.prmButtonProviderAdd.Size = new System.Drawing.Size(75, 22);
			this.prmButtonProviderAdd.TabIndex = 20;
			this.prmButtonProviderAdd.Text = "Add";
			this.prmButtonProviderAdd.UseVisualStyleBackColor = true;
			this.prmButtonProviderAdd.Click += new System.EventHandler(this.prmButtonProviderAdd_Click);
			// 
			// prmButtonProviderRemove
			// 
			this.prmButtonProviderRemove.Location = new System.Drawing.Point(194, 279);
			this.prmButtonProviderRemove.Name = "prmButtonProviderRemove";
			this.prmButtonProviderRemove.Size = new System.Drawing.Size(75, 22);
			this.prmButtonProviderRemove.TabIndex = 21;
			this.prmButtonProviderRemove.Text = "Remove";
			this.prmButtonProviderRemove.UseVisualStyleBackColor = true;
			this.prmButtonProviderRemove.Click += new System.EventHandler(this.prmButtonProviderRemove_Click);
			// 
			// prmLabelProvider
			// 
			this.prmLabelProvider.AutoSize = true;
			this.prmLabelProvider.Location = new System.Drawing.Point(58, 62);
			this.prmLabelProvider.Name = "prmLabelProvider";
			this.prmLabelProvider.Size = new System.Drawing.Size(46, 13);
			this.prmLabelProvider.TabIndex = 24;
			this.prmLabelProvider.Text = "Provider";
			this.prmLabelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabelRecipient
			// 
			this.prmLabelRecipient.AutoSize = true;
			this.prmLabelRecipient.Location = new System.Drawing.Point(309, 62);
			this.prmLabelRecipient.Name = "prmLabelRecipient";
			this.prmLabelRecipient.Size = new System.Drawing.Size(63, 13);
			this.prmLabelRecipient.TabIndex = 25;
			this.prmLabelRecipient.Text = "Routing List";
			this.prmLabelRecipient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findTextControlMessageRoutingList
			// 
			this.findTextControlMessageRoutingList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findTextControlMessageRoutingList.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlMessageRoutingList.Location = new System.Drawing.Point(378, 58);
			this.findTextControlMessageRoutingList.Name = "findTextControlMessageRoutingList";
			this.findTextControlMessageRoutingList.Required = true;
			this.findTextControlMessageRoutingList.Size = new System.Drawing.Size(140, 20);
			this.findTextControlMessageRoutingList.TabIndex = 26;
			this.findTextControlMessageRoutingList.ToolTipText = "";
			this.findTextControlMessageRoutingList.SelectionChanged += new System.EventHandler(this.findTextControlMessageRoutingList_SelectionChanged);
			// 
			// ControlEditProviderMessageRouting
			// 
			this.Controls.Add(this.findTextControlMessageRoutingList);
			this.Controls.Add(this.prmLabelRecipient);
			this.Controls.Add(this.prmLabelProvider);
			this.Controls.Add(this.prmButtonProviderRemove);
			this.Controls.Add(this.prmButtonProviderAdd);
			this.Controls.Add(this.prmSelectListBoxRecipient);
			this.Controls.Add(this.prmSelectListBoxProvider);
			this.Name = "ControlEditProviderMessageRouting";
			this.Size = new System.Drawing.Size(534, 462);
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.prmSelectListBoxProvider, 0);
			this.Controls.SetChildIndex(this.prmSelectListBoxRecipient, 0);
			this.Controls.SetChildIndex(this.prmButtonProviderAdd, 0);
			this.Controls.SetChildIndex(this.prmButtonProviderRemove, 0);
			this.Controls.SetChildIndex(this.prmLabelProvider, 0);
			this.Controls.SetChildIndex(this.prmLabelRecipient, 0);
			this.Controls.SetChildIndex(this.findTextControlMessageRoutingList, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlMessageRoutingList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

        private BaseControls.PrmSelectListBox prmSelectListBoxProvider;
        private BaseControls.PrmSelectListBox prmSelectListBoxRecipient;
        private BaseControls.PrmButton prmButtonProviderAdd;
        private BaseControls.PrmButton prmButtonProviderRemove;
        private BaseControls.PrmLabel prmLabelProvider;
        private BaseControls.PrmLabel prmLabelRecipient;
        private BaseControls.FindTextControl findTextControlMessageRoutingList;
    }
}
