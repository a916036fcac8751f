using System;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using System.Data.SqlClient;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Class object for the Medication Medication Action List Table.
    /// </summary>
    public class ListMedicationAction : ListMedicationActionBase
    {
        /// <summary>
        /// This is a class constructor that takes a <see cref="Neo.Core.ObjectContext">Context</see>. 
        /// </summary>
        /// <param name="aContext">The aContext parameter is a Context object that represents the context of the current thread.</param>
        /// <param name="aRow">The aRow parameter is the data table row of the object in the store</param>
        protected internal ListMedicationAction(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
