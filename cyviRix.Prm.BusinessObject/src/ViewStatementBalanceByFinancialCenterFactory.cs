/*
 * Typed query entry point for ViewStatementBalanceByFinancialCenter objects within one
 * ObjectContext. Each method puts its argument into the form the ObjectFactoryView base expects,
 * either a one-element key array or a Qualifier. It then casts the untyped list that the base or
 * the context returns back to the typed list interface.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewStatementBalanceByFinancialCenterFactory : ObjectFactoryView<ViewStatementBalanceByFinancialCenter>
	{
		public ViewStatementBalanceByFinancialCenterFactory(ObjectContext context) : 
				base(context) 
		{
		}

		/// <summary>
		/// The single Guid is packed into a one-element key array, matching the one key column
		/// (FinancialCenterUid) that ViewStatementBalanceByFinancialCenterMap declares. It is
		/// passed to ReloadObject, not FindObject.
		/// </summary>
		public ViewStatementBalanceByFinancialCenter ReplaceObject(Guid arg0)
		{
			return ReloadObject(new object[] {
				arg0 });
		}

		public ViewStatementBalanceByFinancialCenter FindObject(Guid arg0)
		{
			return FindObject(new object[] {
				arg0 });
		}

		public new IEntityObjectList<ViewStatementBalanceByFinancialCenter> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// The format string and its parameters become a Qualifier first, and the typed base Find
		/// then runs that Qualifier.
		/// </summary>
		public IEntityObjectList<ViewStatementBalanceByFinancialCenter> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return base.Find(q);
		}

		public IEntityObjectList<ViewStatementBalanceByFinancialCenter> FetchEntityList(string sSPName, params object[] args)
		{
			// If the procedure's result is not a list of this type, the explicit cast throws
			// InvalidCastException.
			return (IEntityObjectList<ViewStatementBalanceByFinancialCenter>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewStatementBalanceByFinancialCenter> FindAllObjects()
		{
			return (IEntityObjectList<ViewStatementBalanceByFinancialCenter>)base.FindAllObjects();
		}

		public new IEntityObjectList<ViewStatementBalanceByFinancialCenter> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes to the context directly rather than through the factory base, and the
			// result is cast the same way.
			return (IEntityObjectList<ViewStatementBalanceByFinancialCenter>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
