/*
 * Patient medical device history entity for grouped history lists: PK is its own key, and
 * GroupedHistoryUid is the patient.
 */
using System;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientMedicalDeviceHistory : PatientMedicalDeviceHistoryBase, IGroupedHistoryItem
    {
        protected internal PatientMedicalDeviceHistory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        public Guid PK
        {
            get { return this.PatientMedicalDeviceHistoryUid; }
        }

        /// <summary>
        /// Hides the base member; reading or writing it goes straight to PatientUid, so grouping is
        /// per patient.
        /// </summary>
        public new Guid GroupedHistoryUid
        {
            get
            {
                return PatientUid;
            }
            set
            {
                PatientUid = value;
            }
        }
    }
}
