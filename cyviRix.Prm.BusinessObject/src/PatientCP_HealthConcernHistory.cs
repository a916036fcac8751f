using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <param column="PatientCP_HealthConcernHistory.PatientCP_HealthConcernHistoryUid">Primary key attribute. Uniquely identifies an instance of PatientCP_HealthConcernHistory. This attribute is the primary key of the PatientCP_HealthConcernHistory table. One cannot be null.</param>
    /// <param column="PatientCP_HealthConcernHistory.RecordDateTime">Constrained to an actual date and time value.</param>
    /// <param column="PatientCP_HealthConcernHistory.HistoryGroupUid">Primary key attribute. Uniquely identifies an instance of HistoryGroup. This attribute is the primary key of the HistoryGroup table. Every PatientCP_HealthConcernHistory participates in the HistoryGroupPatientCP_HealthConcernHistory relationship as the child, through this attribute.</param>
    /// <param column="PatientCP_HealthConcernHistory.ItemUid">Primary key attribute. Uniquely identifies an instance of History. This attribute is the primary key of the History table. Every PatientCP_HealthConcernHistory participates in the PatientCP_HealthConcernHistory.HistoryPatientCP_HealthConcernHistory relationship as the child, through this attribute.</param>
    /// <param column="PatientCP_HealthConcernHistory.HealthConcernListExpiration">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_HealthConcernHistory.CurrentHealthConcernStatus">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_HealthConcernHistory.CurrentHealthConcernStatusNote">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_HealthConcernHistory.ControlPlansToSwitch">A string with no physical constraint. Represents a textual data-table column.</param>
    /// 
    public class PatientCP_HealthConcernHistory : PatientCP_HealthConcernHistoryBase, IGroupedHistoryItem
    {
        /// <summary>
        /// Health concern history entry grouped under its care plan.
        /// </summary>
        protected internal PatientCP_HealthConcernHistory(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
        }

        #region IHistoryItem methods

        /// <summary>
        /// Implements the IGroupedHistoryItem member.
        /// </summary>
        public Guid PK
        {
            // Primary key exposed for the history interfaces.
            get { return PatientCP_HealthConcernHistoryUid; }
        }

        #endregion

        #region IGroupedHistoryItem methods

        /// <summary>
        /// Implements the IGroupedHistoryItem member.
        /// </summary>
        public Guid GroupedHistoryUid
        {
            // The history group key is the care plan key. Setting it moves the entry to another
            // care plan.
            get
            {
                return PatientCP_CarePlanUid;
            }
            set
            {
                PatientCP_CarePlanUid = value;
            }
        }

        #endregion
    }
}
