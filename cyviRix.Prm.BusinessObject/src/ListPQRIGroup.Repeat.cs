/*
 * Concrete ListPQRIGroup entity; it only forwards its constructor arguments to ListPQRIGroupBase.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	
	public class ListPQRIGroup : ListPQRIGroupBase
	{
		public ListPQRIGroup(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

	}
}
