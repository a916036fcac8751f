/*
 * Adds typed access to ListAdminDrugMfr objects on top of generic relation and table-factory
 * bases. Each relation method asks the context's EntityMapFactory for an empty typed list and has
 * the base class copy into it, then make it read-only or sort it. The factory wraps a single Guid
 * key in a one-element object array for the base lookups. Results are narrowed with the as
 * operator, so a result of another type comes back as null instead of throwing.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListAdminDrugMfrRelation : ObjectRelationBase<ListAdminDrugMfr>
	{
		public ListAdminDrugMfrRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ListAdminDrugMfrRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		
		public IEntityObjectList<ListAdminDrugMfr> GetReadOnlyList()
		{	
			// A fresh list is built on each call and filled by the base, so repeated calls return
			// separate lists.
			IEntityObjectList<ListAdminDrugMfr> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdminDrugMfr>() as IEntityObjectList<ListAdminDrugMfr>;
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ListAdminDrugMfr> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// Sorting applies to the copy, by the named property in the given direction.
			IEntityObjectList<ListAdminDrugMfr> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdminDrugMfr>() as IEntityObjectList<ListAdminDrugMfr>;
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListAdminDrugMfr> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListAdminDrugMfr> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdminDrugMfr>() as IEntityObjectList<ListAdminDrugMfr>;
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListAdminDrugMfr> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListAdminDrugMfr> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdminDrugMfr>() as IEntityObjectList<ListAdminDrugMfr>;
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ListAdminDrugMfr> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<ListAdminDrugMfr>;
		}
	}

	[ExcludeFromCodeCoverage]
	public class ListAdminDrugMfrFactory : ObjectFactoryTable<ListAdminDrugMfr>
	{
		public ListAdminDrugMfrFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// The new modifier hides the base CreateObject; the key goes in as the only element of the
		/// key array, matching the single primary-key column.
		/// </summary>
		public new ListAdminDrugMfr CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Delegates to the base ReloadObject with the single key value.
		/// </summary>
		public ListAdminDrugMfr ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public ListAdminDrugMfr FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListAdminDrugMfr> Find(Qualifier q)
		{
			return (base.Find(q) as IEntityObjectList<ListAdminDrugMfr>);
		}

		/// <summary>
		/// The format string and arguments become a Qualifier via Qualifier.Format, then run
		/// through the same base Find as the overload above.
		/// </summary>
		public IEntityObjectList<ListAdminDrugMfr> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (base.Find(q) as IEntityObjectList<ListAdminDrugMfr>);
		}

		/// <summary>
		/// Runs the named stored procedure through the base FindStoredProcedure and narrows the
		/// result to a typed list.
		/// </summary>
		public IEntityObjectList<ListAdminDrugMfr> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ListAdminDrugMfr>;
		}

		public IEntityObjectList<ListAdminDrugMfr> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<ListAdminDrugMfr>;
		}

		/// <summary>
		/// Unlike the other finders, this goes through the context's ReplaceEntityList instead of
		/// the base factory.
		/// </summary>
		public IEntityObjectList<ListAdminDrugMfr> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListAdminDrugMfr>);
		}

		public IEntityObjectList<ListAdminDrugMfr> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (base.FindWithLimit(limit, q) as IEntityObjectList<ListAdminDrugMfr>);
		}
	}
}
