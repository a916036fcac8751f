/*
 * Shows one row of an Excel import column mapping: either a header row with the "Name" and "Excel
 * Column" captions, or a row that pairs an import item's name with a spreadsheet column. Init must
 * run before LoadData, because it stores the header flag and the import item that LoadData uses to
 * pick the editor. Multiselect items get the find text control, and single-select items get the
 * combo box, whose choices come from SetColumns. Both editors share the field-name label and take
 * the item's Required flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    [DesignTimeVisible(false)]
    public partial class ControlImportItem :  PrmDOUserControl, Interfaces.ISpreadable
    {
        protected bool header;
        protected FormExcelImport.ImportItem importItem;

        public ControlImportItem()
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
            base.LoadData();
            labelName.Visible = header;
            labelSpreadsheetColumn.Visible = header;
            labelFieldName.Visible = !header;
            // The && short-circuits, so header rows never read importItem, which Init leaves unset
            // for them.
            findExcelColumn.Visible = !header && importItem.Multiselect;
            cboColumns.Visible = !header && !importItem.Multiselect;
            if (!header && importItem != null)
            {
                labelFieldName.Text = importItem.Name;
                findExcelColumn.MultiSelect = importItem.Multiselect;
                if (findExcelColumn.Visible)
                {
                    findExcelColumn.Required = importItem.Required;
                }
                if (cboColumns.Visible)
                {
                    cboColumns.Required = importItem.Required;
                }
            }
        }

        /// <summary>
        /// Event that is raised when the user data 
        /// has been validated. This event is raised by 
        /// the <see cref="OnDataValidated"></see> method.
        /// </summary>
        public event EventHandler DataValidated;

        /// <summary>
        /// Raises the <see cref="DataValidated"></see> event.
        /// </summary>
        protected virtual void OnDataValidated()
        {
            // Raise the associated event, if any ...
            if (DataValidated != null)
            {
                DataValidated(this, EventArgs.Empty);
            }
        }

        #region ISpreadable Members

        public void Init(bool header, Interfaces.IUserSpreadControl spread, object dataObject)
        {
            this.header = header;
            if (!header)
            {
                // The cast throws InvalidCastException if the data object is not an ImportItem.
                this.importItem = (FormExcelImport.ImportItem) dataObject;
            }
        }

        public object SpreadDataObject
        {
            get { return DataObject == null ? null : DataObject.GO; }
        }

        public bool AllowDelete
        {
            get { return true; }
        }

        #endregion

        public void Clear()
        {
            // Only the find control is reset; the combo box selection stays as it is.
            this.findExcelColumn.Clear();
        }

        public void SetColumns(List<FormExcelImport.ColumnLabel> columns)
        {
            this.cboColumns.Items.Clear();
            // The blank first entry lets the user choose no column; selecting it makes
            // SelectedColumns return null, because a string is not a ColumnLabel.
            this.cboColumns.Items.Add("");
            this.cboColumns.Items.AddRange(columns.ToArray());
        }
        /// <summary>
        /// The setter casts the find control's data access to FindDBAccessExcel, so it throws if
        /// another access type is in place.
        /// </summary>
        public FormExcelImport ExcelImport
        {
            set
            {
                ((FindDBAccessExcel) this.findExcelColumn.FindDBAccess).ExcelImport = value;
            }
        }
        public FormExcelImport.ImportItem ImportItem
        {
            get { return this.importItem; }
        }
        public FormExcelImport.ColumnLabel SelectedColumns
        {
            get { return this.cboColumns.SelectedItem as FormExcelImport.ColumnLabel; }
        }
        public PrmComboBox ColumnsComboBox
        {
            get { return cboColumns; }
        }
    }
}
