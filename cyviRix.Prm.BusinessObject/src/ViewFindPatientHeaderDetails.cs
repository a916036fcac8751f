using Neo.Framework;
using System;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Provide additional definition to ViewFindPatientHeaderDetails base class .
    /// </summary>
    public class ViewFindPatientHeaderDetails : ViewFindPatientHeaderDetailsBase
    {

        /// <summary>
        /// Constructor for ViewFindPatientHeaderDetailsBase.
        /// </summary>
        protected internal ViewFindPatientHeaderDetails(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Returns the header details for a patient, preferring the main entry.
        /// </summary>
        /// <param name="objectContext">An object context</param>
        /// <param name="patientId">The Person.Uid of the Patient</param>
        /// <returns>The ViewFindPatientHeaderDetails object</returns>
        public static ViewFindPatientHeaderDetails FindObject(ObjectContext objectContext, Guid patientId)
        {
            // Fetches every header row for the person without locks, then picks one in memory.
            EntityMap map = ObjectContext.EntityMapFactory.GetMap(typeof(ViewFindPatientHeaderDetails), true);
            Neo.Core.Qualifier qualifier = Qualifier.Format("PersonUid={0}", patientId);
            var fs = new FetchSpecification(map)
            {
                Qualifier = qualifier,
                NoLock = true
            };
            var viewFindPatientHeaderDetailsList = objectContext.GetObjects<ViewFindPatientHeaderDetails>(fs);
            // Null, not an exception, when the patient has no header row.
            if (viewFindPatientHeaderDetailsList.Count < 1)
                return null;
            // A row flagged IsMain wins; otherwise the first fetched row is returned, whose order
            // the fetch does not fix.
            var activeList = viewFindPatientHeaderDetailsList.Find("IsMain = 1");
            if (activeList.Count > 0)
                return activeList[0];
            return viewFindPatientHeaderDetailsList[0];
        }
    }
}
