using System;
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Business Object Class eRxMedicationHistory.
    /// </summary>
    public class eRxMedicationHistory : eRxMedicationHistoryBase
    {
        #region Constructors
        /// <summary>
        ///  Constructor for an object within the business tier
        /// </summary>
        /// <param name="aRow">The DataRow containing the data for the object</param>
        /// <param name="aContext">The ObjectContext containing the transaction boundaries for the object</param>
        protected internal eRxMedicationHistory(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }
        #endregion Constructors
    }
}
