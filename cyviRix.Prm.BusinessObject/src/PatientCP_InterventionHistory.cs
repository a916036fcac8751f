using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <param column="PatientCP_InterventionHistory.PatientCP_InterventionHistoryUid">Primary key attribute. Uniquely identifies an instance of PatientCP_InterventionHistory. This attribute is the primary key of the PatientCP_InterventionHistory table. One cannot be null.</param>
    /// <param column="PatientCP_InterventionHistory.RecordDateTime">Constrained to an actual date and time value.</param>
    /// <param column="PatientCP_InterventionHistory.HistoryGroupUid">Primary key attribute. Uniquely identifies an instance of HistoryGroup. This attribute is the primary key of the HistoryGroup table. Every PatientCP_InterventionHistory participates in the HistoryGroupPatientCP_InterventionHistory relationship as the child, through this attribute.</param>
    /// <param column="PatientCP_InterventionHistory.ItemUid">Primary key attribute. Uniquely identifies an instance of History. This attribute is the primary key of the History table. Every PatientCP_InterventionHistory participates in the PatientCP_InterventionHistory.HistoryPatientCP_InterventionHistory relationship as the child, through this attribute.</param>
    /// <param column="PatientCP_InterventionHistory.ConfiguredByTemplate">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_InterventionHistory.RecommendedBy">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_InterventionHistory.Intervention">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_InterventionHistory.IntervTypeGroupUid">Foreign key attribute. Uniquely identifies an instance of InterventionTypeGroup. This attribute is the primary key of the InterventionTypeGroup table. If this attribute is not null, then every PatientCP_InterventionHistory participates in the PatientCP_InterventionHistory.IntervTypeGroupPatientCP_InterventionHistory relationship as the child, through this attribute.</param>
    /// <param column="PatientCP_InterventionHistory.InterventionProviderUid">Foreign key attribute. Uniquely identifies an instance of Provider. This attribute is the primary key of the Provider table. If this attribute is not null, then every PatientCP_InterventionHistory participates in the PatientCP_InterventionHistory.ProviderPatientCP_InterventionHistory relationship as the child, through this attribute.</param>
    /// <param column="PatientCP_InterventionHistory.ControlSwitchIntervention">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_InterventionHistory.ControlSwitchRationale">A string with no physical constraint. Represents a textual data-table column.</param>
    /// <param column="PatientCP_InterventionHistory.ControlSwitchComments">A string with no physical constraint. Represents a textual data-table column.</param>
    /// 
    public class PatientCP_InterventionHistory : PatientCP_InterventionHistoryBase, IGroupedHistoryItem
    {
        /// <summary>
        /// Intervention history entry grouped under its care plan.
        /// </summary>
        protected internal PatientCP_InterventionHistory(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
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
            get { return PatientCP_InterventionHistoryUid; }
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
