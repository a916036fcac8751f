/*
 * Gives a Superbill-typed view of a relation owned by an entity. Each list accessor creates a new
 * empty list through ObjectContext.EntityMapFactory and has the base relation copy its members
 * into it, either made read-only or sorted. It then returns that list, so the caller never holds
 * the relation's own collection.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class SuperbillRelation : ObjectRelationBase<Superbill>
	{
		public SuperbillRelation( IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// updateRule and deleteRule go to the base unchanged, while the two-argument constructor
		/// passes none.
		/// </summary>
		public SuperbillRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<Superbill> GetReadOnlyList()
		{
			IEntityObjectList<Superbill> entityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<Superbill>();
			// The copy is made read-only, so changes through the returned list are blocked rather
			// than applied to a shared collection.
			this.CopyToListAndMakeReadOnly(entityObjectList);
			return entityObjectList;
		}

		public IEntityObjectList<Superbill> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<Superbill> entityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<Superbill>();
			this.CopyToListAndSort(entityObjectList, propName, dir);
			return entityObjectList;
		}

		/// <summary>
		/// A single SortDirection is applied to every property name in the array.
		/// </summary>
		public IEntityObjectList<Superbill> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<Superbill> entityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<Superbill>();
			this.CopyToListAndSort(entityObjectList, propertyNames, dir);
			return entityObjectList;
		}

		/// <summary>
		/// The caller's comparer alone sets the order, with no property name or direction involved.
		/// </summary>
		public IEntityObjectList<Superbill> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<Superbill> entityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<Superbill>();
			this.CopyToListAndSort(entityObjectList, comparer);
			return entityObjectList;
		}

		public new IEntityObjectList<Superbill> Find(string qualifierFormat, params object[] parameters)
		{
			// The base call builds the query from the format and parameters, and its untyped
			// result is cast to the Superbill list type.
			return (IEntityObjectList<Superbill>) base.Find(qualifierFormat, parameters);
		}
	}
}
