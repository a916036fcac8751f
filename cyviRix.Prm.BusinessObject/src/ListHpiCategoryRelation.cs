/*
 * Gives typed helpers on a relation that holds ListHpiCategory objects. Each list method creates a
 * fresh entity list from the EntityMapFactory and copies the relation's members into it. The copy
 * is then made read-only or sorted, either by one property, several property names or a comparer.
 * Find casts the base result to the typed list.
 */
using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// <para>ListHpiCategory Relation Base</para>
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListHpiCategoryRelation : ObjectRelationBase<ListHpiCategory>
	{
		/// <summary>
		/// Calls the base constructor without update or delete rules; the overload below passes
		/// both rules to the base.
		/// </summary>
		public ListHpiCategoryRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ){}

		public ListHpiCategoryRelation( Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ){}

		public IEntityObjectList<ListHpiCategory> GetReadOnlyList()
		{
			IEntityObjectList<ListHpiCategory> lst = ObjectContext.EntityMapFactory.CreateEntityList<ListHpiCategory>();
			// The returned list is a new copy, so making it read-only leaves the relation itself
			// editable.
			this.CopyToListAndMakeReadOnly( lst );
			return lst;
		}

		public IEntityObjectList<ListHpiCategory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListHpiCategory> lst = ObjectContext.EntityMapFactory.CreateEntityList<ListHpiCategory>();
			// Sorting happens on the new copy; the relation's own order is left as it was.
			this.CopyToListAndSort( lst, propName, dir );
			return lst;
		}
		
		public IEntityObjectList<ListHpiCategory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListHpiCategory> lst = ObjectContext.EntityMapFactory.CreateEntityList<ListHpiCategory>();
			this.CopyToListAndSort( lst, propertyNames, dir );
			return lst;
		}

		public IEntityObjectList<ListHpiCategory> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListHpiCategory> lst = ObjectContext.EntityMapFactory.CreateEntityList<ListHpiCategory>();
			// The comparer receives the entity objects, so it must handle ListHpiCategory
			// instances.
			this.CopyToListAndSort( lst, comparer );
			return lst;
		}
		
		public new IEntityObjectList<ListHpiCategory> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find result is cast to the typed list interface.
			return (IEntityObjectList<ListHpiCategory>)base.Find( qualifierFormat, parameters );
		}
	}
}
