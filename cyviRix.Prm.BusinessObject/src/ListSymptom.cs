/*
 * Symptom list entity that also serves as an IKdbRootItem, reporting its symptom key as the
 * interface's Uid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class ListSymptom : ListSymptomBase, IKdbRootItem
    {
        public ListSymptom(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        #region IKbdRootItem implervarion
        /// <summary>
        /// Maps the interface's Uid onto SymptomUid, so callers working through IKdbRootItem get
        /// this row's key.
        /// </summary>
        public Guid Uid
        {
            get
            {
                return SymptomUid;
            }
        }
        #endregion
    }
}
