/*
 * Typed view of a relation from an owning entity to its ProviderObservationItem rows. Each list
 * method creates a new empty list from the EntityMapFactory and lets the base class copy the
 * related objects into it, read-only or sorted, so callers get a new list object.
 */
namespace cyviRix.Prm.BusinessObject
{	
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderObservationItemRelation : ObjectRelationBase<ProviderObservationItem>
	{
		public ProviderObservationItemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		
		public ProviderObservationItemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		
		/// <summary>
		/// The copy is made read-only, so callers cannot add or remove items through the returned
		/// list.
		/// </summary>
		public IEntityObjectList<ProviderObservationItem> GetReadOnlyList() 
		{ 
			IEntityObjectList<ProviderObservationItem> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderObservationItem>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ProviderObservationItem> GetSortedList(string propName, SortDirection dir) 
		{ 
			IEntityObjectList<ProviderObservationItem> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderObservationItem>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Same as the single-name overload but sorts by several property names.
		/// </summary>
		public IEntityObjectList<ProviderObservationItem> GetSortedList(string[] propertyNames, SortDirection dir) 
		{ 
			IEntityObjectList<ProviderObservationItem> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderObservationItem>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Sorting is left to the given comparer instead of property names.
		/// </summary>
		public IEntityObjectList<ProviderObservationItem> GetSortedList(IComparer comparer) { IEntityObjectList<ProviderObservationItem> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderObservationItem>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The new modifier hides the base Find so callers get the typed list; the result of the
		/// base call is only cast.
		/// </summary>
		public new IEntityObjectList<ProviderObservationItem> Find(string qualifierFormat, params object[] parameters) 
		{ 
			return (IEntityObjectList<ProviderObservationItem>)base.Find(qualifierFormat, parameters);
		}
	}
}
