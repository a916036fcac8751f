/*
 * Records a user's picks from a find table so that the list can be prepopulated later. It either
 * counts how often each uid is chosen or keeps up to 30 recently chosen uids. The constructor
 * resolves the user, defaulting to the current one. Update opens its own object context, applies
 * the MFU or MRU change and saves, and UpdateASync runs Update on a separate thread. Both branches
 * ignore empty uids.
 */
using System;
using System.Threading;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;


namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrepopulateFind
    {
        private Guid findTableUid;
        private Guid prepopulateUserUid;
        private Guid[] uids;
        private ListFindTableBase.Prepopulates prepopulateOptions;

        public PrepopulateFind(Guid findTableUid, Guid prepopulateUserUid, ListFindTableBase.Prepopulates prepopulateOptions, Guid[] uids)
        {
            this.findTableUid = findTableUid;
            // Guid.Empty means the current user of the running application.
            this.prepopulateUserUid = (prepopulateUserUid == Guid.Empty) ? PrmApplication.RuntimeContext.CurrentUserGuid : prepopulateUserUid;
            this.uids = uids;
            this.prepopulateOptions = prepopulateOptions;
        }

        /// <summary>
        /// Starts Update on a new single-threaded-apartment thread at below-normal priority and
        /// returns at once. Nothing waits for the thread or reports its result.
        /// </summary>
        public void UpdateASync()
        {
            Thread thread = new Thread(this.Update);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Priority = ThreadPriority.BelowNormal;
            thread.Start();
        }

        public void Update()
        {
            // The context is created and disposed here, so the background work shares no context
            // with other code.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                objectContext.ExtendedProperties.Add("NoAudit", true);
                objectContext.ExtendedProperties.Add("ForceUpdate", true);

                // Both MFU options update the most-used counts; the MRU branch runs only for MRU.
                if (prepopulateOptions == ListFindTableBase.Prepopulates.MFU_Frequency ||
                    prepopulateOptions == ListFindTableBase.Prepopulates.MFU_Alpha)
                {
                    UpdateMFU(objectContext);
                }

                else if (prepopulateOptions == ListFindTableBase.Prepopulates.MRU)
                {
                    UpdateMRU(objectContext);
                }

                // Saved even when the option is neither MFU nor MRU, in which case nothing was
                // changed.
                objectContext.SaveChanges(true, 30, null, null);
            }
        }

        /// <summary>
        /// Loads the existing count rows for this table, this user and the given uids in one query.
        /// It then adds 1 to each matching row, or creates a row with count 1. Rows created here
        /// are not added to list.
        /// </summary>
        protected void UpdateMFU(ObjectContext objectContext)
        {
            DynamicQualifier qualifier = new DynamicQualifier();

            RelFindTableMFUFactory factory = new RelFindTableMFUFactory(objectContext);

            qualifier.AppendCondition("FindTableUid", findTableUid);
            qualifier.AppendCondition("UserUid", prepopulateUserUid);
            qualifier.AppendInCondition("Uid", uids);

            IEntityObjectList<RelFindTableMFU> list = factory.Find(qualifier.QualifierFormat, qualifier.Parameters);

            foreach (Guid uid in uids)
            {
                if (uid == Guid.Empty)
                {
                    continue;
                }
                else
                {
                    RelFindTableMFU relFindTableMFU = list.FindFirst("Uid={0}", uid);
                    if (relFindTableMFU != null)
                    {
                        relFindTableMFU.Count++;
                    }
                    else
                    {
                        relFindTableMFU = factory.CreateObject();
                        relFindTableMFU.Uid = uid;
                        relFindTableMFU.FindTableUid = findTableUid;
                        relFindTableMFU.UserUid = prepopulateUserUid;
                        relFindTableMFU.Count = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Loads every row for this table and user, oldest LastModifiedDate first. A uid already
        /// present has its date refreshed. A new uid gets a new row while fewer than 30 exist;
        /// after that, new uids overwrite the oldest rows in turn. Example: with 30 rows and two
        /// new uids, rows 0 and 1 take the new uids; once index passes the end, further new uids
        /// are dropped.
        /// </summary>
        protected void UpdateMRU(ObjectContext objectContext)
        {
            RelFindTableMRUFactory factory = new RelFindTableMRUFactory(objectContext);

            FetchSpecification fs = new FetchSpecification(factory.EntityMap);

            fs.Qualifier = Qualifier.Format("FindTableUid={0} AND UserUid={1}", findTableUid, prepopulateUserUid);
            fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("LastModifiedDate", SortDirection.Ascending) };

            RelFindTableMRU relFindTableMRU = null;
            IEntityObjectList<RelFindTableMRU> list = factory.Find(fs);

            int index = 0;
            foreach (Guid uid in uids)
            {
                if (uid.Equals(Guid.Empty))
                {
                    continue;
                }
                else
                {
                    relFindTableMRU = list.FindFirst("Uid={0}", uid);
                    if (relFindTableMRU != null)
                    {
                        relFindTableMRU.LastModifiedDate = DateTime.Now;
                    }
                    else if (list.Count < 30)
                    {
                        relFindTableMRU = factory.CreateObject();
                        relFindTableMRU.FindTableUid = findTableUid;
                        relFindTableMRU.UserUid = prepopulateUserUid;
                        relFindTableMRU.Uid = uid;
                        // Adding the row to list makes it count toward the 30 limit and lets a
                        // repeat of the same uid find it.
                        list.Add(relFindTableMRU);
                    }
                    else if (index < list.Count)
                    {
                        relFindTableMRU = list[index++];
                        relFindTableMRU.Uid = uid;
                        relFindTableMRU.LastModifiedDate = DateTime.Now;
                    }
                }
            }

        }
    }
}
