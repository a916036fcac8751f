/*
 * Collection of ListLetterModel objects tied to one owning entity through a named relation. The
 * constructors take the owner and the relation name, and the four-argument form also takes the
 * update and delete Rule. Each Get method creates a new empty list from the context's
 * EntityMapFactory and lets the base class copy the related objects into it. Callers therefore get
 * a separate list rather than the relation itself.
 */
using System;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListLetterModelRelation : ObjectRelationBase<ListLetterModel>
	{
		public ListLetterModelRelation(IEntityObject eo, System.String aRelation) : 
			base(eo, aRelation)
		{}

		public ListLetterModelRelation(IEntityObject eo, System.String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
			base(eo, aRelation, updateRule, deleteRule)
		{}

		public IEntityObjectList<ListLetterModel> GetReadOnlyList()
		{
			IEntityObjectList<ListLetterModel> listToReturn = ObjectContext.EntityMapFactory.CreateEntityList<ListLetterModel>();
			// The base copies the related objects into the new list and makes it read-only.
			CopyToListAndMakeReadOnly(listToReturn);
			return listToReturn;
		}

		public IEntityObjectList<ListLetterModel> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListLetterModel> listToReturn = ObjectContext.EntityMapFactory.CreateEntityList<ListLetterModel>();
			// Sorted by one property in the given direction. The sorting is done on the new list.
			CopyToListAndSort(listToReturn, propName, dir);
			return listToReturn;
		}

		public IEntityObjectList<ListLetterModel> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListLetterModel> listToReturn = ObjectContext.EntityMapFactory.CreateEntityList<ListLetterModel>();
			CopyToListAndSort(listToReturn, propertyNames, dir);
			return listToReturn;
		}

		/// <summary>
		/// Order comes from the supplied non-generic IComparer.
		/// </summary>
		public IEntityObjectList<ListLetterModel> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListLetterModel> listToReturn = ObjectContext.EntityMapFactory.CreateEntityList<ListLetterModel>();
			CopyToListAndSort(listToReturn, comparer);
			return listToReturn;
		}
	/// <summary>
	/// Passes the format and parameters to the base Find and casts the result to the typed list.
	/// </summary>
	public IEntityObjectList<ListLetterModel> Find(string qualifierFormat, params object[] parameters)
    {
        return (IEntityObjectList<ListLetterModel>)base.Find(qualifierFormat, parameters);
    }
    }
}
