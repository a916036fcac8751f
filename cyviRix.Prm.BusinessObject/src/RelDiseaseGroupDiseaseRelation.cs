/*
 * Gives typed access to the RelDiseaseGroupDisease objects on the other side of a named relation
 * of an entity object. Each list getter asks the context's EntityMapFactory for a new empty list,
 * then has the base class fill it through a copy that is made read-only or sorted. Callers
 * therefore get a filled list distinct from the relation instead of the relation itself. Find
 * returns the base class's result cast to the typed list.
 */
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Relation class for RelDiseaseGroupDisease
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelDiseaseGroupDiseaseRelation: ObjectRelationBase<RelDiseaseGroupDisease>
	{
		public RelDiseaseGroupDiseaseRelation(IEntityObject eo, string aRelation): base(eo, aRelation) {}

		/// <summary>
		/// Takes the update and delete rules for the relation in addition to the entity object and
		/// relation name.
		/// </summary>
		public RelDiseaseGroupDiseaseRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) {}
	
		public IEntityObjectList<RelDiseaseGroupDisease> GetReadOnlyList()
		{
			IEntityObjectList<RelDiseaseGroupDisease> l;
			l = ObjectContext.EntityMapFactory.CreateEntityList<RelDiseaseGroupDisease>();
			// Fills the new list and locks it against changes in a single base call.
			CopyToListAndMakeReadOnly(l);
			return l;
		}

		/// <summary>
		/// Sorts the copy by one property in the given direction; the other overloads sort by
		/// several properties or by a comparer.
		/// </summary>
		public IEntityObjectList<RelDiseaseGroupDisease> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelDiseaseGroupDisease> l;
			l = ObjectContext.EntityMapFactory.CreateEntityList<RelDiseaseGroupDisease>();
			CopyToListAndSort(l, propName, dir);
			return l;
		}

		public IEntityObjectList<RelDiseaseGroupDisease> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelDiseaseGroupDisease> l;
			l = ObjectContext.EntityMapFactory.CreateEntityList<RelDiseaseGroupDisease>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}

		public IEntityObjectList<RelDiseaseGroupDisease> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelDiseaseGroupDisease> l;
			l = ObjectContext.EntityMapFactory.CreateEntityList<RelDiseaseGroupDisease>();
			CopyToListAndSort(l, comparer);
			return l;
		}

		public IEntityObjectList<RelDiseaseGroupDisease> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelDiseaseGroupDisease>) base.Find(qualifierFormat, parameters);
		}
	}
}
