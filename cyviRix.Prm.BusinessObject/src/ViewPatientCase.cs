/*
 * Row-backed view object whose constructor hands the DataRow and ObjectContext to its base class
 * unchanged.
 */
using System.Data;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    public class ViewPatientCase : ViewPatientCaseBase
	{
		protected internal ViewPatientCase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}
	} // class : ViewPatientCase
}
