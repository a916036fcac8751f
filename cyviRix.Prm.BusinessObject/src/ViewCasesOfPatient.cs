/*
 * Row object over ViewCasesOfPatientBase; the only member is a constructor passing the row and
 * context on.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewCasesOfPatient.
	/// </summary>
	public class ViewCasesOfPatient : ViewCasesOfPatientBase
	{
		protected internal ViewCasesOfPatient( DataRow aRow, ObjectContext aContext ) :
			base( aRow, aContext ) {}
	}
}
