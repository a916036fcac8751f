using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CustomizeLink.
	/// </summary>
	public class CustomizeLink : CustomizeLinkBase
	{
		/// <summary>
		/// Entity wrapper; columns come from the base.
		/// </summary>
		public CustomizeLink( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
