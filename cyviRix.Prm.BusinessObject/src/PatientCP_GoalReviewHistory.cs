using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <param column="PatientCP_GoalReviewHistory.PatientCP_GoalReviewHistoryUid">Primary key attribute. Uniquely identifies an instance of PatientCP_GoalReviewHistory. This attribute is the primary key of the PatientCP_GoalReviewHistory table. One cannot be null.</param>
    /// <param column="PatientCP_GoalReviewHistory.RecordDateTime">Constrained to an actual date and time value.</param>
    /// <param column="PatientCP_GoalReviewHistory.HistoryGroupUid">Primary key attribute. Uniquely identifies an instance of HistoryGroup. This attribute is the primary key of the HistoryGroup table. Every PatientCP_GoalReviewHistory participates in the HistoryGroupPatientCP_GoalReviewHistory relationship as the child, through this attribute.</param>
    /// <param column="PatientCP_GoalReviewHistory.ItemUid">Primary key attribute. Uniquely identifies an instance of History. This attribute is the primary key of the History table. Every PatientCP_GoalReviewHistory participates in the PatientCP_GoalReviewHistory.HistoryPatientCP_GoalReviewHistory relationship as the child, through this attribute.</param>
    /// <param column="PatientCP_GoalReviewHistory.ReviewDateTime">Constrained to an actual date and time value.</param>
    /// <param column="PatientCP_GoalReviewHistory.GoalReviewStatus">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_GoalReviewHistory.GoalReviewStatusComments">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_GoalReviewHistory.PrimaryDiagnosisUid">Foreign key attribute. Uniquely identifies an instance of Diagnosis. This attribute is the primary key of the Diagnosis table. If this attribute is not null, then every PatientCP_GoalReviewHistory participates in the PatientCP_GoalReviewHistory.PrimaryDiagnosisPatientCP_GoalReviewHistory relationship as the child, through this attribute.</param>
    /// <param column="PatientCP_GoalReviewHistory.ComplexityQualifier">A string that must have at most 3 characters. Represents a limited textual data-table column.</param>
    /// <param column="PatientCP_GoalReviewHistory.FluctuationQualifier">A string that must have at most 3 characters. Represents a limited textual data-table column.</param>
    /// <param column="PatientCP_GoalReviewHistory.ContributingQualifier1">A string that must have at most 3 characters. Represents a limited textual data-table column.</param>
    /// <param column="PatientCP_GoalReviewHistory.ContributingQualifier2">A string that must have at most 3 characters. Represents a limited textual data-table column.</param>
    /// <param column="PatientCP_GoalReviewHistory.ContributingQualifier3">A string that must have at most 3 characters. Represents a limited textual data-table column.</param>
    /// <param column="PatientCP_GoalReviewHistory.ContributingQualifier4">A string that must have at most 3 characters. Represents a limited textual data-table column.</param>
    /// <param column="PatientCP_GoalReviewHistory.ContributingQualifier5">A string that must have at most 3 characters. Represents a limited textual data-table column.</param>
    /// <param column="PatientCP_GoalReviewHistory.ConfigOptionUidOptionsOutcome">Foreign key attribute. Uniquely identifies an instance of ConfigOption. This attribute is the primary key of the ConfigOption table. If this attribute is not null, then every PatientCP_GoalReviewHistory participates in the PatientCP_GoalReviewHistory.ConfigOptionOptionsOutcomePatientCP_GoalReviewHistory relationship as the child, through this attribute.</param>
    /// <param column="PatientCP_GoalReviewHistory.OtherOutcome">A string that must have at most 50 characters. Represents a limited textual data-table column.</param>
    /// <param column="PatientCP_GoalReviewHistory.VoidOutcome">A string with no physical constraint. Represents a textual data-table column.</param>
    /// 
    public class PatientCP_GoalReviewHistory : PatientCP_GoalReviewHistoryBase, IGroupedReviewHistoryItem
    {
        /// <summary>
        /// Goal review history entry grouped under the goal history entry it reviews, not directly
        /// under a care plan.
        /// </summary>
        protected internal PatientCP_GoalReviewHistory(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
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
            get { return PatientCP_GoalReviewHistoryUid; }
        }

        /// <summary>
        /// Implements the IGroupedHistoryItem member.
        /// </summary>
        public Guid GroupedHistoryUid
        {
            // The group key is the reviewed goal history key, so setting it reattaches the review
            // to a different goal history entry.
            get { return this.PatientCP_GoalHistoryUid; }
            set { this.PatientCP_GoalHistoryUid = value; }
        }

        #endregion

        #region IGroupedReviewHistoryItem methods

        /// <summary>
        /// Implements the IGroupedReviewHistoryItem member.
        /// </summary>
        public string Notes
        {
            // Notes is an alias for the Comments column; reading and writing go straight through.
            get
            {
                return this.Comments;
            }
            set
            {
                this.Comments = value;
            }
        }

        #endregion
    }
}
