/*
 * Holds allergy rows in an in-memory DataTable with two integer concept columns and an allergen
 * name. Rows are added by InsertRow, and the table is exposed through Table until Dispose releases
 * it.
 */
using System;
using System.Data;
using Neo.Database;

using Neo;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening
{
    public class ExistingAllergies : IDisposable
    {
        #region Data Members

        protected DataTable table;

        #endregion

        public ExistingAllergies()
        {
            table = new DataTable("ExistingAllergies");

            table.Columns.Add("DAM_CONCEPT_ID_TYP", typeof(System.Int32));
            table.Columns.Add("DAM_CONCEPT_ID", typeof(System.Int32));
            table.Columns.Add("AllergenName", typeof(System.String));
        }

        #region IDisposable Members

        public void Dispose()
        {
            if (table != null)
            {
                table.Dispose();
            }

            table = null;
        }

        #endregion

        #region Public Properties


        /// <summary>
        /// Returns the same table instance, not a copy, so callers see later inserts and clears.
        /// </summary>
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
        /// Assigns by position: the two ints go into DAM_CONCEPT_ID_TYP and DAM_CONCEPT_ID,
        /// matching the constructor's column order.
        /// </summary>
        public void InsertRow(int dam_concept_id_typ, int dam_concept_id, string AllergenName)
        {
            DataRow dataRow = table.NewRow();
            dataRow[0] = dam_concept_id_typ;
            dataRow[1] = dam_concept_id;
            dataRow[2] = AllergenName;
            table.Rows.Add(dataRow);
        }
        #endregion
    }
}
