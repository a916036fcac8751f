using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents a row in the PatientCareManagementLog table.
    /// </summary>
    public class PatientCareManagementLog : PatientCareManagementLogBase
    {
        /// <summary>
        /// Constructs a PatientCareManagementLog instance based on the DataRow passed in
        /// and the current context.
        /// </summary>
        /// <param name="aRow">The DataRow with the data.</param>
        /// <param name="aContext">The ObjectContext this entity is created in.</param>
        public PatientCareManagementLog(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

    }
}
