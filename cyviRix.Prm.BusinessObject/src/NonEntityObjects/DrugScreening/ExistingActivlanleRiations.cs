/*
 * Collects medication rows in an in-memory DataTable with four columns: a name and three integer
 * identifiers. Callers add rows with InsertRow, read the live table through Table and release it
 * with Dispose. Clear empties the rows but keeps the columns.
 */
using System;
using System.Data;
using Neo.Database;

using Neo;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening
{
    public class ExistingActivlanleRiations : IDisposable
    {
        #region Data Members

        protected DataTable table;

        #endregion

        public ExistingActivlanleRiations()
        {
            table = new DataTable("ExistingActivlanleRiations");

            table.Columns.Add("MedicationName", typeof(System.String));
            table.Columns.Add("MEDID", typeof(System.Int32));
            table.Columns.Add("GCN_SEQNO", typeof(System.Int32));
            table.Columns.Add("ROUTED_MED_ID", typeof(System.Int32));
        }

        #region IDisposable Members

        public void Dispose()
        {
            if (table != null)
            {
                table.Dispose();
            }

            // Nulling the field makes a second Dispose do nothing; after disposal Table returns
            // null, and Clear and InsertRow can no longer be used.
            table = null;
        }

        #endregion

        #region Public Properties


        public DataTable Table
        {
            get
            {
                return table;
            }
        }
        #endregion

        #region Public Instance Methods
        public void Clear()
        {
            table.Clear();
        }

        /// <summary>
        /// Values are assigned by column position, so the parameter order must match the
        /// Columns.Add order in the constructor.
        /// </summary>
        public void InsertRow(string medicationName, int medid, int gcn_seqno, int routed_med_id)
        {
            DataRow dataRow = table.NewRow();
            dataRow[0] = medicationName;
            dataRow[1] = medid;
            dataRow[2] = gcn_seqno;
            dataRow[3] = routed_med_id;
            table.Rows.Add(dataRow);
        }
        #endregion
    }
}
