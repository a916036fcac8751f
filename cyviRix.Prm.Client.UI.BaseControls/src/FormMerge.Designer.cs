using System;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    partial class FormMerge
    {
        private System.ComponentModel.IContainer components = null;

        private PrmButton _buttonCancel;
        private PrmButton _buttonOK;
        private PrmLabel label;
        private PrmLabel labelFind;

        private string findTableCaption;
        private string originalName;
        private Guid originalUid;
        private ObjectContext objectContext;
        private string tableName;
        private string findTableName;
        private Guid newUid;
        private FindTextControl find;
        private string newName;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._buttonCancel = new PrmButton(this.components);
            this._buttonOK = new PrmButton(this.components);
            this.label = new PrmLabel();
            this.labelFind = new PrmLabel();
            this.find = new FindTextControl();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.find)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.find);
            this.toolStripContainer.ContentPanel.Controls.Add(this.labelFind);
            this.toolStripContainer.ContentPanel.Controls.Add(this.label);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonOK);
            this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(2);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(356, 192);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.Margin = new System.Windows.Forms.Padding(2);
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(356, 240);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom)));
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonCancel.Image = null;
            this._buttonCancel.Location = new System.Drawing.Point(277, 165);
            this._buttonCancel.Margin = new System.Windows.Forms.Padding(2);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(75, 27);
            this._buttonCancel.TabIndex = 5;
            this._buttonCancel.Text = "&Cancel";
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom)));
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonOK.Image = null;
            this._buttonOK.Location = new System.Drawing.Point(195, 165);
            this._buttonOK.Margin = new System.Windows.Forms.Padding(2);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(75, 27);
            this._buttonOK.TabIndex = 4;
            this._buttonOK.Text = "&OK";
            // 
            // label
            // 
            this.label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label.Location = new System.Drawing.Point(10, 0);
            this.label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(336, 123);
            this.label.TabIndex = 6;
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFind
            // 
            this.labelFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelFind.Location = new System.Drawing.Point(8, 132);
            this.labelFind.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFind.Name = "labelFind";
            this.labelFind.Size = new System.Drawing.Size(78, 34);
            this.labelFind.TabIndex = 15;
            this.labelFind.Text = "New Item";
            this.labelFind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // find
            // 
            this.find.AlwaysUseDropDown = true;
            this.find.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Bottom)));
            this.find.BackColor = System.Drawing.Color.White;
            this.find.ColumnName = "";
            this.find.ControlContextKey = "";
            this.find.Label = this.labelFind;
            this.find.Location = new System.Drawing.Point(96, 132);
            this.find.Margin = new System.Windows.Forms.Padding(25, 25, 25, 25);
            this.find.MultiSelect = true;
            this.find.Name = "find";
            this.find.NameColumnName = "Name";
            this.find.Required = true;
            this.find.Size = new System.Drawing.Size(248, 31);
            this.find.TabIndex = 16;
            this.find.ToolTipText = "";
            this.find.SelectionChanged += new System.EventHandler(this.find_SelectionChanged);
            // 
            // FormMerge
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(356, 240);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FormMerge";
            this.Text = "Merge";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner, string findTableCaption, string findTableName, string originalName, System.Guid originalUid, ObjectContext objectContext, string tableName)
        {
            this.findTableCaption = findTableCaption;
            this.findTableName = findTableName;
            this.originalName = originalName;
            this.originalUid = originalUid;
            this.objectContext = objectContext;
            this.tableName = tableName;
            return this.ShowDialog(owner);
        }

        public Guid NewUid
        {
            get { return this.newUid; }
        }

        public string NewName
        {
            get { return this.newName; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            string label = string.Format("You have selected to merge the {0} item of {1}.  Everywhere this item is used in the system, will now be replaced with the item you select below.\r\nThis operation will save any changes already made and cannot be undone", this.findTableCaption, this.originalName);

            this.label.Text = label;
            this.find.AlwaysUseDropDown = true;
            this.find.MultiSelect = false;
            this.find.FindTableName = this.findTableName;
            this.find.FindDBAccess.XmlFindAttributes.AllowMaintenance = false;

            base.OnLoad(e);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                if ((find.SelectedGuid == Guid.Empty))
                {
                    System.Windows.Forms.MessageBox.Show(this, "You must select an item to merge with", "Merge Error");
                    find.Focus();
                    e.Cancel = true;
                    return;
                }

                if ((find.SelectedGuid == originalUid))
                {
                    System.Windows.Forms.MessageBox.Show(this, "You cannot merge with the same item.  Please select a different item", "Merge Error");
                    find.Focus();
                    e.Cancel = true;
                    return;
                }

                if (this.IsProviderEPCS(find.SelectedGuid))
                {
                    System.Windows.Forms.MessageBox.Show(this, "EPCS enabled providers cannot be merged. Please select a different item.", "Merge Error");
                    find.Focus();
                    e.Cancel = true;
                    return;
                }

                // Delete originalUid's (patient's) rel person race collection
                if ((this.findTableCaption == "Patient"))
                {
                    this.DeleteOriginalRelPersonRace();
                }

                newUid = find.SelectedGuid;
                newName = find.SelectedItems.Item(0).Name;
            }

            find.FindDBAccess.XmlFindAttributes.AllowMaintenance = true;
            base.OnClosing(e);
        }

        private bool IsProviderEPCS(Guid providerUid)
        {
            return cyviRix.EPCS.EPCSGold.IsProviderEPCSGold(this.objectContext, providerUid) || cyviRix.EPCS.EPCSNet.IsProviderEPCSLegacy(this.objectContext, providerUid);
        }

        private void find_SelectionChanged(object sender, System.EventArgs e)
        {
            if (find.SelectedGuid == originalUid)
            {
                System.Windows.Forms.MessageBox.Show(this, "You must select an item to merge with", "Merge Error");
                find.Focus();
                find.Clear();
                return;
            }
        }

        private void DeleteOriginalRelPersonRace()
        {
            // get original Person Object
            cyviRix.Prm.BusinessObject.PersonFactory factory = new cyviRix.Prm.BusinessObject.PersonFactory(this.objectContext);
            cyviRix.Prm.BusinessObject.Person person = factory.FindObject(this.originalUid);
            if (person != null)
            {
                for (int iRace = person.RelPersonRacePerson.Count; iRace > 0; iRace--)
                {
                    person.RelPersonRacePerson[iRace - 1].Delete();
                }

                this.objectContext.SaveChanges();
            }
        }
    }
}
