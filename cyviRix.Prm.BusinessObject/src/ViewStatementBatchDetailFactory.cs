/*
 * Typed query entry point for ViewStatementBatchDetail objects within one ObjectContext. Each
 * method puts its argument into the form the ObjectFactoryView base expects, then casts any
 * untyped list that comes back to the typed list interface.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewStatementBatchDetailFactory : ObjectFactoryView<ViewStatementBatchDetail>
	{
		public ViewStatementBatchDetailFactory(ObjectContext context) : 
				base(context) 
		{
		}

		/// <summary>
		/// The one Guid fills a one-element key array, matching the single key
		/// StatementBatchDetailUid in ViewStatementBatchDetailMap. It is passed to ReloadObject.
		/// </summary>
		public ViewStatementBatchDetail ReplaceObject(Guid arg0)
		{
			return ReloadObject(new object[] {
				arg0 });
		}

		public ViewStatementBatchDetail FindObject(Guid arg0)
		{
			return FindObject(new object[] {
				arg0 });
		}

		public new IEntityObjectList<ViewStatementBatchDetail> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// The format string and its parameters are turned into a Qualifier before the typed base
		/// Find runs.
		/// </summary>
		public IEntityObjectList<ViewStatementBatchDetail> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return base.Find(q);
		}

		public IEntityObjectList<ViewStatementBatchDetail> FetchEntityList(string sSPName, params object[] args)
		{
			// If the procedure's result is not a list of this type, the explicit cast throws
			// InvalidCastException.
			return (IEntityObjectList<ViewStatementBatchDetail>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewStatementBatchDetail> FindAllObjects()
		{
			return (IEntityObjectList<ViewStatementBatchDetail>)base.FindAllObjects();
		}

		/// <summary>
		/// This goes to the context directly, not through the factory base, and casts the result.
		/// </summary>
		public new IEntityObjectList<ViewStatementBatchDetail> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewStatementBatchDetail>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
