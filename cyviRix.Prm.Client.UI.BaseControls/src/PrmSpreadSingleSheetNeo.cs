using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

using Neo.Core;
using Neo.Framework;

using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls {
    //Prm generic is required in order to be used in the designer
    public class PrmSpreadSingleSheetNeo : PrmSpreadSingleSheetDataTemplate<IEntityObject> {
        //Events
        public delegate void SpreadRowUpdateEventHandler(object sender, int row, IEntityObject eo);

        //Constructors
        public PrmSpreadSingleSheetNeo() {
        }

        //Overrides 
        protected override void Dispose(bool disposing) {
            //Added this so that event handlers get removed when it's disposed.  Since some of the forms don't properly remove event handlers,
            //this is necessary to prevent memory leaks, but it's also a little silly having these event handlers hang around even when you're done
            //using them, so it's nice.  I think this could be accomplished quite easily with a weakly bound event to some extent.
            RemoveRowEventHandlers();
            resetEntityList(null, false);
            // Passing null with reload false only unhooks the list events and clears the
            // reference; no data is reloaded while the control is being torn down.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The entity is marked deleted before the base handler runs, so anything the base raises
        /// already sees it deleted.
        /// </summary>
        protected override void OnDataObjectDeleted(int row, int column, IEntityObject dataObject) {
            dataObject.Delete();
            base.OnDataObjectDeleted(row, column, dataObject);
        }

        protected override bool IsDataObjectInactive(IEntityObject dataObject) {
            // The inactive column name may list several property paths separated by ';'. The row
            // counts as inactive if any one of them is true or equals integer 1, so a field stored
            // as 1/0 works like a checkbox.
            foreach (string path in inactiveColumnName.Split(new char[]{';'})) {
                object oActive = dataObject.GetPropertyPath(path, false);
                //If any are saved as a checkbox as this, then the inactive check will be broken.  We need to check for numbers too
                if (oActive != null) {
                    if (oActive is Boolean && ((Boolean)oActive)) {
                        return true;
                    } else if (oActive is int && ((int)oActive == 1)) {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A row whose entity is detached is treated like an empty row and returns null. Callers
        /// must handle null for any row, not just rows past the list.
        /// </summary>
        public override IEntityObject GetDataObjectForRow(int row) {
            //The base implementation will return an object for pretty much any row.  I don't think that's the behavior we
            //want, since we don't currently delete the row from the UI when it's done, and it complicates detecting
            //when a child is "null".
            IEntityObject value = base.GetDataObjectForRow(row);
            //These may need to be reset depending on whether
            //an IGeneralObject might cause problems elsewhere.  It might be easier to just
            //implement a PrmSpreadSingleSheet<IGeneralObject>.
            if (value == null || ((IGeneralObject)value).IsDetached)
                return null;

            return value;
        }

        protected override object GetDataObjectValue(IEntityObject dataObject, string path) {
            // Paths separated by ';' act as fallbacks. The first non-null value wins, so "A;B"
            // reads B only when A is null. If every path is null, the result is null.
            foreach (string propertyPath in path.Split(new char[]{';'})) {
                object value = dataObject.GetPropertyPath(propertyPath, false);
                if (value != null) {
                    return value;
                }
            }
            return null;
        }

        /// <summary>
        /// Only cells holding a true Boolean are counted. If the grid has no checkbox column, the
        /// count is 0.
        /// </summary>
        public int GetCheckedRowCount() {
            int iReturn = 0;
            int iCheckColumn = GetFirstCheckColumn();
            if (iCheckColumn > -1) {
                for (int row = 0; row < this.RowCount; row++) {
                    if (Cells[row, iCheckColumn].Value is Boolean && ((Boolean)Cells[row, iCheckColumn].Value)) {
                        iReturn++;
                    }
                }
            }
            return iReturn;
        }
        /// <summary>
        /// This function query's the PrmSpread for values that are checked in the first CheckboxCell and returns 
        /// those entities in an IEntityObjectList. I am assuming in order for this function to work the spread is 
        /// sink to a IEntityObjectList?
        /// </summary>
        /// <returns>IEntityObjectList if checkboxes are present otherwise null</returns>
        public IList SelectedEntityObjectList() {
            // Returns null when there is no checkbox column, or when the entity list is empty or
            // its first item is not an entity. The result list is built from the first item's
            // entity map.
            Cell cell = null;
            int columnIndex = GetFirstCheckColumn();
            if (columnIndex == -1)
                return null;

            IEntityMap map = null;
            if (EntityList != null && EntityList.Count > 0 && EntityList[0] != null && EntityList[0] is IEntityObject)
                map = ((IEntityObject)EntityList[0]).EntityMap;
            if (map == null)
                return null;

            string columnPropertyName = GetColumnPropertyName(columnIndex);
            IEntityObject currentRowEntity;
            IEntityObjectList entityObjectList = map.CreateEntityList((IEnumerable<IEntityObject>)null);
            for (int row = 0; row < RowCount; row++) {
                cell = this.Cells[row, columnIndex];
                if (cell.Value is Boolean && ((Boolean)cell.Value)) {
                    currentRowEntity = GetDataObjectForRow(row);
                    if (currentRowEntity == null)
                        continue;
                    entityObjectList.Add(currentRowEntity);
                    // A checked row without an entity is skipped above; the entity must expose a
                    // bool at the column's property. If the entity's value differs from the cell,
                    // the cell value is written back to the entity.
                    if (!string.IsNullOrEmpty(columnPropertyName) && ((bool)currentRowEntity.GetProperty(columnPropertyName))
                            != (bool)cell.Value)
                        this.SetCellValue(row, columnIndex, cell.Value);
                }
            }
            return entityObjectList;
        }
        public int GetFirstCheckColumn() {
            int iReturn = -1;
            for (int col = 0; col < this.ColumnCount; col++) {
                ICellType cellType = this.Columns[col].CellType;
                // The type must match exactly, so subclasses of CheckBoxCellType are not treated
                // as check columns.
                if (cellType != null && cellType.GetType() == typeof(CheckBoxCellType)) {
                    iReturn = col;
                    break;
                }
            }
            return iReturn;
        }

        protected override void SetDataObjectValue(IEntityObject dataObject, string path, object value) {
            dataObject.SetPropertyPath(path, value);
        }

        /// <summary>
        /// Searches the bound collection rather than the grid cells. A match that has no row in the
        /// grid still returns -1.
        /// </summary>
        public override int GetRowByPrimaryKey(object[] keyValues) {
            if (entityList == null)
                return -1;

            IEntityObject foundNeoObject;

            if (entityList is IEntityObjectRelation)
                foundNeoObject = ((IEntityObjectRelation)entityList).FindObject(keyValues);
            else if (entityList is IEntityObjectList)
                foundNeoObject = ((IEntityObjectList)entityList).FindObject(keyValues);
            else if (entityList is List<IEntityObject>)
                foundNeoObject = EntityObjectCollection<IEntityObject>.FindObject((List<IEntityObject>)entityList, keyValues);
            else
                throw new DeveloperException("Developer: Expected type of either ObjectListBase or ObjectRelationBase but got " +
                                             (entityList != null ? entityList.GetType().ToString() : "null Entity List"));

            if (foundNeoObject != null) {
                Row foundRow = GetRowForDataObject(foundNeoObject);
                if (foundRow != null) {
                    return foundRow.Index;
                }
            }
            return -1;
        }
        public override int GetRowByUid(Guid uid) {
            IEntityObject foundNeoObject;

            // A null list is checked after the type tests, so it returns -1 here instead of
            // throwing.
            if (entityList is IEntityObjectRelation)
                foundNeoObject = ((IEntityObjectRelation)entityList).FindObject(uid);
            else if (entityList is IEntityObjectList)
                foundNeoObject = ((IEntityObjectList)entityList).FindObject(uid);
            else if (entityList is List<IEntityObject>)
                foundNeoObject = EntityObjectCollection<IEntityObject>.FindObject((List<IEntityObject>)entityList, new object[] { uid });
            else if (entityList == null)
                return -1;
            else
                throw new DeveloperException("Developer: Expected type of either ObjectListBase or ObjectRelationBase but got " + 
                    (entityList != null ? entityList.GetType().ToString() : "null Entity List"));

            if (foundNeoObject != null) {
                Row foundRow = GetRowForDataObject(foundNeoObject);
                if (foundRow != null) {
                    return foundRow.Index;
                }
            }
            return -1;
        }
        //Events
        public event EventHandler DialogKeyF10Pressed;

        protected override bool ProcessDialogKey(Keys keyData) {
            // F10 is consumed only when there is a subscriber; otherwise the key goes through
            // normal dialog-key handling.
            if (DialogKeyF10Pressed != null && keyData == Keys.F10) {
                DialogKeyF10Pressed(this, null);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        //Public Properties
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override IList EntityList {
            get {
                return entityList;
            }
            set {
                resetEntityList(value);
            }
        }

        //Private Functions
        private void resetEntityList(IList value, bool reload = true) {
            // Nothing happens until the window handle exists. A list assigned before then is
            // dropped.
            if (!IsHandleCreated)
                return;

            int iTopRow = TopRow;
            int iActiveRow = ActiveRowIndex;

            // Handlers are removed from the old list before the reference is replaced, so the old
            // list does not keep this grid alive or keep updating it.
            if (entityList != null && entityList is IEntityObjectList) {
                ((IEntityObjectList)entityList).ListChanged -= new System.ComponentModel.ListChangedEventHandler(PrmSpreadSingleSheetEO_ListChanged);
                ((IEntityObjectList)entityList).RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(PrmSpreadSingleSheetNeo_RowUpdateComplete);
            }
            entityList = value;

            // Handlers are attached only when reloading. The dispose path leaves the new (null)
            // list unhooked.
            if (reload && entityList != null && entityList is IEntityObjectList) {
                 ((IEntityObjectList)entityList).ListChanged += new System.ComponentModel.ListChangedEventHandler(PrmSpreadSingleSheetEO_ListChanged);
                ((IEntityObjectList)entityList).RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(PrmSpreadSingleSheetNeo_RowUpdateComplete);
            }
            if (reload) {
                try {
                    LoadData();
                } catch (InvalidColumnDefinitionException) {
                    // Answering yes reloads the default column layout and removes this grid's
                    // saved layout from the user's settings, then loads again. Answering no
                    // rethrows the original exception.
                    if (MessageBox.Show(this, "It appears that your saved columns are out of sync, would you like to reset them?", "Bad Columns", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        ColumnDefinition = PrmSpreadSingleSheet.GetColumnDefintion(_readXmlFindAttributesService, columnDefinitionName);
                        XmlElement xeColumnDefinitions = PrmApplication.ApplicationContext.CurrentUser.GetSettingElement(cyviRix.Prm.BusinessObject.SettingType.ColumnDefinition);
                        if (xeColumnDefinitions != null) {
                            // Setting element names are XML-encoded column-definition names, so
                            // the same encoding is needed to find the saved layout.
                            XmlElement columnDefinitionData = xeColumnDefinitions.SelectSingleNode(XmlConvert.EncodeName(columnDefinitionName)) as XmlElement;
                            if (columnDefinitionData != null)
                                xeColumnDefinitions.RemoveChild(columnDefinitionData);
                        }
                        LoadData();
                    } else
                        throw;
                }
                // Only the first column with a sort indicator is reapplied after the reload.
                foreach (FarPoint.Win.Spread.Column column in this.Columns) {
                    if (column.SortIndicator != SortIndicator.None) {
                        Sort(column.Index, column.SortIndicator == SortIndicator.Ascending, true);
                        break;
                    }
                }
                TopRow = iTopRow;
                // Row 0 is never restored explicitly, and an index past the new row count is
                // ignored.
                if (iActiveRow > 0 && iActiveRow < RowCount)
                    ActiveRowIndex = iActiveRow;
            }
        }

        void PrmSpreadSingleSheetNeo_RowUpdateComplete(object sender, EntityObjectEventArgs e) {
            // Only entities whose first primary key value is a Guid are refreshed; other keys are
            // skipped.
            if (((object[])e.EntityObject.PrimaryKeyValues)[0] is Guid) {
                int rowByPrimaryKey = GetRowByPrimaryKey((object[])e.EntityObject.PrimaryKeyValues);
                if (rowByPrimaryKey > -1) {
                    RefreshData(this.Sheet.Rows[rowByPrimaryKey]);
                    OnRowUpdated(rowByPrimaryKey, e);
                }
            }
        }
        /// <summary>
        /// This procedure removes the entity from the entityList when it receives the RowDeleted event. 
        /// At the time of implementation the row deleted event was not handled in this class and the rows
        /// needed to be manually removed from the Spread.
        /// </summary>
        void PrmSpreadSingleSheetNeo_RowDeleting(object sender, EntityObjectEventArgs e) {
            if (entityList.Contains(e.EntityObject))
                entityList.Remove(e.EntityObject);
        }

        public void RemoveRowEventHandlers() {
            if (entityList != null && entityList is IEntityObjectList) {
                ((IEntityObjectList)entityList).ListChanged -= new System.ComponentModel.ListChangedEventHandler(PrmSpreadSingleSheetEO_ListChanged);
                ((IEntityObjectList)entityList).RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(PrmSpreadSingleSheetNeo_RowUpdateComplete);
                ((IEntityObjectList)entityList).RowDeleted -= new EventHandler<EntityObjectEventArgs>(PrmSpreadSingleSheetNeo_RowDeleting);
            }
        }

        public event SpreadRowUpdateEventHandler RowUpdated;    //This represents an event that occurs when all properties have been finalized.  Use this if you want to react to changes after the user exits the row only.

        protected virtual void OnRowUpdated(int row, EntityObjectEventArgs e) {
            if (RowUpdated != null)
                RowUpdated(this, row, e.EntityObject);
        }

        ///This is used to remove a row from the spread and to fix where the popup notes reside. 
        ///Removing a row from the spread seems to cause the notes on the spread to not return
        ///the correct value in the popup. 
        public void RemoveWhereHasPopupNotes(int row) {
            // Every note in the grid is cleared and then reapplied to the same Cell objects after
            // the removal, so notes stay with their cells instead of shifting. Notes on the
            // removed row are dropped. An out-of-range row does nothing.
            if (row < Rows.Count) {
                //Need to copy the Notes deleted because they are the same object references. The GetVertical and GetHorizontal function will return the same note.
                Dictionary<Cell, string> notesToRestore = new Dictionary<Cell, string>();
                //we really only need to store active Columns
                for (int r = 0; r < RowCount; r++) {
                    for (int c = 0; c < ColumnCount; c++) {
                        if (Cells[r, c] != null && !String.IsNullOrEmpty(Cells[r, c].Note)) {
                            // The dictionary is keyed by Cell, so a repeated Cell reference would
                            // throw on Add.
                            if (r != row)
                                notesToRestore.Add(Cells[r, c], Cells[r, c].Note);
                            Cells[r, c].Note = String.Empty;
                        }
                    }
                }
                Rows.Remove(row, 1);
                foreach (KeyValuePair<Cell, string> kvp in notesToRestore) {
                    kvp.Key.Note = kvp.Value;
                }
            }
        }
    }
}
