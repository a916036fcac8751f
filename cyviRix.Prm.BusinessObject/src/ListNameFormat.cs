/*
 * Concrete ListNameFormat entity whose constructor hands the row and context to
 * ListNameFormatBase.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public partial class ListNameFormat : ListNameFormatBase
	{
		/// <summary>
		/// Protected internal, so only this assembly or subclasses can construct it.
		/// </summary>
		protected internal ListNameFormat(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
