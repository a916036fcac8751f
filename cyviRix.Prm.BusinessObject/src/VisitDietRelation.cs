using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// VisitDiet
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitDietRelation : ObjectRelationBase<VisitDiet>
	{
		public VisitDietRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public VisitDietRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a read-only copy the related list.
		/// </summary>
		public IEntityObjectList<VisitDiet> GetReadOnlyList()
		{
			// The list is created through the entity map factory so it has the VisitDiet list
			// type.
			IEntityObjectList<VisitDiet> aList = ObjectContext.EntityMapFactory.CreateEntityList<VisitDiet>();
			// Callers get a copy marked read-only, so changes to the relation afterwards are not
			// seen through it.
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Returns a sorted list of the related entities
		/// </summary>
		public IEntityObjectList<VisitDiet> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<VisitDiet> aList = ObjectContext.EntityMapFactory.CreateEntityList<VisitDiet>();
			// Sorting is done on the copy; the relation's own order is left unchanged.
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		/// <summary>
		/// Returns a sorted list of the related entities
		/// </summary>
		public IEntityObjectList<VisitDiet> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<VisitDiet> aList = ObjectContext.EntityMapFactory.CreateEntityList<VisitDiet>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// Returns a sorted list of the related entities
		/// </summary>
		public IEntityObjectList<VisitDiet> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<VisitDiet> aList = ObjectContext.EntityMapFactory.CreateEntityList<VisitDiet>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Searches the related entities using qualifier format
		/// </summary>
		new public IEntityObjectList<VisitDiet> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<VisitDiet>)base.Find(qualifierFormat, parameters);
		}
	}
}
