/*
 * Loads and saves a many-to-many relation whose rows each point at either a user or a user group.
 * SplitColumnNames parses the three-part column spec "primary key;user column;user group column",
 * and both the read path and the write path use it. LoadDataMultiSelectRelationTable walks the
 * related rows, picks each row's user Guid or else its group Guid, fetches that object and adds it
 * to the selection. AddRelationItem does the reverse: it builds a new relation row and writes the
 * selected item's Guid into one of the two columns. Find searches on "LastName" for the duration
 * of the base search, and LoadData selects a sole result automatically.
 */
using System;
using Neo.Core;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    // This is a special case control that finds both the users and the user groups associated with the user.
    // The UI in XML usually have PrimaryKey;FindTableUser;FindTableUserGroup.
    public class ControlFindUserAndUserGroupFindDBAccess : FindDBAccess
    {
        #region Constructors (1)
        public ControlFindUserAndUserGroupFindDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
        }
        #endregion Constructors

        #region Methods (5)

        // Private Methods (1) 
        private void SplitColumnNames(string columnNames, out string primaryKeyColumnName, out string userColumnName, out string userGroupColumnName)
        {
            // For example "Uid;UserUid;UserGroupUid" splits into three parts. A spec with two or
            // four parts throws, and so does an empty string, because it splits into one part.
            string[] columnNamesArray = columnNames.Split(new char[] { ';' });
            if (columnNamesArray.Length != 3)
            {
                throw new ApplicationException("The FindUserAndUserGroup control was have PrimaryKeyColumnName;UserColumnName;UserGroupColumnName", null);
            }
            primaryKeyColumnName = columnNamesArray[0];
            userColumnName = columnNamesArray[1];
            userGroupColumnName = columnNamesArray[2];
        }


        public override void LoadDataMultiSelectRelationTable(string relationTable, string columnNames, string displayOrderColumn, IGeneralObject go)
        {
            // The selection is cleared before the type check, so an object that is not an
            // IEntityObject leaves the selection empty.
            this.selectedItemsCollection.Clear();
            IEntityObject eo = go as IEntityObject;
            if (eo != null)
            {
                IEntityObjectRelation orb = eo.GetManyRelation(relationTable);
                string primaryKeyColumnName;
                string userColumnName;
                string userGroupColumnName;
                this.SplitColumnNames(columnNames, out primaryKeyColumnName, out userColumnName, out userGroupColumnName);
                IEntityObjectList eoList = orb.RelatedEntityObjects;
                foreach (IEntityObject item in eoList)
                {
                    IEntityObject relationEo;
                    Guid guid;
                    // The user column wins. The group column is read only when the user column is
                    // DB null, so a row with both filled is loaded as its user.
                    if (!item.IsDBNullValue(userColumnName))
                    {
                        guid = (Guid)item.GetProperty(userColumnName);
                    }
                    else
                    {
                        guid = (Guid)item.GetProperty(userGroupColumnName);
                    }
                    // Rows that resolve to Guid.Empty are skipped without adding anything.
                    if (guid != Guid.Empty)
                    {
                        // Users and groups are both looked up under the one business object name
                        // from XmlFindAttributes, so that object has to resolve either kind of
                        // Guid.
                        relationEo = eo.Context.GetObjectFromTable(this.XmlFindAttributes.BusinessObjectName, new object[] { guid }, null, ObjectContext.LoadRules.Preferred);
                        if (relationEo == null)
                        {
                            // A Guid that finds no object throws instead of being skipped, so the
                            // load stops partway through the list.
                            throw new DeveloperException("The item " + this.XmlFindAttributes.BusinessObjectName + " with a guid (" + guid.ToString() + ") was not found");
                        }
                        this.AddSelectedItem(relationEo);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new relation row keyed by a fresh Guid, stores the selected item's Guid in the
        /// user or group column, and links the row to its owner.
        /// </summary>
        protected override IEntityObject AddRelationItem(IEntityObjectRelation orb, IEntityObject eo, string columnNames, SelectedItem item)
        {
            IEntityObject o = eo.Context.CreateObject(orb.Relation.ChildEntity.ConcreteObjectType, new object[] { Guid.NewGuid() });
            string primaryKeyColumnName;
            string userColumnName;
            string userGroupColumnName;
            this.SplitColumnNames(columnNames, out primaryKeyColumnName, out userColumnName, out userGroupColumnName);
            // ForeignKeyIndex 2 or 4 writes to the group column, and any other value writes to the
            // user column. For example, an item with index 2 and GuidKey G gets
            // userGroupColumnName = G.
            if (item.ForeignKeyIndex == 2 || item.ForeignKeyIndex == 4)
            {
                o.SetProperty(userGroupColumnName, item.GuidKey);
            }
            else
            {
                o.SetProperty(userColumnName, item.GuidKey);
            }
            // Copies the owner's key into the relation's foreign column so the new row belongs to
            // eo.
            o.SetProperty(orb.ForeignColumnName, (Guid)eo.GetProperty(orb.OwnerColumnName));
            return o;
        }

        protected override void Find(string externalId, string name, Guid guid, string tag)
        {
            // xmlFindAttributes is shared with the base, so the name column is swapped to
            // "LastName" only for this search and then restored for later calls.
            string saveNameColumn = this.xmlFindAttributes.NameColumn;
            this.xmlFindAttributes.NameColumn = "LastName";
            base.Find(externalId, name, guid, tag);
            this.xmlFindAttributes.NameColumn = saveNameColumn;
        }

        public override bool LoadData(string externalId, string name, string tag, bool clearSelectedItemsCollection)
        {
            // The override only acts when the base returns false and exactly one result exists.
            // With one result, that result is selected and true is returned. With zero or two or
            // more results, the base value is returned unchanged.
            bool dialogFind = base.LoadData(externalId, name, tag, clearSelectedItemsCollection);
            if (!dialogFind && this.EntityObjectResultList.Count == 1)
            {
                AddSelectedItem(this.EntityObjectResultList[0]);
                return true;
            }
            return dialogFind;
        }

        #endregion Methods
    }
}
