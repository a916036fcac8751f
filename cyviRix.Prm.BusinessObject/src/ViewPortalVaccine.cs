/*
 * View object over one DataRow; the protected internal constructor forwards the row and context to
 * the base.
 */
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPortalVaccine : ViewPortalVaccineBase
	{
		protected internal ViewPortalVaccine( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	} // class : ViewPortalVaccine
} // namespace cyviRix.Prm.BusinessObject.
