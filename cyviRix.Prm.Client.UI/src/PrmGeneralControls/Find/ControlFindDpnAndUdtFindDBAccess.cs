/*
 * Keeps a many-to-many relation table in step with a multi-select find list. Each relation row
 * points at its target through one of two columns, a DPN column or a UDT column, and belongs to
 * one of two sets chosen by the boolean ForResultingProcedures context value. Column names arrive
 * as one semicolon-separated string, which SplitColumnNames breaks up for every method.
 * LoadDataMultiSelectRelationTable fills the selection from rows of the current set,
 * SaveDataMultiSelectRelationTable reconciles those rows with the selection, and AddRelationItem
 * creates missing rows. Rows of the other set are not loaded, reordered or deleted here.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// 用來專門處理 DPN_CPT 與 UDT 間的關係
    /// </summary>
    public class ControlFindDpnAndUdtFindDBAccess : FindDBAccess
    {
        public ControlFindDpnAndUdtFindDBAccess(ObjectContext objectContext,
            SelectedItemsCollection selectedItemsCollection,
            string findTableName,
            ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        { 
        }
        /// <summary>
        /// Expects exactly three parts in the order primary key, DPN, UDT: "A;B;C" yields A, B and
        /// C, while a string with two or four parts throws ApplicationException.
        /// </summary>
        private void SplitColumnNames(string columnNames,
            out string primaryKeyColumnName,
            out string dpnColumnName,
            out string udtColumnName)
        {
            string[] splitColumns = columnNames.Split(';');
            if (splitColumns.Length != 3)
                throw new ApplicationException("The FindDpnAndUdtControl control "
                    + "was have PrimaryKeyColumnName;dpnColumnName;udtColumnName", null);
            primaryKeyColumnName = splitColumns[0];
            dpnColumnName = splitColumns[1];
            udtColumnName = splitColumns[2];
        }

        public override void LoadDataMultiSelectRelationTable(string relationTable,
            string columnNames, string displayOrderColumn, IGeneralObject go)
        {
            selectedItemsCollection.Clear();
            IEntityObject eo = go as IEntityObject;
            if (eo != null)
            {
                IEntityObjectRelation orb = eo.GetManyRelation(relationTable);
                string primaryKeyColumnName;
                string dpnColumnName;
                string udtColumnName;
                SplitColumnNames(columnNames, out primaryKeyColumnName, 
                    out dpnColumnName, out udtColumnName);

                IEntityObjectList list = orb.RelatedEntityObjects;
#region 跳過不是這個 ForResultingProcedures 的資料集
                // The context must hold a ControlContextValue whose Value is a bool; a missing
                // entry or another type makes this line throw.
                bool forResultingProcedures = (bool)((ControlContextValue)ControlContext["ForResultingProcedures"]).Value;
#endregion
                foreach (IEntityObject eoItem in list)
                {
                    Guid guid;
                    // The DPN column is used when it has a value, and only a DBNull DPN falls back
                    // to the UDT column, so each row is expected to fill one of the two.
                    if (!eoItem.IsDBNullValue(dpnColumnName))
                        guid = (Guid)eoItem.GetProperty(dpnColumnName);
                    else
                        guid = (Guid)eoItem.GetProperty(udtColumnName);
                    // Loads the target object from the find's business object table by that key.
                    IEntityObject findEo = go.Context.GetObjectFromTable(XmlFindAttributes.
                        BusinessObjectName, new object[] { guid }, null, ObjectContext.LoadRules.Preferred);
                    RelProcedureDpn relProcedure = (RelProcedureDpn)eoItem;
#region 跳過不是這個 ForResultingProcedures 的資料集
                    // Only rows whose ForResultingProcedures matches the context flag become
                    // selected items, so the other set never shows in this list.
                    if (relProcedure.ForResultingProcedures == forResultingProcedures)
                        AddSelectedItem(findEo);
#endregion
                }
            }
        }
        protected override IEntityObject AddRelationItem(IEntityObjectRelation orb,
            IEntityObject eo, string columnNames, SelectedItem item)
        {
            IEntityObject relationEo = eo.Context.CreateObject(orb.Relation.ChildEntity.
                ConcreteObjectType, Guid.NewGuid());
            string primaryKeyColumnName;
            string dpnColumnName;
            string udtColumnName;
            SplitColumnNames(columnNames, out primaryKeyColumnName, 
                out dpnColumnName, out udtColumnName);
            // An index of 2 writes the UDT column; any other index writes the DPN column. The
            // other column stays unset, which is the shape the DBNull fallback in loading and
            // saving expects.
            if (item.ForeignKeyIndex == 2)
                relationEo.SetProperty(udtColumnName, item.GuidKey);
            else
                relationEo.SetProperty(dpnColumnName, item.GuidKey); 
            // Links the new row to its owner by copying the owner's key column into the relation's
            // foreign column.
            relationEo.SetProperty(orb.ForeignColumnName, (Guid)eo.GetProperty(orb.OwnerColumnName));

            #region 加入 ForResultingProcedures 欄位
            bool forResultingProcedures =
                (bool)((ControlContextValue)ControlContext["ForResultingProcedures"]).Value;
            // Tags the row with the current set so that later loads and saves of this control
            // treat it as their own.
            relationEo.SetProperty("ForResultingProcedures", forResultingProcedures);
            #endregion

            return relationEo;
        }
        protected override void Find(string externalId, string name, Guid guid, 
            string tag)
        {
            // Swaps NameColumn to "Name" only for the base search, then restores the configured
            // value for later callers.
            string orgNameColumns = xmlFindAttributes.NameColumn;
            xmlFindAttributes.NameColumn = "Name";
            base.Find(externalId, name, guid, tag);
            xmlFindAttributes.NameColumn = orgNameColumns;
        }
        /// <summary>
        /// 這個 LoadData(string externalId, string name, string tag, bool clears) 
        /// 跟 FindDBAccess 會有衝突,所以會加入這個方法進來.
        /// </summary>
        public override bool LoadData(string externalId, string name, string tag, 
            bool clearSelectedItemsCollection) 
        {
            bool result = base.LoadData(externalId, name, tag, clearSelectedItemsCollection);
            
            #region FindControl 只有一筆資料身時,直接定位 SelectedItemsCollection 的資料
            // When the base returns false but the result list holds exactly one row, that row is
            // selected and the call reports true; with zero or two rows, the base result stands.
            if (!result && this.EntityObjectResultList.Count == 1)
            {
                AddSelectedItem(this.EntityObjectResultList[0]);
                return true;
            }
            #endregion

            return result;
        }

        public override void SaveDataMultiSelectRelationTable(string relationTable,
            string columnNames, string displayOrderColumn, IGeneralObject eo)
        {
            #region 這個方法來源來自 ControlFindMultiSelectDataGrid 的同名方法
            bool forResultingProcedures = (bool)((ControlContextValue)ControlContext["ForResultingProcedures"]).Value;
            IEntityObjectRelation orb = eo.GetProperty<IEntityObjectRelation>(relationTable);
            IEntityObjectList relations = orb.RelatedEntityObjects;

            string primaryKeyColumnName;
            string dpnColumnName;
            string udtColumnName;
            SplitColumnNames(columnNames, out primaryKeyColumnName,
                out dpnColumnName, out udtColumnName);

            #region Find remove item 找出要移除的 items
            // Rows to drop are collected first and deleted after the scan, so relations is not
            // changed while it is being enumerated.
            ArrayList removeItems = new ArrayList();
            foreach (IEntityObject relationEo in relations)
            {
                // Rows of the other ForResultingProcedures set belong to the other control.
                if (((RelProcedureDpn)relationEo).ForResultingProcedures != forResultingProcedures)
                    continue;
                // find if relation's foreign column is in selected items 
                // 找出關連的欄位是選中的欄位
                Guid foreignGuid = (Guid)relationEo.GetPropertyPath(
                    relationEo.IsDBNullValue(dpnColumnName) ? udtColumnName : dpnColumnName, false);
                bool isExist = false;
                for (int i = 0; i < selectedItemsCollection.Count; i++)
                {
                    SelectedItem item = selectedItemsCollection.Item(i);
                    if (foreignGuid == item.GuidKey)
                    {
                        // A matched row is kept only if OnSaveDataEntityObject accepts it, and its
                        // display order becomes the item's position; for example, the third
                        // selected item gets 2. A rejected match keeps searching and, if nothing
                        // accepts it, counts as unselected.
                        if (OnSaveDataEntityObject(relationEo))
                        {
                            if (!string.IsNullOrEmpty(displayOrderColumn))
                            {
                                relationEo.SetProperty(displayOrderColumn, i);
                            }
                            isExist = true;
                            break;
                        }
                    }
                }
                // An unselected row is queued for deletion only when OnRemoveEntityObject agrees;
                // otherwise it stays.
                if (!isExist && OnRemoveEntityObject(relationEo))
                {
                    removeItems.Add(relationEo);
                }
            }
            #endregion

            #region delete remove item 刪除要移除的項目
            foreach (IEntityObject relationEo in removeItems)
            {
                #region 跳過不是這個 ForResultingProcedures 的資料集
                RelProcedureDpn relDpn = relationEo as RelProcedureDpn;
                // Repeats the set filter already applied during the scan.
                if (relDpn.ForResultingProcedures == forResultingProcedures)
                    relationEo.Delete(false);
                #endregion
            }
            #endregion

            #region append selected items if it not in exist
            // 加入沒有存在的項目
            IGeneralObject childEo = eo;
            // New rows are attached to the object that GetGeneralObject returns for relationTable,
            // not directly to eo.
            childEo = childEo.GetGeneralObject(relationTable, true) as IGeneralObject;
            for (int i = 0; i < selectedItemsCollection.Count; i++)
            {
                SelectedItem item = selectedItemsCollection.Item(i);
                Guid guid = item.GuidKey;
                // find if guid is exist
                // 找出 guid 是否存在
                bool isExist = false;
                // Rows already marked deleted, or of the other set, do not count, so a selected item whose row was just
                // deleted gets a new row.
                foreach (IEntityObject relationEo in relations)
                {
                    if (!relationEo.IsDeleted &&
                        ((RelProcedureDpn)relationEo).ForResultingProcedures == forResultingProcedures)
                    {
                        Guid foreignGuid = (Guid)relationEo.GetPropertyPath(
                            relationEo.IsDBNullValue(dpnColumnName) ? udtColumnName : dpnColumnName, false);
                        if (foreignGuid == guid)
                        {
                            isExist = true;
                            break;
                        }
                    }
                }
                // Example: with selection [A, B], a kept row A of this set, and a row A of the
                // other set, one new row is created for B with display order 1.
                if (!isExist)
                {
                    IEntityObject relationEo = 
                        AddRelationItem(orb, childEo as IEntityObject, columnNames, item);
                    if (!string.IsNullOrEmpty(displayOrderColumn))
                    {
                        relationEo.SetProperty(displayOrderColumn, i);
                    }
                }
            }
            #endregion
            #endregion
        }
    }
}
