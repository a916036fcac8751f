/*
 * Vaccine type element list entity; it only passes its data row and object context to the base.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
	 public class ListTypeofVaccineElement: ListTypeofVaccineElementBase
	{
        protected internal ListTypeofVaccineElement(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

	}
}
