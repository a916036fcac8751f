#region

using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using XmlFindAttributes = cyviRix.Prm.Client.Interfaces.IReadXmlFindAttributes;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
    /// <summary>
    ///     Summary description for ProcedureFindDBAccess.
    /// </summary>
    public class ProcedureFindDBAccess : FindDBAccess {
        /// <summary>
        /// Empty unless the current user has a ShowRVUSearchingCPTUid setting; any other value
        /// means procedures are looked up with RVU data for that schedule.
        /// </summary>
        protected System.Guid rvuScheduleUid;

        public ProcedureFindDBAccess(ObjectContext objectContext,
            cyviRix.Prm.Client.Data.SelectedItemsCollection selectedItemsCollection, string findTableName,
            BaseControls.ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes) {
            // initialize rvu schedule uid for this user
            rvuScheduleUid =
                Data.PrmApplication.ApplicationContext.CurrentUser.GetProperty<System.Guid>("ShowRVUSearchingCPTUid");

            // With an RVU schedule set, the find uses ViewFindProcedureRVU in place of the
            // configured business object, so results carry RVU values.
            if (rvuScheduleUid != System.Guid.Empty) {
                // use a different business object for relation table when the user has a show RVU setting
                this.SetBusinessObjectName("ViewFindProcedureRVU");
            }
        }

        /// <summary>
        ///     Override to handle rvu values for relation tables
        /// </summary>
        /// <param name="relationTable"></param>
        /// <param name="columnName"></param>
        /// <param name="displayOrderColumnName"></param>
        /// <param name="eo"></param>
        public override void LoadDataMultiSelectRelationTable(string relationTable, string columnName,
            string displayOrderColumnName, IGeneralObject eo) {
            // Clear all selected items first
            this.selectedItemsCollection.Clear();

            IEntityObjectRelation relation = eo.GetProperty<IEntityObjectRelation>(relationTable);
            // && binds before ||, so this returns when there is no relation, or when the child is
            // a UDF view and eo is newly created.
            if (relation == null || relation.Relation.ChildEntity.IsUDFView && ((IEntityObject) eo).IsCreated) {
                // In cases where the child entity is a view, there won't be a relation object
                // since there's no FK constraint on views so there's no navigation property
                // to use to auto-generate a relation object.  And if the select immediately triggers
                // an insert (e.g. LevelOfOrder on OnlineOrderRequest page), then the last check is
                // to fix situation when the relation is null before the order is saved.
                return;
            }

            IEntityObjectList list = relation.RelatedEntityObjects;
            if (!string.IsNullOrEmpty(displayOrderColumnName)) {
                // Sorted before the loop so selected items are added in display order.
                list.Sort(displayOrderColumnName, SortDirection.Ascending);
            }

            foreach (IEntityObject obj in list) {
                IEntityObject entityObject = null;
                // The column may hold a key Guid or the related object itself; a null value
                // matches neither branch usefully and adds nothing.
                object prop = obj.GetPropertyPath(columnName, false);
                if (prop is System.Guid) {
                    System.Guid guid = (System.Guid) prop;
                    // create the object on demand from the referenced entity type which will include
                    // all the appropriate rvu data
                    if (!guid.Equals(System.Guid.Empty)) {
                        // With no RVU schedule, the record is loaded by key alone.
                        if (rvuScheduleUid == System.Guid.Empty) {
                            entityObject = eo.Context.GetObjectFromTable(this.xmlFindAttributes.BusinessObjectName,
                                new object[] {guid}, (object[]) null, ObjectContext.LoadRules.Preferred);
                        } else {
                            FetchSpecification fs = new FetchSpecification(this.xmlFindAttributes.BusinessObjectType);
                            fs.Qualifier = Qualifier.Format(fs.EntityMap.PrimaryKeyColumns[0] + " = {0}", guid);
                            // The schedule uid is passed as a map argument so the fetched row
                            // carries RVU values for that schedule only.
                            fs.eMapArgs = new object[] {this.rvuScheduleUid};
                            entityObject = eo.Context.GetObject(fs, GetObjectsRules.Default);
                        }
                    }
                } else {
                    entityObject = (IEntityObject) prop;
                }

                // The filter hook sees the relation row (obj), not the loaded record.
                if (entityObject != null && this.OnLoadDataEntityObject(obj)) {
                    this.AddSelectedItem(entityObject);
                }
            }
        }

        public System.Guid RVUScheduleUid {
            get { return this.rvuScheduleUid; }
        }
    }
}
