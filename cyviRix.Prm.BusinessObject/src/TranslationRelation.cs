/*
 * Gives typed views of a relation whose target entities are Translation objects. Each list method
 * asks the entity map factory for a new empty typed list and then fills it with one of the base
 * copy helpers, either marking it read-only or sorting it by property names or a comparer. Callers
 * therefore get a separate list each time. Find reuses the base qualifier search and casts its
 * result.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for TranslationRelation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TranslationRelation : ObjectRelationBase<Translation>
	{
		public TranslationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are passed to the base unchanged.
		/// </summary>
		public TranslationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<Translation> GetReadOnlyList()	
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Translation>();
			// The base fills the new list and marks it read-only, so each call returns a fresh
			// read-only copy.
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		public IEntityObjectList<Translation> GetSortedList(string propName, SortDirection dir)
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Translation>();
			// Sorts the copy by a single property in the given direction.
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		public IEntityObjectList<Translation> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Translation>();
			// The property names are passed to the base sort together with the single direction.
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		public IEntityObjectList<Translation> GetSortedList(IComparer comparer)
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Translation>();
			// The comparer is passed to the base sort and decides the order of the copy.
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		public IEntityObjectList<Translation> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<Translation>)base.Find(qualifierFormat, parameters);
		}

	}
}
