/*
 * Entity access for ListClaimFormatType is built from two classes on Neo base types: a factory
 * that looks up, creates, reloads and queries objects by their single Guid key or by qualifier,
 * and a relation wrapper that hands out lists of related objects. The Guid overloads wrap the key
 * in a one-element object array, because the base methods take the key as an array in primary-key
 * column order. The string-query overloads first build a Qualifier with Qualifier.Format and then
 * delegate. The list results from the base methods are cast to the typed list interface.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatTypeFactory : ObjectFactoryTable<ListClaimFormatType>
	{
		public ListClaimFormatTypeFactory( Neo.Core.ObjectContext context)
			: base(context)	{	}

		/// <summary>
		/// The key array holds one element because the map declares a single primary-key column.
		/// </summary>
		public ListClaimFormatType CreateObject(
			Guid pkvalue					) 
		{	
			return CreateObject(new object [] {pkvalue});
		}

	
		/// <summary>
		/// Despite its name, this method calls ReloadObject, so it reloads the object with this key
		/// rather than replacing anything.
		/// </summary>
		public ListClaimFormatType ReplaceObject(Guid arg0	)
		{
			return ReloadObject(new object [] { arg0 });
		}

		/// <summary>
		/// Because a Guid is not an object[], this call goes to the array overload inherited from
		/// the base class and does not recurse.
		/// </summary>
		public ListClaimFormatType FindObject(Guid arg0	)
		{
			return FindObject(new object [] { arg0 });
		}

		public IEntityObjectList<ListClaimFormatType> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// The format string and parameters become one Qualifier, and the call then goes to
		/// Find(Qualifier) above, which passes it to the base query.
		/// </summary>
		public IEntityObjectList<ListClaimFormatType> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return Find(qual);
		}

		/// <summary>
		/// The cast throws InvalidCastException if FindStoredProcedure returns a list that does not
		/// implement the typed interface.
		/// </summary>
		public IEntityObjectList<ListClaimFormatType> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListClaimFormatType>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListClaimFormatType> FindAllObjects()
			{ return (IEntityObjectList<ListClaimFormatType>)base.FindAllObjects(); }

		/// <summary>
		/// This goes through the shared Context and not through the factory's own lookup methods.
		/// </summary>
		public IEntityObjectList<ListClaimFormatType> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListClaimFormatType>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The limit is passed through unchanged, together with a Qualifier built in the same way
		/// as in Find.
		/// </summary>
		public IEntityObjectList<ListClaimFormatType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListClaimFormatType>)FindWithLimit(limit, qual);
		}
	}

	/// <summary>
	/// This wrapper builds ListClaimFormatType lists from the named relation of the entity object
	/// eo that is passed to the constructor.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatTypeRelation : ObjectRelationBase<ListClaimFormatType>
	{
		public ListClaimFormatTypeRelation( IEntityObject eo, string aRelation) : base (eo, aRelation) { }
		public ListClaimFormatTypeRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Every call creates a new list through EntityMapFactory and copies the relation's objects
		/// into it, so each caller gets its own read-only list.
		/// </summary>
		public IEntityObjectList<ListClaimFormatType> GetReadOnlyList()
		{
			IEntityObjectList<ListClaimFormatType> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatType>();
			this.CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// The sort is done on a fresh copy, so the relation's own order stays as it was.
		/// </summary>
		public IEntityObjectList<ListClaimFormatType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListClaimFormatType> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatType>();
			this.CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		public IEntityObjectList<ListClaimFormatType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListClaimFormatType> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatType>();
			this.CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		public IEntityObjectList<ListClaimFormatType> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListClaimFormatType> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatType>();
			this.CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// The base Find returns an untyped list, so it is cast here to the typed list interface.
		/// </summary>
		public IEntityObjectList<ListClaimFormatType> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListClaimFormatType>)base.Find(qualifierFormat, parameters);
		}
	}
}
