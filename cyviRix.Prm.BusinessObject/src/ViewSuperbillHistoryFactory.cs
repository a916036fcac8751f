/*
 * Gives callers typed access to ViewSuperbillHistory records: each method forwards to the generic
 * factory base or its context and casts the result to the typed object or list. Single-record
 * lookups wrap the Guid in a one-element key array, matching the one primary key column the map
 * declares.
 */
using System;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Specialized object factory that has FindObject and Find type methods
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSuperbillHistoryFactory : ObjectFactoryView<ViewSuperbillHistory>
	{
		public ViewSuperbillHistoryFactory(ObjectContext context)
			:
			base(context)
		{
		}

		public ViewSuperbillHistory ReplaceObject(Guid arg0)
		{
			return (ViewSuperbillHistory) this.ReloadObject(new object[] { arg0 });
		}

		public ViewSuperbillHistory FindObject(Guid arg0)
		{
			// A non-null result of another type throws InvalidCastException; a null result passes
			// through the cast unchanged.
			return (ViewSuperbillHistory) base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ViewSuperbillHistory> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewSuperbillHistory>)base.Find(q);
		}

		public IEntityObjectList<ViewSuperbillHistory> Find(string qualifierFormat, params object[] parameters)
		{
		    // Builds the same Qualifier that Find(Qualifier) takes, so both overloads end in
		    // base.Find.
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewSuperbillHistory>) base.Find(q);
		}

		public IEntityObjectList<ViewSuperbillHistory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewSuperbillHistory>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewSuperbillHistory> FindAllObjects()
		{
			return (IEntityObjectList<ViewSuperbillHistory>) base.FindAllObjects();
		}

		public IEntityObjectList<ViewSuperbillHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewSuperbillHistory>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
