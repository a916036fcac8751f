/*
 * For each EligibilityRequest that the given context holds locally in the Added state, finds the
 * request with the same uid through a factory on a sibling context and deletes it there, then
 * saves that sibling context and returns how many were deleted.
 */
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using System.Data;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    public class ControlAppointmentEditUtility
    {
        public int removeEligibilityRequestsFromDBbutMarkedAsAdded(Neo.Core.ObjectContext current_oc)
        {
            int countOfRemovedEligRequest = 0;
            FetchSpecification fs = new FetchSpecification(typeof(EligibilityRequest));
            IEntityObjectList<EligibilityRequest> eligRequestList = current_oc.GetLocalObjects<EligibilityRequest>(fs);
            // With no local list, nothing is looked up and zero is returned.
            if (eligRequestList == null) return countOfRemovedEligRequest;


            // Deletes and the save run in this disposable sibling context, not in the caller's
            // context.
            using (ObjectContext created_oc = current_oc.CreateSiblingContext())
            {
                EligibilityRequestFactory factory = new EligibilityRequestFactory(created_oc);
                foreach (EligibilityRequest eligRequestInList in eligRequestList)
                {
                    // Local requests in any other row state are skipped.
                    if (eligRequestInList.RowState == DataRowState.Added)
                    {
                        EligibilityRequest eligRequestInDB = factory.FindObject(eligRequestInList.EligibilityRequestUid);
                        if (eligRequestInDB != null)
                        {
                            eligRequestInDB.Delete();
                            countOfRemovedEligRequest++;
                        }
                    }

                }
                created_oc.SaveChanges(true, 30, null, null); //created oc context is local, so first delete, save changes to commit the delete

                // The count is taken as objects are marked deleted, before the save runs.
                return countOfRemovedEligRequest;

            }
        }
    }
}
