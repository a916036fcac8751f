/*
 * Searches the columns of an Excel worksheet by header text and shows the matches in a spread of
 * FarPoint cells. The control holds the worksheet and hands it to the nested FindDBExcelColumn,
 * which builds the result list. The Worksheet setter only forwards the sheet when FindDBAccess is
 * already set, so assigning Worksheet earlier leaves the data access without it. Init registers
 * the row callbacks: GetProperty exposes a cell's text as the "name" column, and GetRowByUid finds
 * a row by its uid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using FarPoint.Win.Spread;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindExcelColumn : ControlFindGeneric
    {
        /// <summary>
        /// The worksheet being searched; the Worksheet setter mirrors it into the
        /// FindDBExcelColumn.
        /// </summary>
        protected Microsoft.Office.Interop.Excel.Worksheet worksheet;
        private System.ComponentModel.IContainer components = null;

        public ControlFindExcelColumn()
        {
            InitializeComponent();
        }
        /// <param name="findDBAccess"></param>
        public ControlFindExcelColumn(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Value provider for the spread. Only the "name" field is answered, with the cell's text,
        /// and marked as handled. For any other field, handled is left unchanged and null is
        /// returned. o must be a Cell.
        /// </summary>
        public object GetProperty(object o, string name, string datatype, ref bool handled)
        {
            Cell cell = (Cell) o;
            if(name == "name")
            {
                handled = true;
                return(cell.Text);
            }

            return(null);
        }
        /// <summary>
        /// Linear scan of the sheet rows. Each row's Tag holds a Cell whose Tag is a Guid, and the
        /// first row whose Guid equals uid gives the index. Returns -1 when no row matches,
        /// including on an empty sheet. A row Tag that is not a Cell, or a cell without a Guid tag,
        /// makes the casts throw.
        /// </summary>
        protected int GetRowByUid(Guid uid)
        {
            for(int i=0;i<((PrmSpreadSingleSheet)Spread).Sheet.RowCount;i++)
            {
                Cell cell = (Cell) ((PrmSpreadSingleSheet)Spread).Rows[i].Tag;
                if((Guid) cell.Tag == uid)
                {
                    return(i);
                }
            }
            return(-1);
        }
        public override void Init(PrmSpreadSingleSheetData spread)
        {
            base.Init(spread);
            // Registers both callbacks after base.Init. The second cast requires the spread to be
            // the PrmSpreadSingleSheetDataTemplate<Cell> that SpreadType names.
            spread.GetDataObjectValueMethod = new PrmSpreadSingleSheetData.GetDataObjectValueDelegate(GetProperty);
            ((PrmSpreadSingleSheetDataTemplate<Cell>) Spread).SetDelegateGetRowByUid(new PrmSpreadSingleSheetDataTemplate<Cell>.GetRowByUidDelegate(GetRowByUid));
        }
        public override Type SpreadType
        {
            get
            {
                return typeof(PrmSpreadSingleSheetDataTemplate<Cell>);
            }
        }
        public Microsoft.Office.Interop.Excel.Worksheet Worksheet
        {
            get
            {
                return(worksheet);
            }
            set
            {
                worksheet = value;
                // Gives the data access object the same worksheet. FindDBAccess must be a
                // FindDBExcelColumn here, otherwise the cast throws.
                if(FindDBAccess != null)
                {
                    ((FindDBExcelColumn) FindDBAccess).Worksheet = worksheet;
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(4, 5);
            this.labelExternalId.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelExternalId.Visible = false;
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(62, 2);
            this.textExternalId.Margin = new System.Windows.Forms.Padding(2);
            this.textExternalId.Size = new System.Drawing.Size(63, 16);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(4, 26);
            this.labelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(62, 23);
            this.textName.Margin = new System.Windows.Forms.Padding(2);
            this.textName.Size = new System.Drawing.Size(270, 16);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(7, 49);
            this.checkIncludeInactive.Margin = new System.Windows.Forms.Padding(2);
            this.checkIncludeInactive.Visible = false;
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(158, 49);
            this.checkIncludeHidden.Margin = new System.Windows.Forms.Padding(2);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(158, 65);
            this.checkOnlyUserDefined.Margin = new System.Windows.Forms.Padding(2);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(6, 65);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(2);
            // 
            // ControlFindExcelColumn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlFindExcelColumn";
            this.Size = new System.Drawing.Size(334, 97);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Data access that fills EntityObjectResultList from worksheet column headers instead of a
        /// database query. Worksheet has to be set before any Find runs, because the column scan
        /// dereferences it.
        /// </summary>
        public class FindDBExcelColumn : FindDBAccess
        {
            private Microsoft.Office.Interop.Excel.Worksheet worksheet;

            /// <param name="objectContext"></param>
            /// <param name="selectedItemsCollection"></param>
            /// <param name="findTableName"></param>
            /// <param name="xmlFindAttributes"></param>
            public FindDBExcelColumn(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes) : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
            {
            }
            public override void Prepopulate()
            {
                // Passes no name, so when the name parameter ends up absent or null, Compare
                // accepts every header.
                Find(null, null, Guid.Empty, null);
            }
            protected override void Find(Guid guid)
            {
                EntityObjectResultList.Clear();
            }
            /// <summary>
            /// Only the name is used. externalId, guid and tag are dropped, and the name becomes a
            /// single "Name" condition for the qualifier-based Find.
            /// </summary>
            protected override void Find(string externalId, string name, Guid guid, string tag)
            {
                DynamicQualifier qualifier = new DynamicQualifier();
                qualifier.AppendCondition("Name", name);
                Find(qualifier, null, false);
            }
            public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
            {
                // Starts from an empty list, so each call replaces the earlier results rather than
                // adding to them.
                EntityObjectResultList.Clear();

                System.Collections.ArrayList arrayList = ConvertQualifierToArray(qualifier.QualifierFormat);

                string name = null;
                Guid guid = Guid.Empty;

                // Pulls the filter values out of the qualifier by position: arrayList[i] names the
                // variable whose value is Parameters[i]. Null parameters are skipped, so a missing
                // name leaves name null. A name such as "Amo%" has its % wildcards removed and
                // becomes the prefix "Amo".
                for(int i=0;i<arrayList.Count;i++)
                {
                    string var = (string) arrayList[i];

                    if(qualifier.Parameters[i] != null)
                    {
                        if(var == "name")
                        {
                            name = ((string) qualifier.Parameters[i]).Replace("%", "");
                        }
                        else if(var == "Guid")
                        {
                            guid = (Guid) qualifier.Parameters[i];
                        }
                    }
                }

                // Walks the worksheet columns starting at index 1, because Excel indexes start at
                // 1, and treats row 1 as the header row. A header cell with a value gives the text
                // compared against the name. An empty header falls back to an A1-style address.
                for(int i=1;i<worksheet.Columns.Count;i++)
                {
                    string normalName;
                    object headerValue = ((Microsoft.Office.Interop.Excel.Range) worksheet.Cells[1, i]).Value2;
                    if(headerValue != null)
                    {
                        normalName = headerValue.ToString();
                    }
                    else
                    {
                        normalName = ((Microsoft.Office.Interop.Excel.Range) worksheet.Columns[1]).Address[Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing];
                    }

                    if(Compare(name, normalName))
                    {
                        // Adds the header text itself, a string, to the results.
                        EntityObjectResultList.Add(normalName);
                    }
                }
            }
            /// <summary>
            /// Case-insensitive prefix test of a against b. An empty or null a matches anything, an
            /// empty b matches nothing else, and an a longer than b fails. Example: a = "am" and b
            /// = "Amount" cuts b to "Am", which equals "am" ignoring case, so the result is true.
            /// </summary>
            public bool Compare(string a, string b)
            {
                if (Uty.IsStringEmpty(a))
                {
                    return (true);
                }
                if (Uty.IsStringEmpty(b))
                {
                    return (false);
                }
                if (a.Length > b.Length)
                {
                    return (false);
                }

                b = b.Substring(0, a.Length);

                return (String.Compare(a, b, true) == 0);
            }
            /// <summary>
            /// Fills the selection from a Cell: its Guid tag becomes the key, its text becomes the
            /// name, and the cell itself is kept as OtherObject.
            /// </summary>
            public override void SetSelectedItem(SelectedItem item, Object o)
            {
                Cell cell = (Cell) o;
                item.GuidKey = (Guid) cell.Tag;
                item.Name = cell.Text;
                item.OtherObject = o;
            }

            /// <summary>
            /// Looks up a result by the Guid in each cell's Tag and returns that cell after putting
            /// it back at the same index. Returns null when no cell matches. Every entry must be a
            /// Cell with a Guid tag.
            /// </summary>
            public override object RequeryGuid(Guid guid)
            {
                foreach (Cell cell in EntityObjectResultList)
                {
                    Guid guid2 = (Guid) cell.Tag;
                    if(guid2 == guid)
                    {
                        int i = EntityObjectResultList.IndexOf(cell);
                        if (i == -1)
                        {
                            return(AppendGuid(guid));
                        }
                        EntityObjectResultList.RemoveAt(i);
                        EntityObjectResultList.Insert(i, cell);
                        return (cell);
                    }
                }
                return (null);
            }

            public override Prm.Client.Data.PrmDataObject GetObjectToBeModified(ObjectContext oc, Guid uid)
            {
                return (base.GetObjectToBeModified(oc, uid));
            }

            /// <summary>
            /// Returns null for any Guid.
            /// </summary>
            public object AppendGuid(Guid guid)
            {
                return (null);
            }

            public Microsoft.Office.Interop.Excel.Worksheet Worksheet
            {
                get
                {
                    return(worksheet);
                }
                set
                {
                    worksheet = value;
                }
            }
        }
    }
}
