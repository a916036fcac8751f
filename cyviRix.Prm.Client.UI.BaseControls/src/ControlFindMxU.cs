/*
 * Shows one user's MFU or MRU entries for a find table in a spread grid and lets the user edit or
 * delete them. LoadData fetches the find table's business objects joined to the MxU table, then
 * looks up each matching MxU row and stores it in a grid row's Tag. The CellChanged and
 * ButtonClicked handlers write edits and deletions back to those tagged entities. The muType
 * character picks the table and the columns: 'F' and 'A' use the MFU table with Count and Exclude
 * columns and the sort group, and any other value uses the MRU table. SaveData stores the chosen
 * sort option as a per-user setting, and LoadData restores it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.Client.Interfaces;
using FarPoint.Win.Spread;
using System.Collections;
using cyviRix.Prm.Client.Data;
using System.Xml.Linq;
using FarPoint.Win.Spread.CellType;
using Framework;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public partial class ControlFindMxU : PrmDOFormEditControl
    {
        private char muType;
        private IReadXmlFindAttributes findAttributes;
        private ArrayList udfParameters;
        /// <summary>
        /// User whose entries are loaded. It defaults to the current user, and the second
        /// constructor can replace it.
        /// </summary>
        private Guid prepopulateUserUid;
        public ControlFindMxU(char muType, IReadXmlFindAttributes findAttributes)
        {
            InitializeComponent();
            this.findAttributes = findAttributes;
            this.muType = muType;
            spread.Sheet.CellChanged += new SheetViewEventHandler(Sheet_CellChanged);
            spread.ButtonClicked += new EditorNotifyEventHandler(spread_ButtonClicked);
            // 'A' and 'F' both map to the "MFU" column definition. Any other character c gives "M"
            // + c + "U", so 'R' gives "MRU".
            spread.ColumnDefinitionName = string.Format("M{0}U", muType == 'A' ? 'F' : muType);
            prepopulateUserUid = PrmApplication.RuntimeContext.CurrentUserGuid;


            // The sort options are shown only for the list kinds that have a Count column.
            groupMFUSort.Visible = muType == 'A' || muType == 'F';
        }
        public ControlFindMxU(char muType, IReadXmlFindAttributes findAttributes, Guid prepopulateUserUid) : this(muType, findAttributes)
        {
            // An empty Guid keeps the current user that the chained constructor set.
            if (prepopulateUserUid != Guid.Empty)
            {
                this.prepopulateUserUid = prepopulateUserUid;
            }
        }
        string muTableName { get { return muType == 'F' || muType == 'A' ? "RelFindTableMFU" : "RelFindTableMRU"; } }
        /// <summary>
        /// Set while LoadData fills the grid, so Sheet_CellChanged ignores the values being written
        /// and does not mark the control modified.
        /// </summary>
        private bool inLoad;
        public override void LoadData()
        {
            try
            {
                inLoad = true;
                base.LoadData();
                ObjectContext objectContext = ParentDOForm.ObjectContext;
                IList mxuList = GetMxUList(objectContext, prepopulateUserUid);
                // This column holds each row's delete button. spread_ButtonClicked looks it up
                // again by the same name.
                int deletePosition = spread.GetColumnIndexByName("Delete");

                spread.SuspendLayout();
                int row = 0;
                foreach (object item in mxuList)
                {
                    // The grid grows one row at a time, so each row exists before its cells are
                    // set.
                    spread.Rows.Count = row + 1;
                    string name;
                    IEntityObject mxuEntity = GetMxUItem(objectContext, item, out name);
                    // If an item has no matching MxU row, loading stops and later items are not
                    // shown.
                    if (mxuEntity == null)
                        break;

                    // The Tag holds the MxU entity, not the business object, and the edit and
                    // delete handlers act on it.
                    spread.Rows[row].Tag = mxuEntity;
                    spread.SetCellValueByName(row, "Name", name);

                    if (muType == 'F' || muType == 'A')
                    {
                        // Count and Exclude are read only for MFU lists. MRU rows skip them.
                        int count = (int)((IGeneralObject)mxuEntity).GetProperty("Count");
                        spread.SetCellValueByName(row, "Count", count);
                        bool exclude = (bool)((IGeneralObject)mxuEntity).GetProperty("Exclude");
                        spread.SetCellValueByName(row, "Exclude", exclude);
                    }

                    ButtonCellType bct = new ButtonCellType();
                    bct.Text = "X";
                    spread.Sheet.Cells[row, deletePosition].CellType = bct;

                    row++;
                }
                // The designer creates 10 rows. When there are no items they are cleared, so no
                // blank rows remain.
                if (row == 0)
                {
                    spread.RowCount = 0;
                }
                spread.ResumeLayout();

                if (muType == 'F' || muType == 'A')
                {
                    // The setting is keyed by find table name. SaveData writes "True" for
                    // alphabetical, "False" for frequency and an empty string for system sort, and
                    // these three cases are decoded here.
                    string savedSort = PrmApplication.ApplicationContext.CurrentUser.GetSetting("MFUSort", findAttributes.FindTableName);
                    if (String.IsNullOrEmpty(savedSort))
                    {
                        radioSortSystem.SetChecked(true, false);
                        spread.Sort(1, false, true);
                    }

                    else if (Convert.ToBoolean(savedSort))
                        radioSort_Alphabetical.SetChecked(true, false);
                    else
                    {
                        radioSort_Frequency.SetChecked(true, false);
                        spread.Sort(1, false, true);
                    }
                }
                if (ParentFormEdit != null)
                {
                    // Once the parent form has saved and is closing, listeners are told that this
                    // find table's data changed.
                    ParentFormEdit.ClosingAfterSave += new EventHandler(ParentFormEdit_ClosingAfterSave);
                }
            }
            finally
            {
                inLoad = false;
            }
        }

        /// <summary>
        /// Fetches the business objects that have an MxU row for this find table and user. For a
        /// map with table T and key column K, the join reads "RelFindTableMFU.FindTableUid={0} AND
        /// RelFindTableMFU.UserUid={1} AND T.K = RelFindTableMFU.Uid". Subclasses can override
        /// this, and each returned item is passed to GetMxUItem.
        /// </summary>
        protected virtual IList GetMxUList(ObjectContext objectContext, Guid prepopulateUserUid)
        {
            FetchSpecification fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(findAttributes.BusinessObjectName));
            Qualifier joinQual = Qualifier.Format(muTableName + ".FindTableUid={0} AND " + muTableName + ".UserUid={1} AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = " + muTableName + ".Uid",
                findAttributes.FindTableUid, prepopulateUserUid);

            FetchSpecification.FetchSpecificationJoin fsJoin = new FetchSpecification.FetchSpecificationJoin(muTableName, joinQual, false);
            fs.Joins = new FetchSpecification.FetchSpecificationJoin[] { fsJoin };

            FetchSpecification fsMXU = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(muTableName));
            fsMXU.Qualifier = Qualifier.Format("FindTableUid={0} AND UserUid={1}", findAttributes.FindTableUid, prepopulateUserUid);

            if (UDFParameters != null)
            {
                // When UDF parameters are set, they are passed to the entity map as arguments.
                fs.eMapArgs = UDFParameters.ToArray();
            }
            IList list = objectContext.GetObjects(fs);
            IList listMxus = objectContext.GetObjects(fsMXU);
            return list;
        }

        /// <summary>
        /// Fetches the single MxU row whose Uid equals the item's primary key for this find table
        /// and user. The display name comes from the configured name column. A null result stops
        /// LoadData's loop.
        /// </summary>
        protected virtual IEntityObject GetMxUItem(ObjectContext objectContext, object listItem, out string name)
        {
            IEntityObject itemEntity = (IEntityObject)listItem;
            FetchSpecification fsMXU = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(muTableName));
            fsMXU.Qualifier = Qualifier.Format("FindTableUid={0} AND UserUid={1} AND Uid={2}",
                findAttributes.FindTableUid, prepopulateUserUid, itemEntity.GetPrimaryKeyValue<Guid>());

            IEntityObject mxuEntity = objectContext.GetObject(fsMXU);
            name = ((IGeneralObject)itemEntity).GetProperty<string>(findAttributes.NameColumn);
            return mxuEntity;
        }

        private void ParentFormEdit_ClosingAfterSave(object sender, EventArgs e)
        {
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(ListFindTable), findAttributes.FindTableUid);
        }

        /// <summary>
        /// Stores the sort choice before the base save. System sort is stored as an empty string,
        /// so LoadData falls back to it.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            string saveValue = string.Empty;

            if (radioSort_Alphabetical.Checked)
            {
                saveValue = true.ToString();
            }
            else if (radioSort_Frequency.Checked)
            {
                saveValue = false.ToString();
            }
            PrmApplication.ApplicationContext.CurrentUser.SetSetting("MFUSort", findAttributes.FindTableName, saveValue, true);
            return base.SaveData(bBypassRequiredCheck);
        }


        #region Event Handlers

        private void Sheet_CellChanged(object sender, SheetViewEventArgs e)
        {
            // Row -1 is not a data row and has no Tag to read.
            if (e.Row == -1)
                return;

            if (inLoad)
                return;

            IEntityObject rData = (IEntityObject)spread.Sheet.Rows[e.Row].Tag;

            // Nothing is written to rows whose entity is already deleted or whose context is
            // disposed.
            if (rData.IsDeleted || rData.Context.IsDisposed)
                return;

            //get the column name
            XElement ce = spread.GetColumnProperties(e.Column);
            // The column name comes from the column's XML properties. A column without them gets
            // an empty name, and no change is written.
            string columnName = "";
            if (ce != null)
            {
                columnName = ce.GetAttributeValue("name");
            }

            if (e.Row >= 0)
            {
                Cell cell = spread.Cells[e.Row, e.Column];
                // Only Count and Exclude are copied back to the entity. Changes in other columns
                // are ignored.
                if (columnName == "Count")
                {
                    if (rData != null && cell != null)
                    {
                        rData.SetProperty("Count", cell.Value);
                    }
                    Modified = true;
                }
                else if (columnName == "Exclude")
                {
                    if (rData != null && cell != null)
                    {
                        rData.SetProperty("Exclude", cell.Value);
                    }
                    Modified = true;
                }
            }
        }

        private void spread_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            int deletePosition = spread.GetColumnIndexByName("Delete");
            // Clicks in any column other than the delete column are ignored.
            if (e.Column == deletePosition)
            {
                IEntityObject entity = (IEntityObject)spread.Rows[e.Row].Tag;
                // The tagged entity is deleted in its context before its row is removed, and
                // Modified records the change.
                entity.Delete();
                spread.Rows.Remove(e.Row, 1);
                Modified = true;
            }
        }
        #endregion

        /// <summary>
        /// Lets the hosting window be resized.
        /// </summary>
        public override System.Windows.Forms.FormBorderStyle FormBorderStyle
        {
            get
            {
                return FormBorderStyle.Sizable;
            }
        }

        /// <summary>
        /// This control supplies neither a name text box nor a user-defined check box.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get { return null; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }

        /// <summary>
        /// GetMxUList reads this value, so it must be set before LoadData for the parameters to
        /// apply.
        /// </summary>
        public ArrayList UDFParameters
        {
            get { return udfParameters; }
            set { udfParameters = value; }
        }

        /// <summary>
        /// Any change of sort option counts as an edit, so SaveData can store the new choice.
        /// </summary>
        private void radioSort_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;

        }


    }



}
