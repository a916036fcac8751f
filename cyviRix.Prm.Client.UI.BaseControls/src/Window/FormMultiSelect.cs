/*
 * Hosts a multi-select picker: a find control on the left searches one table, and a grid on the
 * right lists the entity objects linked to the form's data object through a named relation
 * property. Choosing a row raises FindControlSelected with that item and the data object's
 * context, then the grid is reloaded from the relation and OK is enabled. The named constructor
 * builds the find control, InitData sizes the form around it, and LoadData fills the grid.
 * Hyperlink clicks in the grid are passed on as HyperlinkSelected.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.BaseControls.Window
{
    public class FormMultiSelect : PrmDOForm
    {
        private System.ComponentModel.IContainer components;

        private ControlFind _findControl;
        private PrmPanel _panelFind;
        private PrmButton _buttonCancel;
        private PrmButton _buttonOK;
        private PrmSpreadSingleSheetNeo _spreadSelectedItems;
        private string _findTableName;
        private string _relationTable;
        private PrmPanel _panelButton;
        /// <summary>
        /// Stored by the constructor and applied in InitData, after the grid has been set up.
        /// </summary>
        private bool _columnHeaderVisible;
        
        [Category(" Dralano")]
        public event FindControlSelectedEventHandler FindControlSelected;
        [Category(" Dralano")]
        public event PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventHandler HyperlinkSelected;

        public FormMultiSelect()
        {
            InitializeComponent();
        }

        public FormMultiSelect(string caption, PrmDataObject dataObject, string findTableName, string relationTable, string  spreadFindXmlTableName, bool columnHeaderVisible) : base(caption, dataObject)
        {
            InitializeComponent();

            _findTableName = findTableName;
            _relationTable = relationTable;
            _columnHeaderVisible = columnHeaderVisible;

            // Overrides the false value that InitializeComponent set, so it must follow that call.
            _spreadSelectedItems.EnableDeleteItem = true;
            _spreadSelectedItems.ColumnDefinitionName = spreadFindXmlTableName;

            _findControl = new ControlFind(this.ObjectContext, findTableName);
            _findControl.AutoUseParentDataObject = false;
            _findControl.ShowOKCancel = false;
            _findControl.SelectInControlFind = true;
            _findControl.MultiSelect = false;
            _findControl.Dock = DockStyle.Fill;
            _findControl.Visible = true;
            // Allow the user to add an item more than once, for example the same diagnosis on a different date.
            _findControl.SelectOnlyOnce = false;
            _findControl.CellChanged += new ControlFind.CellChangedEventHandler(_findControl_CellChanged);
            _panelFind.Controls.Add(_findControl);
        }

        #region Protected Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Methods
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._panelFind = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._spreadSelectedItems = new PrmSpreadSingleSheetNeo();
            this._buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._panelButton = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSelectedItems)).BeginInit();
            this._panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this._spreadSelectedItems);
            this.toolStripContainer.ContentPanel.Controls.Add(this._panelButton);
            this.toolStripContainer.ContentPanel.Controls.Add(this._panelFind);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(692, 343);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(692, 390);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // _panelFind
            // 
            this._panelFind.AllowModifiedEvent = true;
            this._panelFind.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._panelFind.AutoUseParentDataObject = true;
            this._panelFind.ColumnName = null;
            this._panelFind.ControlContextKey = null;
            this._panelFind.Location = new System.Drawing.Point(0, 0);
            this._panelFind.Modified = false;
            this._panelFind.Name = "_panelFind";
            this._panelFind.SaveWhenModified = false;
            this._panelFind.Size = new System.Drawing.Size(393, 307);
            this._panelFind.TabIndex = 8;
            // 
            // _spreadSelectedItems
            // 
            this._spreadSelectedItems.AccessibleDescription = "";
            this._spreadSelectedItems.AllowModifiedEvent = true;
            this._spreadSelectedItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._spreadSelectedItems.AutoUseParentDataObject = false;
            this._spreadSelectedItems.ColumnName = null;
            this._spreadSelectedItems.ControlContextKey = null;
            this._spreadSelectedItems.EnableCreateNewItem = false;
            this._spreadSelectedItems.EnableDeleteItem = false;
            this._spreadSelectedItems.ColumnDefinitionName = null;
            this._spreadSelectedItems.Location = new System.Drawing.Point(393, 0);
            this._spreadSelectedItems.Modified = false;
            this._spreadSelectedItems.Name = "_spreadSelectedItems";
            this._spreadSelectedItems.SaveWhenModified = true;
            this._spreadSelectedItems.Size = new System.Drawing.Size(295, 307);
            this._spreadSelectedItems.TabIndex = 9;
            this._spreadSelectedItems.DataObjectClick += new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventHandler(this._spreadSelectedItems_NeoEntityHighlighted);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._buttonCancel.Location = new System.Drawing.Point(593, 9);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(64, 22);
            this._buttonCancel.TabIndex = 11;
            this._buttonCancel.Text = "Cancel";
            this._buttonCancel.ToolTipText = "";
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.Enabled = false;
            this._buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._buttonOK.Location = new System.Drawing.Point(523, 9);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(64, 22);
            this._buttonOK.TabIndex = 10;
            this._buttonOK.Text = "OK";
            this._buttonOK.ToolTipText = "";
            // 
            // _panelButton
            // 
            this._panelButton.AllowModifiedEvent = true;
            this._panelButton.AutoUseParentDataObject = true;
            this._panelButton.ColumnName = null;
            this._panelButton.ControlContextKey = null;
            this._panelButton.Controls.Add(this._buttonCancel);
            this._panelButton.Controls.Add(this._buttonOK);
            this._panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._panelButton.Location = new System.Drawing.Point(0, 307);
            this._panelButton.Modified = false;
            this._panelButton.Name = "_panelButton";
            this._panelButton.SaveWhenModified = false;
            this._panelButton.Size = new System.Drawing.Size(692, 36);
            this._panelButton.TabIndex = 9;
            // 
            // FormMultiSelect
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(692, 390);
            this.MinimumSize = new System.Drawing.Size(700, 424);
            this.Name = "FormMultiSelect";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSelectedItems)).EndInit();
            this._panelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected override void InitData()
        {
            base.InitData();

            // Grows the form by the amount the find control, as measured at this point, exceeds
            // the panel, so the panel anchored on all sides grows to match; for example, a
            // 500-wide control in the 393-wide panel widens the form by 107.
            this.Size = new Size(this.Size.Width + (_findControl.Width - _panelFind.Width),
                                 this.Size.Height + (_findControl.Height - _panelFind.Height));
            _spreadSelectedItems.ColumnHeaderVisible = _columnHeaderVisible;
        }

        protected override void LoadData()
        {
            base.LoadData();
            LoadDataMultiSelectRelationTable();
        }

        private void LoadDataMultiSelectRelationTable()
        {
            IEntityObjectRelation ero = (IEntityObjectRelation)DataObject.GetProperty(_relationTable);
            // The grid is emptied when the relation property is missing, or when its child entity
            // is a UDF view and the data object's GO reports IsCreated.
            if (ero == null || (ero.Relation.ChildEntity.IsUDFView && this.DataObject.GO.IsCreated))
            {
                _spreadSelectedItems.EntityList = null;
            }
            else
            {
                _spreadSelectedItems.EntityList = ero.RelatedEntityObjects;
            }
        }

        /// <summary>
        /// Reload the data grid to display updated values
        /// </summary>
        public void RefreshSpreadData()
        {
            LoadDataMultiSelectRelationTable();
        }
        #endregion

        #region Events

        void _findControl_CellChanged(object sender, EventArgs e)
        {
            // With no subscriber the pick is ignored: the grid is not reloaded and OK stays
            // disabled.
            if (FindControlSelected != null)
            {
                // MultiSelect is off, so only the first selected item is sent.
                FindControlSelected(sender, new FindControlSelectedEventArgs(_findControl.SelectedItems.Item(0), this.DataObject.Context));
                // Reloaded after the handler returns, so the grid shows whatever the handler
                // changed in the relation.
                LoadDataMultiSelectRelationTable();
                _buttonOK.Enabled = true;
            }
        }

        void _spreadSelectedItems_NeoEntityHighlighted(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e)
        {
            // Plain cell clicks are not forwarded, and the form replaces the grid as the sender.
            if (e.IsHyperlink && HyperlinkSelected != null)
            {
                HyperlinkSelected(this, e);
            }
        }

        #endregion

    }
}
