/*
 * Vaccine type list entity whose constructor forwards row and context to its generated base.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	 public class ListTypeofVaccine: ListTypeofVaccineBase
	{
        protected internal ListTypeofVaccine(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

	}
}
