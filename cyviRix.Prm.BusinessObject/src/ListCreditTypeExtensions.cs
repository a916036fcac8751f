/*
 * Provides the concrete ListCreditType type on top of the generated base.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Framework;

	public partial class ListCreditType : ListCreditTypeBase
	{
		public ListCreditType(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
