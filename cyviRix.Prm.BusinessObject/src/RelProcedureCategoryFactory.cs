/*
 * Creates and looks up RelProcedureCategory objects within one ObjectContext.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class RelProcedureCategoryFactory : ObjectFactoryTable<RelProcedureCategory>
	{
		public RelProcedureCategoryFactory(ObjectContext context) : base(context) { }
		/// <summary>
		/// The Guid is wrapped in a one-element array to match the one-column primary key.
		/// </summary>
		public RelProcedureCategory FindObject(System.Guid pk) { return base.FindObject(new object[] { pk }); }
	}
}
