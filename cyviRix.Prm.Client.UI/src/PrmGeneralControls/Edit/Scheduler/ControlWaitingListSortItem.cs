/*
 * Shows one row of a waiting-list sort editor. Each row is either a header, which shows only
 * captions, or a data row bound to a ViewSortItem, with a find box for the sort item and an
 * ascending/descending radio pair. Init must run first: it stores the header flag and the owning
 * spread, then binds the data object. LoadData then fills the inputs from the item. Selection
 * changes are checked against sibling rows in the spread, so a sort item appears only once. The
 * owning setup control later reads SortItemUid, Sort, Column and SortDirection from each row;
 * SaveData here writes nothing back.
 */
using Neo.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public class ControlWaitingListSortItem : PrmDOUserControl, ISpreadable
    {
        #region GLOBAL VARIABLES
        //
        // GLOBAL VARIABLES
        //
        const string m_ListType = "DesktopWaitingListSort";

        /// <summary>
        /// Owning spread, set by Init. The duplicate check and the Validating handler read its
        /// UserControls and BlankLineUserControl, so neither works before Init.
        /// </summary>
        IUserSpreadControl spread = null;
        /// <summary>
        /// When true the row is a header: its captions show, its inputs are hidden and
        /// InitDOControl binds no data object.
        /// </summary>
        public bool drawHeader = false;
        #endregion GLOBAL VARIABLES

        #region CONSTRUCTORS
        //
        // CONSTRUCTORS
        //
        public ControlWaitingListSortItem()
        {
            InitializeComponent();

        }
        #endregion CONSTRUCTORS

        #region DISPOSE
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                components = null;
            }
            base.Dispose(disposing);
        }
        #endregion DISPOSE

        #region COMPONENT DESIGNER
        //
        // COMPONENT DESIGNER
        //
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private PrmRadioButton _radioButtonDescending;
        private PrmLabel _labelAscending; //usercontrol
        private PrmRadioButton _radioButtonAscending;
        private FindTextControl _findTextSortItem;
        private PrmLabel _labelSortItem; //usercontrol
        private PrmLabel _labelDescending;

        /// <summary>
        /// The header captions sit where the data row's inputs are, at x 7, 253 and 339 against 11,
        /// 280 and 361, so each row type shows only one set. Ascending is checked before its
        /// CheckedChanged handler is attached, so that initial state raises no modified
        /// notification.
        /// </summary>
        private void InitializeComponent()
        {
            _labelSortItem = new PrmLabel();
            _findTextSortItem = new FindTextControl();
            _radioButtonAscending = new PrmRadioButton();
            _labelAscending = new PrmLabel();
            _radioButtonDescending = new PrmRadioButton();
            _labelDescending = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(_findTextSortItem)).BeginInit();
            SuspendLayout();
            // 
            // _labelSortItem
            // 
            _labelSortItem.AutoSize = true;
            _labelSortItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            _labelSortItem.Location = new System.Drawing.Point(7, 5);
            _labelSortItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _labelSortItem.Name = "_labelSortItem";
            _labelSortItem.Size = new System.Drawing.Size(54, 17);
            _labelSortItem.TabIndex = 4;
            _labelSortItem.Text = "Sort By";
            _labelSortItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextSortItem
            // 
            _findTextSortItem.BackColor = System.Drawing.SystemColors.Control;
            _findTextSortItem.FindTableName = "ListMisc";
            _findTextSortItem.Label = _labelSortItem;
            _findTextSortItem.Location = new System.Drawing.Point(11, 2);
            _findTextSortItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            _findTextSortItem.Name = "_findTextSortItem";
            _findTextSortItem.Required = true;
            _findTextSortItem.Size = new System.Drawing.Size(235, 25);
            _findTextSortItem.TabIndex = 5;
            _findTextSortItem.ToolTipText = null;
            _findTextSortItem.SelectionChanged += new System.EventHandler(_findTextSortItem_SelectionChanged);
            _findTextSortItem.Validating += new System.ComponentModel.CancelEventHandler(_findTextSortItem_Validating);
            // 
            // _radioButtonAscending
            // 
            _radioButtonAscending.Checked = true;
            _radioButtonAscending.ColumnName = null;
            _radioButtonAscending.ColumnValue = null;
            _radioButtonAscending.ControlContextKey = null;
            _radioButtonAscending.Location = new System.Drawing.Point(280, 4);
            _radioButtonAscending.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            _radioButtonAscending.Name = "_radioButtonAscending";
            _radioButtonAscending.Size = new System.Drawing.Size(32, 22);
            _radioButtonAscending.TabIndex = 6;
            _radioButtonAscending.TabStop = true;
            _radioButtonAscending.UseVisualStyleBackColor = true;
            _radioButtonAscending.CheckedChanged += new System.EventHandler(radio_CheckedChanged);
            // 
            // _labelAscending
            // 
            _labelAscending.AutoSize = true;
            _labelAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            _labelAscending.Location = new System.Drawing.Point(253, 5);
            _labelAscending.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _labelAscending.Name = "_labelAscending";
            _labelAscending.Size = new System.Drawing.Size(74, 17);
            _labelAscending.TabIndex = 7;
            _labelAscending.Text = "Ascending";
            _labelAscending.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _radioButtonDescending
            // 
            _radioButtonDescending.ColumnName = null;
            _radioButtonDescending.ColumnValue = null;
            _radioButtonDescending.ControlContextKey = null;
            _radioButtonDescending.Location = new System.Drawing.Point(361, 0);
            _radioButtonDescending.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            _radioButtonDescending.Name = "_radioButtonDescending";
            _radioButtonDescending.Size = new System.Drawing.Size(32, 26);
            _radioButtonDescending.TabIndex = 8;
            _radioButtonDescending.UseVisualStyleBackColor = true;
            _radioButtonDescending.CheckedChanged += new System.EventHandler(radio_CheckedChanged);
            // 
            // _labelDescending
            // 
            _labelDescending.AutoSize = true;
            _labelDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            _labelDescending.Location = new System.Drawing.Point(339, 5);
            _labelDescending.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _labelDescending.Name = "_labelDescending";
            _labelDescending.Size = new System.Drawing.Size(83, 17);
            _labelDescending.TabIndex = 9;
            _labelDescending.Text = "Descending";
            _labelDescending.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlWaitingListSortItem
            // 
            Controls.Add(_labelDescending);
            Controls.Add(_radioButtonDescending);
            Controls.Add(_labelAscending);
            Controls.Add(_radioButtonAscending);
            Controls.Add(_labelSortItem);
            Controls.Add(_findTextSortItem);
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            Name = "ControlWaitingListSortItem";
            Size = new System.Drawing.Size(447, 30);
            ((System.ComponentModel.ISupportInitialize)(_findTextSortItem)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion COMPONENT DESIGNER

        #region EVENTS
        //
        // EVENTS
        //
        public event EventHandler DataValidated;
        #endregion EVENTS 

        #region PUBLIC METHODS
        //
        // PUBLIC METHODS
        //
        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            // drawHeader must be set before InitDOControl, because that method reads it to decide
            // whether to bind and which controls to show.
            drawHeader = header;
            this.spread = spread;
            // A dataObject that is not an IGeneralObject is wrapped as null.
            InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
        }
        #endregion PUBLIC METHODS

        #region PUBLIC PROPERTIES
        // PUBLIC PROPERTIES
        //
        public object SpreadDataObject
        {
            // Returns null when no data object is bound.
            get { return DataObject == null ? null : this.DataObject.GO; }
        }

        bool ISpreadable.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        /// <summary>
        /// Every row reports that it can be deleted.
        /// </summary>
        public bool AllowDelete
        {
            get { return true; }
        }
        #endregion PUBLIC PROPERT

        #region PUBLIC OVERRIDE METHODS
        //
        // PUBLIC OVERRIDE METHODS
        //
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // if header then don't assign DataObject, we don't want changes to
            // control to be calculated into modified property of countrol
            if (!drawHeader)
                base.InitDOControl(dataObject);
            // This runs for header and data rows alike, so both find boxes get the list type in
            // their context.
            _findTextSortItem.ControlContext.Add("ListType", ListType);
            _labelSortItem.Visible = drawHeader;
            _findTextSortItem.Visible = !drawHeader;
            _labelAscending.Visible = drawHeader;
            _labelDescending.Visible = drawHeader;
            // On data rows the radio visibility is left alone here. LoadData and the selection
            // handler decide it from whether a sort item or direction exists.
            if (drawHeader)
            {
                _radioButtonAscending.Visible = false;
                _radioButtonDescending.Visible = false;
            }
        }

        /// <summary>
        /// Only checks that a sort item is selected, unless the check is bypassed. Values reach the
        /// XML through the setup control reading this row's properties.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!bBypassRequiredCheck && !_findTextSortItem.ValidateRequired())
                return false;

            return true;
        }
        public override void LoadData()
        {
            // Header rows return before DataObject.GO is read, since they were never bound to a
            // ViewSortItem.
            if (drawHeader)
            {
                // load the text labels behind the sort item combo box
                base.LoadData();
                return;
            }
            // Data rows must be bound to a ViewSortItem; otherwise oSortItem is null and the next
            // line fails.
            ViewSortItem oSortItem = this.DataObject.GO as ViewSortItem;
            Guid uidSortOrd = oSortItem.SortItemUid;
            _findTextSortItem.LoadData(uidSortOrd);

            bool loaded = false;
            // With no stored direction, Ascending is checked and the radios stay hidden. A stored
            // 0 selects Descending; any other number, such as 1, selects Ascending.
            if (oSortItem.IsDBNullValue("SortDirection"))
                _radioButtonAscending.Checked = true;
            else
            {
                loaded = true;
                if (Convert.ToInt32(oSortItem.SortDirection) == 0)
                    _radioButtonDescending.Checked = true;
                else
                    _radioButtonAscending.Checked = true;
            }
            // The radios show only when a direction was stored. New rows get them once a sort item
            // is chosen.
            _radioButtonAscending.Visible = loaded;
            _radioButtonDescending.Visible = loaded;
        }
        #endregion PUBLIC OVERRIDE METHODS

        #region EVENT HANDLERS
        //
        // EVENT HANDLERS
        //

        private void radio_CheckedChanged(object sender, EventArgs e)
        {
            // The pair is kept exclusive by hand. Checking Ascending sets Descending to false;
            // that raises Descending's handler, which sets Ascending to true again, a no-op, so
            // the recursion stops. A toggle therefore raises OnModifiedChanged twice.
            PrmRadioButton radio = sender as PrmRadioButton;
            if (radio == _radioButtonAscending)
                _radioButtonDescending.Checked = !radio.Checked;
            else
                _radioButtonAscending.Checked = !radio.Checked;
            OnModifiedChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Compares the newly chosen, non-empty Guid against every other row's selection. On a
        /// match the row is cleared and refocused, and it returns before the radio update and
        /// DataValidated.
        /// </summary>
        private void _findTextSortItem_SelectionChanged(object sender, EventArgs e)
        {
            Guid newSortUid = _findTextSortItem.SelectedGuid;
            if (!Uty.IsStringEmpty(_findTextSortItem.Text))
                if (!(_findTextSortItem.SelectedGuid.Equals(Guid.Empty)))
                    foreach (ControlWaitingListSortItem userControl in spread.UserControls)
                        if (this != userControl)
                        {
                            if (newSortUid.Equals(userControl._findTextSortItem.SelectedGuid))
                            {
                                MessageBox.Show(this, "You can only list a selected sort item a single time", "Duplicate Error");
                                _findTextSortItem.Clear();
                                _findTextSortItem.Focus();
                                return;
                            }
                        }
            // The radios appear only when both the text and a non-empty Guid are present.
            bool hasSortItem = !Uty.IsStringEmpty(_findTextSortItem.Text) && !_findTextSortItem.SelectedGuid.Equals(Guid.Empty);
            _radioButtonAscending.Visible = hasSortItem;
            _radioButtonDescending.Visible = hasSortItem;
            // Raised after every selection change that is not rejected as a duplicate, including
            // ones that clear the box.
            if (DataValidated != null)
                DataValidated(this, new EventArgs());
        }

        private void _findTextSortItem_Validating(object sender, CancelEventArgs e)
        {
            // Keeps focus in the box while nothing is selected, except on the spread's
            // BlankLineUserControl row.
            if (_findTextSortItem.SelectedGuid.Equals(Guid.Empty) && this != spread.BlankLineUserControl)
            {
                MessageBox.Show(this, "You must either select a valid sort item or remove this row", "Required Field");
                e.Cancel = true;
            }
        }
        #endregion EVENT HANDLERS

        #region PRIVATE AND INTERNAL PROPERTIES
        //
        // PRIVATE AND INTERNAL PROPERTIES
        //
        public string ListType
        {
            get { return m_ListType; }
        }
        public Guid SortItemUid
        {
            get { return _findTextSortItem.SelectedGuid; }
        }
        public string Sort
        {
            get { return _findTextSortItem.Text; }
        }
        public string Column
        {
            get
            {
                // Looks the selected Guid up in ListMisc within the data object's context and
                // returns its Val, or "" when nothing is found. This needs a bound DataObject.
                ListMiscFactory factory = new ListMiscFactory(DataObject.Context);
                ListMisc item = factory.FindObject(_findTextSortItem.SelectedGuid);
                if (item == null)
                    return "";
                return item.Val;
            }

        }
        public string SortDirection
        {
            // Anything other than a checked Ascending button reads as "Descending".
            get { return _radioButtonAscending.Checked ? "Ascending" : "Descending"; }
        }
        #endregion PRIVATE AND INTERNAL PROPERTIES

        #region ISpreadable Members

        /// <summary>
        /// The ISpreadable members below forward to the Control members, so the spread can name,
        /// place, size and tag rows through the interface.
        /// </summary>
        string ISpreadable.Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        System.Drawing.Point ISpreadable.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        Size ISpreadable.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        int ISpreadable.Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }

        int ISpreadable.Height
        {
            get { return base.Height; }
            set { base.Height = value; }
        }

        int ISpreadable.Top
        {
            get { return base.Top; }
            set { base.Top = value; }
        }

        object ISpreadable.Tag
        {
            get
            {
                return base.Tag;
            }
            set
            {
                base.Tag = value;
            }
        }

        #endregion
    }
}
