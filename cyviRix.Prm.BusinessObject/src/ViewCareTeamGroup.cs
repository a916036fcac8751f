/*
 * Forwards a DataRow and ObjectContext to ViewCareTeamGroupBase and declares no members of its
 * own.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewCareTeamGroup.
	/// </summary>
	public class ViewCareTeamGroup : ViewCareTeamGroupBase
	{
		protected internal ViewCareTeamGroup( DataRow aRow, ObjectContext aContext ) :
			base( aRow, aContext ) {}
	}
}
