/*
 * Lets the user reorder the active message urgencies in a read-only grid that selects one row at a
 * time, moving the selected entry up or down. InitDOControl must run before LoadData or any click,
 * because it creates the factory and takes the starting selection from the edited urgency.
 * LoadData renumbers the stored order and then reloads the grid. Each move button calls
 * MakeMoreUrgent or MakeLessUrgent on the selected entity, reloads the grid and enables the parent
 * form's accept button. The grid click handler, both move handlers and RefreshSpread share
 * _selectedUid, and RefreshSpread uses it to reselect that row after every reload.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using FarPoint.Win.Spread.Model;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public class ControlMessageUrgencyOrder : PrmDOUserControl
    {
        private PrmSpreadSingleSheetNeo _spread;
        private PrmButton _buttonMoveDown;
        private PrmButton _buttonMoveUp;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Uid of the highlighted urgency. InitDOControl sets it from the edited object, and each
        /// grid click replaces it.
        /// </summary>
        private Guid _selectedUid;
        private PrmLabel _labelHint;
        /// <summary>
        /// Bound to the DataObject's context, so grid queries and moves act on that context, not on
        /// the separate one ResetUrgencyOrder opens.
        /// </summary>
        private ListMessageUrgencyFactory _listMessageUrgencyFactory;

        public ControlMessageUrgencyOrder()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._spread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
            this._buttonMoveUp = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonMoveDown = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._labelHint = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._spread)).BeginInit();
            this.SuspendLayout();
            // 
            // spread
            // 
            this._spread.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._spread.AutoUseParentDataObject = false;
            this._spread.ColumnDefinitionName = "ListMessageUrgencyOrder";
            this._spread.EditModePermanent = false;
            this._spread.Location = new System.Drawing.Point(4, 32);
            this._spread.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._spread.Name = "_spread";
            this._spread.SaveWhenModified = true;
            this._spread.Size = new System.Drawing.Size(476, 200);
            this._spread.TabIndex = 0;
            this._spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this._spread.DataObjectClick += new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.DataObjectClickEventHandler(this._spread_NeoEntityHighlighted);
            // 
            // buttonMoveUp
            // 
            this._buttonMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonMoveUp.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this._buttonMoveUp.Location = new System.Drawing.Point(488, 96);
            this._buttonMoveUp.Name = "_buttonMoveUp";
            this._buttonMoveUp.Size = new System.Drawing.Size(22, 22);
            this._buttonMoveUp.TabIndex = 1;
            this._buttonMoveUp.Text = "5";
            this._buttonMoveUp.ToolTipText = "Click to move this item up";
            this._buttonMoveUp.Click += new System.EventHandler(this._buttonMoveUp_Click);
            // 
            // buttonMoveDown
            // 
            this._buttonMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonMoveDown.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
            this._buttonMoveDown.Location = new System.Drawing.Point(488, 128);
            this._buttonMoveDown.Name = "_buttonMoveDown";
            this._buttonMoveDown.Size = new System.Drawing.Size(22, 22);
            this._buttonMoveDown.TabIndex = 2;
            this._buttonMoveDown.Text = "6";
            this._buttonMoveDown.ToolTipText = "Click to move this item down";
            this._buttonMoveDown.Click += new System.EventHandler(this._buttonMoveDown_Click);
            // 
            // labelHint
            // 
            this._labelHint.AutoSize = true;
            this._labelHint.Location = new System.Drawing.Point(4, 4);
            this._labelHint.Name = "_labelHint";
            this._labelHint.Size = new System.Drawing.Size(506, 17);
            this._labelHint.TabIndex = 3;
            this._labelHint.Text = "Move Higher Urgencies to the top and Lower Urgencies to the bottom of the list";
            this._labelHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlMessageUrgencyOrder
            // 
            this.Controls.Add(this._labelHint);
            this.Controls.Add(this._buttonMoveDown);
            this.Controls.Add(this._buttonMoveUp);
            this.Controls.Add(this._spread);
            this.Name = "ControlMessageUrgencyOrder";
            this.Size = new System.Drawing.Size(516, 236);
            ((System.ComponentModel.ISupportInitialize)(this._spread)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region PrmDOUserControl Overrides
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            _listMessageUrgencyFactory = new ListMessageUrgencyFactory(DataObject.Context);

            // DataObject.GO must be a ListMessageUrgency; any other type makes this cast throw.
            _selectedUid = ((ListMessageUrgency)DataObject.GO).MessageUrgencyUid;

            _spread.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
            _spread.Sheet.SelectionPolicy = SelectionPolicy.Single;
            _spread.Sheet.SelectionUnit = SelectionUnit.Row;
        }

        public override void LoadData()
        {
            this.ResetUrgencyOrder();
            // The renumbering has already been saved through its own context; the unmark/mark pair
            // wraps only the grid query on this control's context.
            DataObject.Context.UnMarkAsLoaded(typeof(ListMessageUrgency));
            this.RefreshSpread();
            DataObject.Context.MarkAsLoaded(typeof(ListMessageUrgency));
        }
        #endregion

        /// <summary>
        /// Renumbers the active urgencies 1..n in their current DisplayOrder sequence and saves
        /// them in a fresh context, closing any gaps: stored orders 2, 5 and 9 become 1, 2 and 3.
        /// Inactive urgencies are not loaded, so they keep their values.
        /// </summary>
        public void ResetUrgencyOrder()
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListMessageUrgencyFactory factory = new ListMessageUrgencyFactory(context);
                IEntityObjectList<ListMessageUrgency> messageUrgencyList = factory.Find("Inactive = {0}", false);
                messageUrgencyList.Sort("DisplayOrder", SortDirection.Ascending);

                for (int index = messageUrgencyList.Count - 1; index >= 0; index--)
                {
                    // Each value depends only on the sorted position, so the loop direction does
                    // not change the result; DisplayOrder is a short, so a position past
                    // short.MaxValue would wrap.
                    messageUrgencyList[index].DisplayOrder = (short)(index + 1);
                }

                context.SaveChanges();
            }
        }

        public void RefreshSpread()
        {
            IEntityObjectList<ListMessageUrgency> messageUrgencyList = _listMessageUrgencyFactory.Find("Inactive = {0}", false);
            messageUrgencyList.Sort("DisplayOrder", SortDirection.Ascending);
            this._spread.EntityList = messageUrgencyList;

            if (_spread.Rows.Count == 0)
            {
                _buttonMoveUp.Enabled = false;
                _buttonMoveDown.Enabled = false;
            }
            else
            {
                // Disabling both buttons first means that if _selectedUid matches no listed row,
                // for example after it became inactive, no move is offered.
                SetMoveButtons(-1);

                foreach (FarPoint.Win.Spread.Row row in _spread.Rows)
                {
                    ListMessageUrgency messageUrgency = (ListMessageUrgency)_spread.GetDataObjectForRow(row.Index);
                    if (messageUrgency.MessageUrgencyUid == _selectedUid)
                    {
                        _spread.ClearSelection();
                        // Selects a single cell in column 0; with SelectionUnit.Row set in
                        // InitDOControl, this highlights the whole row.
                        _spread.AddSelection(row.Index, 0, 1, 1);
                        SetMoveButtons(row.Index);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Enables only the moves the row position allows. With four rows: index 0 gives up off and
        /// down on, index 3 gives up on and down off, 1 or 2 enables both, and -1 disables both.
        /// </summary>
        private void SetMoveButtons(int rowIndex)
        {
            if (rowIndex < 0)
            {
                _buttonMoveUp.Enabled = false;
                _buttonMoveDown.Enabled = false;
                return;
            }

            if (rowIndex == 0)
            {
                _buttonMoveUp.Enabled = false;
                _buttonMoveDown.Enabled = true;
                return;
            }

            if (rowIndex == _spread.Rows.Count - 1)
            {
                _buttonMoveUp.Enabled = true;
                _buttonMoveDown.Enabled = false;
                return;
            }

            _buttonMoveUp.Enabled = true;
            _buttonMoveDown.Enabled = true;
        }

        /// <summary>
        /// Expects the parent form's AcceptButton to be a PrmButton; the cast throws otherwise.
        /// </summary>
        private void EnableOKButton()
        {
            ((PrmButton)this.ParentDOForm.AcceptButton).Enabled = true;
        }
        #region Event Handlers

        private void _buttonMoveUp_Click(object sender, System.EventArgs e)
        {
            // Moves the highlighted entity. RefreshSpread then re-sorts the grid and reselects
            // that entity at its new row, so the buttons follow it.
            ListMessageUrgency messageurgency = _listMessageUrgencyFactory.FindObject(_selectedUid);
            messageurgency.MakeMoreUrgent();
            this.RefreshSpread();
            this.EnableOKButton();
        }
                
        private void _buttonMoveDown_Click(object sender, System.EventArgs e)
        {
            ListMessageUrgency messageurgency = _listMessageUrgencyFactory.FindObject(_selectedUid);
            messageurgency.MakeLessUrgent();
            this.RefreshSpread();
            this.EnableOKButton();
        }

        private void _spread_NeoEntityHighlighted(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e)
        {
            ListMessageUrgency messageUrgency = (ListMessageUrgency)e.DataObject;
            _selectedUid = messageUrgency.MessageUrgencyUid;
            // e.Row is the clicked grid row and drives which move buttons are enabled.
            this.SetMoveButtons(e.Row);
        }

        #endregion
    }
}
