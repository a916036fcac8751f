/*
 * Keeps diagnosis rows, each a pair of ICD_Code and DiseaseDesc strings, in an in-memory DataTable
 * that callers fill with InsertRow and read through Table.
 */
using System;
using System.Data;
using Neo.Database;

using Neo;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening
{
    public class ExistingDisease : IDisposable
    {
        #region Data Members

        protected DataTable table;

        #endregion

        public ExistingDisease()
        {
            table = new DataTable("ExistingDisease");

            table.Columns.Add("ICD_Code", typeof(System.String));
            table.Columns.Add("DiseaseDesc", typeof(System.String));
        }

        #region IDisposable Members

        public void Dispose()
        {
            if (table != null)
            {
                table.Dispose();
            }

            // Setting the field to null after disposing lets Dispose run again without touching
            // the disposed table.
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
        /// <summary>
        /// Removes only the rows; both columns stay, so InsertRow still works after Clear.
        /// </summary>
        public void Clear()
        {
            table.Clear();
        }

        public void InsertRow(string icd_Code, string diseaseDesc)
        {
            DataRow dataRow = table.NewRow();
            dataRow[0] = icd_Code;
            dataRow[1] = diseaseDesc;
            table.Rows.Add(dataRow);
        }
        #endregion
    }
}
