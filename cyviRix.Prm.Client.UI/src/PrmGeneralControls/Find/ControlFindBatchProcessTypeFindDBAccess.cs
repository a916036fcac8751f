/*
 * Supplies the data access for the batch process type find and enforces per-user access to batch
 * process types. It reports that data security applies and gives the base class the accessible
 * ids, with Guid.Empty prepended. After a requery, it drops the matching entity from the result
 * list when the id is not accessible, unless the context contains "ListEditor". Two static helpers
 * check the user's access list: one tests whether it covers every active type, and the other shows
 * a denial message when the list holds only Guid.Empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindBatchProcessTypeFindDBAccess : FindDBAccess
    {
        public ControlFindBatchProcessTypeFindDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes) : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {

        }

        /// <summary>
        /// The base requery runs first, and its return value is passed back unchanged whether or
        /// not anything is removed. The check is skipped when controlContext is null or contains
        /// "ListEditor", or when the user can access guid.
        /// </summary>
        public override object RequeryGuid(Guid guid)
        {
            object result = base.RequeryGuid(guid);
            if (controlContext != null && !controlContext.Contains("ListEditor") && (!PrmApplication.ApplicationContext.CurrentUser.AccessibleBatchProcessType.Contains(guid)))
            {
                IEntityObject tempObject = null;
                // Only the first entity whose BatchProcessTypeUid equals guid is removed, and
                // removal happens after the loop so the list is not changed while it is being
                // enumerated.
                foreach(IEntityObject entity in EntityObjectResultList)
                {
                    if ((Guid)entity.GetProperty("BatchProcessTypeUid") == guid)
                    {
                        tempObject = entity;
                        break;
                    }
                }
                if (tempObject != null)
                    EntityObjectResultList.Remove(tempObject);
            }

            return result;
        }

        public override bool HasDataSecurity
        {
            get { return true; }
        }

        public override object[] AccessibleDataItems
        {
            get 
            {
                // The array is one slot longer than the access list so that Guid.Empty sits at
                // index 0. For example, an access list [A, B] gives [Empty, A, B], and an empty
                // list gives [Empty].
                object[] i = new object[PrmApplication.ApplicationContext.CurrentUser.AccessibleBatchProcessType.Count + 1];
                i[0] = Guid.Empty;
                for (int x = 0; x < PrmApplication.ApplicationContext.CurrentUser.AccessibleBatchProcessType.Count; x++)
                {
                    i[x + 1] = PrmApplication.ApplicationContext.CurrentUser.AccessibleBatchProcessType[x];
                }

                return i;
            }
        }

        /// <summary>
        /// Loads every batch process type with Inactive false in a short-lived object context that
        /// the using block disposes. Returns false at the first type missing from the user's list,
        /// and returns true when there are no active types.
        /// </summary>
        public static bool CanViewAllBatchProcessType()
        {
            bool returnValue = true;
            List<Guid> accessibleBatchProcessTypeList = PrmApplication.ApplicationContext.CurrentUser.AccessibleBatchProcessType;
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                IEntityObjectList<ListBatchProcessType> allBatchProcessTypeList = (new ListBatchProcessTypeFactory(objectContext)).Find("Inactive={0}", false);
                foreach (ListBatchProcessType batchProcessType in allBatchProcessTypeList)
                {
                    if (!accessibleBatchProcessTypeList.Contains((batchProcessType.BatchProcessTypeUid)))
                    {
                        returnValue = false;
                        break;
                    }
                }
            }
            return returnValue;
        }

        public static bool CanViewBatchProcessTypeData()
        {
            // A list holding only Guid.Empty counts as no access: a message box is shown and false
            // is returned. An empty list, or one with other ids, returns true without a message.
            if (PrmApplication.ApplicationContext.CurrentUser.AccessibleBatchProcessType.Count == 1 && PrmApplication.ApplicationContext.CurrentUser.AccessibleBatchProcessType[0] == Guid.Empty)
            {
                MessageBox.Show("You do not have permission to view this batch process data because you do not have access to view data that belongs to any active batch process type.", "Permission Denied!", MessageBoxButtons.OK);
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
