/*
 * Provides one row of an appointment clipboard sort list, shown inside a spread that hosts many
 * such rows plus a header row. Init records whether the row is the header and which spread owns
 * it, then binds a ViewSortItem through InitDOControl. LoadData copies the stored sort item and
 * direction into a find box and a pair of radio buttons. The header row shows only captions, while
 * a data row shows the find box and, once an item is chosen, the direction buttons. Picking an
 * item checks sibling rows for duplicates and raises DataValidated, and the setup control later
 * reads SortItemUid, Sort, Column and SortDirection to write the row out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public class ControlAppointmentClipboardSortItem : PrmDOUserControl, ISpreadable
    {
        // ----- PRIVATE MEMBER DATA -----
        private const string m_ListType = "DesktopAppointmentClipboardSort";

        /// <summary>
        /// Owning spread, set by Init; used to find the blank line row and to scan sibling rows for
        /// duplicates, so Init must run before any validation or selection event.
        /// </summary>
        private IUserSpreadControl spread;


        // ----- PUBLIC MEMBER DATA -----
        public bool drawHeader;

        private System.ComponentModel.IContainer components;
        private PrmLabel _labelSortItem;
        private PrmRadioButton _radioButtonAscending;
        private PrmLabel _labelAscending;
        private PrmRadioButton _radioButtonDescending;
        private PrmLabel _labelDescending;
        private FindTextControl _findTextSortItem;

        public ControlAppointmentClipboardSortItem()
        {
            InitializeComponent();
        }   // public ControlAppointmentClipboardSortItem()


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
                components = null;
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
            this._labelSortItem = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextSortItem = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._radioButtonAscending = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._labelAscending = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._radioButtonDescending = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._labelDescending = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._findTextSortItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelSortItem
            // 
            this._labelSortItem.AutoSize = true;
            this._labelSortItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelSortItem.Location = new System.Drawing.Point(7, 5);
            this._labelSortItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelSortItem.Name = "_labelSortItem";
            this._labelSortItem.Size = new System.Drawing.Size(54, 17);
            this._labelSortItem.TabIndex = 4;
            this._labelSortItem.Text = "Sort By";
            this._labelSortItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextSortItem
            // 
            this._findTextSortItem.BackColor = System.Drawing.SystemColors.Control;
            this._findTextSortItem.FindTableName = "ListMisc";
            this._findTextSortItem.Label = this._labelSortItem;
            this._findTextSortItem.Location = new System.Drawing.Point(11, 2);
            this._findTextSortItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._findTextSortItem.Name = "_findTextSortItem";
            this._findTextSortItem.Required = true;
            this._findTextSortItem.Size = new System.Drawing.Size(235, 25);
            this._findTextSortItem.TabIndex = 5;
            this._findTextSortItem.ToolTipText = "";
            this._findTextSortItem.SelectionChanged += new System.EventHandler(this._findTextSortItem_SelectionChanged);
            this._findTextSortItem.Validating += new System.ComponentModel.CancelEventHandler(this._findTextSortItem_Validating);
            // 
            // _radioButtonAscending
            // 
            this._radioButtonAscending.Checked = true;
            this._radioButtonAscending.ColumnName = null;
            this._radioButtonAscending.ColumnValue = null;
            this._radioButtonAscending.ControlContextKey = null;
            this._radioButtonAscending.Location = new System.Drawing.Point(280, 4);
            this._radioButtonAscending.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._radioButtonAscending.Name = "_radioButtonAscending";
            this._radioButtonAscending.Size = new System.Drawing.Size(32, 22);
            this._radioButtonAscending.TabIndex = 6;
            this._radioButtonAscending.TabStop = true;
            this._radioButtonAscending.UseVisualStyleBackColor = true;
            this._radioButtonAscending.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
            // 
            // _labelAscending
            // 
            this._labelAscending.AutoSize = true;
            this._labelAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelAscending.Location = new System.Drawing.Point(253, 5);
            this._labelAscending.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelAscending.Name = "_labelAscending";
            this._labelAscending.Size = new System.Drawing.Size(74, 17);
            this._labelAscending.TabIndex = 7;
            this._labelAscending.Text = "Ascending";
            this._labelAscending.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _radioButtonDescending
            // 
            this._radioButtonDescending.ColumnName = null;
            this._radioButtonDescending.ColumnValue = null;
            this._radioButtonDescending.ControlContextKey = null;
            this._radioButtonDescending.Location = new System.Drawing.Point(361, 0);
            this._radioButtonDescending.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._radioButtonDescending.Name = "_radioButtonDescending";
            this._radioButtonDescending.Size = new System.Drawing.Size(32, 26);
            this._radioButtonDescending.TabIndex = 8;
            this._radioButtonDescending.UseVisualStyleBackColor = true;
            this._radioButtonDescending.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
            // 
            // _labelDescending
            // 
            this._labelDescending.AutoSize = true;
            this._labelDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelDescending.Location = new System.Drawing.Point(339, 5);
            this._labelDescending.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelDescending.Name = "_labelDescending";
            this._labelDescending.Size = new System.Drawing.Size(83, 17);
            this._labelDescending.TabIndex = 9;
            this._labelDescending.Text = "Descending";
            this._labelDescending.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlAppointmentClipboardSortItem
            // 
            this.Controls.Add(this._labelDescending);
            this.Controls.Add(this._radioButtonDescending);
            this.Controls.Add(this._labelAscending);
            this.Controls.Add(this._radioButtonAscending);
            this.Controls.Add( this._labelSortItem );
            this.Controls.Add(this._findTextSortItem);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlAppointmentClipboardSortItem";
            this.Size = new System.Drawing.Size(447, 30);
            ((System.ComponentModel.ISupportInitialize)(this._findTextSortItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }   // private void InitializeComponent()

        #endregion

        /// <summary>
        /// Raised after each accepted selection change, including a cleared box; a rejected
        /// duplicate returns before it is raised.
        /// </summary>
        public event System.EventHandler DataValidated;

        /// <summary>
        /// The header flag is stored first because InitDOControl branches on it; dataObject is
        /// wrapped through an IGeneralObject cast, so any other type is wrapped as null.
        /// </summary>
        public void Init( bool header, IUserSpreadControl spread, object dataObject )
        {
            drawHeader = header;
            this.spread = spread;

            InitDOControl( new PrmDataObject( dataObject as IGeneralObject ) );

        }   // void Init( IUserSpreadControl spread, object dataObject )

        /// <summary>
        /// Hands the bound business object to the spread, or null when no data object is bound.
        /// </summary>
        public object SpreadDataObject
        {
            get
            {
                if( DataObject != null )
                    return DataObject.GO;

                return null;
            }
        }   // public object SpreadDataObject()

        public bool AllowDelete
        {
            get { return true; }
        }   // public bool AllowDelete()


        /// <summary>
        /// The header row skips base binding and only switches visibility: it shows the three
        /// captions and hides the find box, while a data row does the reverse.
        /// </summary>
        public override void InitDOControl( PrmDataObject dataObject )
        {
            if( !drawHeader )
                base.InitDOControl( dataObject );

            // If we don't set the ListType before DataBinding, we may load unwanted documents into our list
            _findTextSortItem.ControlContext.Add( "ListType", ListType );

            _labelSortItem.Visible = drawHeader;
            _findTextSortItem.Visible = !drawHeader;

            _labelAscending.Visible = drawHeader;
            _labelDescending.Visible = drawHeader;

        }   // public void InitDOControl( PrmDataObject dataObject )

        public override bool SaveData( bool bBypassRequiredCheck )
        {
            // Fails only when all four hold: no bypass, not the header, not the spread's blank
            // line row, and ValidateRequired on the find box fails; the same empty row as the
            // blank line returns true.
            if( !bBypassRequiredCheck && !drawHeader && this != spread.BlankLineUserControl && !_findTextSortItem.ValidateRequired() )
            {
                return false;
            }

            return true;
        }

        public override void LoadData()
        {
            if( drawHeader )
            {
                base.LoadData();
            }
            else
            {
                // Data rows expect the bound object to be a ViewSortItem.
                ViewSortItem viewSortItem = DataObject.GO as ViewSortItem;

                Guid sortItemUid = viewSortItem.SortItemUid;
                _findTextSortItem.LoadData( sortItemUid );

                bool bVisible = false;

                // A DBNull SortDirection leaves Ascending checked and both direction buttons
                // hidden.
                if( viewSortItem.IsDBNullValue( "SortDirection" ) )
                {
                    _radioButtonAscending.Checked = true;
                }
                else
                {
                    bVisible = true;
                    // A stored value of 0 maps to Descending; any other number, such as 1, maps to
                    // Ascending.
                    if( Convert.ToInt32( viewSortItem.SortDirection ) == 0 )
                    {
                        _radioButtonDescending.Checked = true; 
                    }
                    else
                    {
                        _radioButtonAscending.Checked = true;
                    }
                }

                _radioButtonAscending.Visible = bVisible;
                _radioButtonDescending.Visible = bVisible;

            }
        }   // public override void LoadData()

        /// <summary>
        /// Shared by both radio buttons: the other button is set to the opposite of the one that
        /// fired, so one stays checked, and the row is then flagged as modified.
        /// </summary>
        private void radio_CheckedChanged( object sender, EventArgs e )
        {
            PrmRadioButton radio = sender as PrmRadioButton;
            if( radio == _radioButtonAscending )
            {
                _radioButtonDescending.Checked = !radio.Checked;
            }
            else
            {
                _radioButtonAscending.Checked = !radio.Checked;
            }

            OnModifiedChanged( EventArgs.Empty );

        }   // private void radio_CheckedChanged( object sender, EventArgs e )

        private void _findTextSortItem_SelectionChanged( object sender, EventArgs e )
        {
            // Check for duplicate
            Guid sortItemUid = _findTextSortItem.SelectedGuid;
            
            // The duplicate scan runs only when the box has text and a non-empty guid, so clearing
            // a row never reports a duplicate.
            if( !Uty.IsStringEmpty( _findTextSortItem.Text ) && !_findTextSortItem.SelectedGuid.Equals( Guid.Empty ) )
            {
                // Every control in the spread is treated as a sort item row; the current row is
                // skipped by reference so it does not match itself.
                foreach( ControlAppointmentClipboardSortItem item in spread.UserControls )
                {
                    if( this != item && sortItemUid.Equals( item._findTextSortItem.SelectedGuid ) )
                    {
                        MessageBox.Show( this, "You can only list a selected sort item a single time", "Duplicate Error" );
                        // A duplicate pick is cleared and focus returned to the box; the early
                        // return leaves button visibility unchanged and skips DataValidated.
                        _findTextSortItem.Clear();
                        _findTextSortItem.Focus();
                        return;
                    }
                }
            }

            // Visible radio buttons
            bool bVisible = 
                !Uty.IsStringEmpty(_findTextSortItem.Text) && (!_findTextSortItem.SelectedGuid.Equals( Guid.Empty ));

            // Direction buttons are shown only while the box holds text and a non-empty guid.
            _radioButtonAscending.Visible = bVisible;
            _radioButtonDescending.Visible = bVisible;

            // Check for empty row and add a row if needed
            if( DataValidated != null )
            {
                DataValidated( this, new EventArgs() );
            }

        }   // private void _findTextSortItem_SelectionChanged( object sender, EventArgs e )

        private void _findTextSortItem_Validating( object sender, CancelEventArgs e )
        {
            // Blocks leaving the find box while no guid is selected, unless this is the spread's
            // blank line row, which may stay empty.
            if( _findTextSortItem.SelectedGuid.Equals(Guid.Empty) && ( this != spread.BlankLineUserControl ) )
            {
                MessageBox.Show( this, "You must either select a valid sort item or remove this row", "Required Field" );
                e.Cancel = true;
            }

        }   // private void _findTextSortItem_Validating( object sender, CancelEventArgs e )

        // ----- PUBLIC PROPERTIES -----

        public string ListType
        {
            get { return m_ListType; }
        }   // public stirng ListType { get }

        public Guid SortItemUid
        {
            get { return _findTextSortItem.SelectedGuid; }
        }   // public Guid SortItemUid{ get }

        public string Sort
        {
            get { return _findTextSortItem.Text; }
        }   // public string Sort{ get }

        public string Column
        {
            get
            {
                // Each read builds a new factory on the bound context and looks up the selected
                // guid in ListMisc, returning its Val, or an empty string when nothing matches.
                ListMiscFactory factory = new ListMiscFactory( this.DataObject.Context );
                ListMisc misc = factory.FindObject(_findTextSortItem.SelectedGuid);
                if( misc == null )
                {
                    return "";
                }
                return misc.Val;
            }
        }   // public string Column{ get }

        public string SortDirection
        {
            get
            {
                // Anything other than a checked Ascending button reads as Descending.
                if( _radioButtonAscending.Checked )
                    return "Ascending";

                return "Descending";
            }
        }   // public string SortDirection{ get }

        // ----- ISpreadable -----

        string ISpreadable.Name
        {
            // This and the following ISpreadable members forward straight to the control's own
            // properties, so the spread can name, place, size, tag and enable rows through the
            // interface.
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }   // string ISpreadable.Name

        Point ISpreadable.Location
        {
            get
            {
                return this.Location;
            }
            set
            {
                this.Location = value;
            }
        }   // Point ISpreadable.Location

        Size ISpreadable.Size
        {
            get
            {
                return this.Size;
            }
            set
            {
                this.Size = value;
            }
        }   // Size ISpreadable.Size

        int ISpreadable.Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }   // int ISpreadable.Width

        int ISpreadable.Height
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }   // int ISpreadable.Height

        int ISpreadable.Top
        {
            get
            {
                return this.Top;
            }
            set
            {
                this.Top = value;
            }
        }   // int ISpreadable.Top

        object ISpreadable.Tag
        {
            get
            {
                return this.Tag;
            }
            set
            {
                this.Tag = value;
            }
        }   // object ISpreadable.Tag

        bool ISpreadable.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }   // bool ISpreadable.Enabled
    }
}
