/*
 * Gives typed access to ListPQRIGroup entities. The relation class wraps a related collection held
 * by a parent entity, and the factory creates, finds, reloads and queries ListPQRIGroup objects
 * through the ObjectContext. Each method delegates to a generic base and casts the untyped result
 * to IEntityObjectList<ListPQRIGroup>, so a result list of any other element type fails at the
 * cast. Single-object lookups wrap the Guid key in a one-element object array, matching the single
 * PQRIGroupUid primary key column.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]	
	public class ListPQRIGroupRelation : ObjectRelationBase<ListPQRIGroup>
	{
		#region Construction

		public ListPQRIGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ListPQRIGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion

		#region Access methods

		/// <summary>
		/// Returns a read-only list of all objects that are currently loaded
		/// into the related collection.
		/// </summary>
		public IEntityObjectList<ListPQRIGroup> GetReadOnlyList()
		{
			// A fresh list from the entity map factory is filled from the relation and then made
			// read-only, so each call returns a new list.
			IEntityObjectList<ListPQRIGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPQRIGroup>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Each GetSortedList overload builds a new list and sorts it by one property, by several
		/// properties in order, or by a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<ListPQRIGroup> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListPQRIGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPQRIGroup>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListPQRIGroup> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListPQRIGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPQRIGroup>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListPQRIGroup> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListPQRIGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPQRIGroup>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ListPQRIGroup> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListPQRIGroup>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}

	[ExcludeFromCodeCoverage]	
	public class ListPQRIGroupFactory : ObjectFactoryTable<ListPQRIGroup> 
	{
		public ListPQRIGroupFactory(ObjectContext context) : base (context) {}



		#region Create and find methods

		public ListPQRIGroup CreateObject(System.Guid pkvalue)
		{
			// The key becomes a one-element array for the base CreateObject.
			return base.CreateObject(new object[] {pkvalue});
		}

		public ListPQRIGroup ReplaceObject(System.Guid arg0)
		{
			// ReplaceObject calls the base ReloadObject rather than creating or finding an object.
			return base.ReloadObject(new object[] {arg0});
		}

        public ListPQRIGroup FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] {arg0});
        }

		public IEntityObjectList<ListPQRIGroup> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListPQRIGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format turns the format string and its parameters into a Qualifier before
			// the base search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListPQRIGroup> FetchEntityList(string sSPName, params object[] args)
		{
			// Results come from the named stored procedure, called with args as given.
			return (IEntityObjectList<ListPQRIGroup>)base.FindStoredProcedure(sSPName, args);
		}

        public IEntityObjectList<ListPQRIGroup> FindAllObjects()
        {
            var ret = base.FindAllObjects();
            return (IEntityObjectList<ListPQRIGroup>)ret;
        }

        public IEntityObjectList<ListPQRIGroup> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other finders, this goes through the context's ReplaceEntityList with the
            // stored procedure name and arguments.
            return (IEntityObjectList<ListPQRIGroup>)base.Context.ReplaceEntityList(sSPName, args);
        }

		public IEntityObjectList<ListPQRIGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed unchanged to the base FindWithLimit together with the formatted
			// qualifier.
			return (IEntityObjectList<ListPQRIGroup>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
