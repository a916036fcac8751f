using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <param column="PatientCP_GoalHistory.PatientCP_GoalHistoryUid">Primary key attribute. Uniquely identifies an instance of PatientCP_GoalHistory. This attribute is the primary key of the PatientCP_GoalHistory table. One cannot be null.</param>
    /// <param column="PatientCP_GoalHistory.RecordDateTime">Constrained to an actual date and time value.</param>
    /// <param column="PatientCP_GoalHistory.HistoryGroupUid">Primary key attribute. Uniquely identifies an instance of HistoryGroup. This attribute is the primary key of the HistoryGroup table. Every PatientCP_GoalHistory participates in the HistoryGroupPatientCP_GoalHistory relationship as the child, through this attribute.</param>
    /// <param column="PatientCP_GoalHistory.ItemUid">Primary key attribute. Uniquely identifies an instance of History. This attribute is the primary key of the History table. Every PatientCP_GoalHistory participates in the PatientCP_GoalHistory.HistoryPatientCP_GoalHistory relationship as the child, through this attribute.</param>
    /// <param column="PatientCP_GoalHistory.GoalEntryType">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_GoalHistory.Target">Constrained between 0.0 and 99.5 inclusive of the boundaries. Represents a real number without numerical formatting.</param>
    /// <param column="PatientCP_GoalHistory.GoalStatus">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_GoalHistory.CurrentGoalStatusNote">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_GoalHistory.GoalSelectedRangeStart">Constrained between 0.0 and 99.5 inclusive of the boundaries. Represents a real number without numerical formatting.</param>
    /// <param column="PatientCP_GoalHistory.GoalSelectedRangeEnd">Constrained between 0.0 and 99.5 inclusive of the boundaries. Represents a real number without numerical formatting.</param>
    /// <param column="PatientCP_GoalHistory.EnactedDate">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_GoalHistory.RequestDate">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_GoalHistory.TargetName">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_GoalHistory.TargetDate">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_GoalHistory.TargetDateModifierUid">Foreign key attribute. Uniquely identifies an instance of Entity. This attribute is the primary key of the Entity table. If this attribute is not null, then every PatientCP_GoalHistory participates in the PatientCP_GoalHistory.TargetDateModifierPatientCP_GoalHistory relationship as the child, through this attribute.</param>
    /// <param column="PatientCP_GoalHistory.ExpiresModifierUid">Foreign key attribute. Uniquely identifies an instance of Entity. This attribute is the primary key of the Entity table. If this attribute is not null, then every PatientCP_GoalHistory participates in the PatientCP_GoalHistory.ExpiresModifierPatientCP_GoalHistory relationship as the child, through this attribute.</param>
    /// 
    public class PatientCP_GoalHistory : PatientCP_GoalHistoryBase, IGroupedHistoryItem
    {
        /// <summary>
        /// Goal history entry grouped under its care plan.
        /// </summary>
        protected internal PatientCP_GoalHistory(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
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
            get { return PatientCP_GoalHistoryUid; }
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
