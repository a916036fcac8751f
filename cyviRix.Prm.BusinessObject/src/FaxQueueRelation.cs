/*
 * Typed wrappers over generic base classes for FaxQueue entities. The relation class copies its
 * related objects into new typed lists, either read-only or sorted, and narrows Find to a FaxQueue
 * list. The factory wraps a single Guid key into the object array that the base key methods take.
 * It also casts untyped results from qualifier queries, stored procedures and the context back to
 * IEntityObjectList of FaxQueue. Neither class keeps state beyond what its base constructor
 * receives.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FaxQueueRelation : ObjectRelationBase<FaxQueue>
	{
		#region Constructors

		public FaxQueueRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation)
		{
		}

		public FaxQueueRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion

		#region typed methods

		public IEntityObjectList<FaxQueue> GetReadOnlyList()
		{
			// Each call builds a new list from the context's entity map factory, so the returned
			// list is separate from the relation itself.
			IEntityObjectList<FaxQueue> list = ObjectContext.EntityMapFactory.CreateEntityList<FaxQueue>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

        public IEntityObjectList<FaxQueue> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<FaxQueue> list = ObjectContext.EntityMapFactory.CreateEntityList<FaxQueue>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<FaxQueue> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<FaxQueue> list = ObjectContext.EntityMapFactory.CreateEntityList<FaxQueue>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<FaxQueue> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<FaxQueue> list = ObjectContext.EntityMapFactory.CreateEntityList<FaxQueue>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

		/// <summary>
		/// The new modifier hides the base Find only to narrow its return type by a cast, which is
		/// valid only if the base result is a FaxQueue list.
		/// </summary>
		public new IEntityObjectList<FaxQueue> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<FaxQueue>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FaxQueueFactory : ObjectFactoryTable<FaxQueue>
	{
		#region Constructors
	
	  	public FaxQueueFactory(ObjectContext context) : base(context) { }
	
	  	#endregion

		#region CreateObject

		public new FaxQueue CreateObject(Guid pkvalue)
		{
			// FaxQueue has a single Guid key, so it is wrapped in a one-element array, which is
			// the key form the base class takes.
			return base.CreateObject(new object[] { pkvalue });
		}

		#endregion

		#region ReplaceObject

		public FaxQueue ReplaceObject(Guid arg0)
		{
			// The key goes through the base ReloadObject in the same one-element array form.
			return base.ReloadObject(new object[]{arg0});
		}

		#endregion

		#region FindObject

		public new FaxQueue FindObject(Guid arg0)
		{
			// The argument is an object array, so this call binds to the array overload rather
			// than recursing into this Guid method.
			return this.FindObject(new object[]{arg0});
		}

		#endregion

		#region Find

		public new IEntityObjectList<FaxQueue> Find(Qualifier q)
		{
			return (IEntityObjectList<FaxQueue>)base.Find(q);
		}

		public new IEntityObjectList<FaxQueue> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and its parameters become a Qualifier, which is then passed to the typed
			// Find(Qualifier) above.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<FaxQueue>)this.Find(qualifier);
		}

		#endregion

		#region FetchEntityList

		public IEntityObjectList<FaxQueue> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<FaxQueue>)this.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<FaxQueue> FindAllObjects()
		{
			return (IEntityObjectList<FaxQueue>)base.FindAllObjects();
		}

		#endregion

		#region ReplaceEntityList

		public IEntityObjectList<FaxQueue> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This call goes through the shared ObjectContext rather than the factory's own stored
			// procedure lookup.
			return (IEntityObjectList<FaxQueue>)this.Context.ReplaceEntityList(sSPName, args);
		}

		#endregion

		#region FindWithLimit

		public IEntityObjectList<FaxQueue> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			// No FindWithLimit taking a Qualifier is declared here, so this call binds to the base
			// overload.
			return (IEntityObjectList<FaxQueue>) this.FindWithLimit(limit, qualifier);
		}

		#endregion
	}
}
