using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewCaseTypePhase.
	/// </summary>
	public class ViewCaseTypePhase : ViewCaseTypePhaseBase
	{
		//Constructor
		protected internal ViewCaseTypePhase( DataRow aRow, ObjectContext aContext ) :			base( aRow, aContext ) 
		{}
	}
}
