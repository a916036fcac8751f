/*
 * Gives typed access to the ViewPrintSet objects linked to an entity through a named relation.
 * Each Get method creates a new, empty list through EntityMapFactory and fills it with a base copy
 * helper. One helper makes the copy read-only; the others sort it by one property, by several
 * properties, or by a comparer. Find forwards to the base query and casts the result to a
 * ViewPrintSet list.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverageAttribute()]
	public class ViewPrintSetRelation : ObjectRelationBase<ViewPrintSet> 
	{
		public ViewPrintSetRelation( IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

        /// <summary>
        /// Passes the update and delete rules through to the base class. The two-argument
        /// constructor above leaves them to the base defaults.
        /// </summary>
        public ViewPrintSetRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

		/// <summary>
		/// The copy is a new list each time, so making it read-only does not change the relation
		/// itself.
		/// </summary>
		public IEntityObjectList<ViewPrintSet> GetReadOnlyList()
		{
			IEntityObjectList<ViewPrintSet> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPrintSet>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by the named property in the given direction, leaving the relation's own
		/// order as it was.
		/// </summary>
		public IEntityObjectList<ViewPrintSet> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewPrintSet> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPrintSet>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewPrintSet> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPrintSet> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPrintSet>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewPrintSet> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewPrintSet> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPrintSet>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// The cast throws if the base result is not a list of ViewPrintSet.
		/// </summary>
		public IEntityObjectList<ViewPrintSet> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewPrintSet>)base.Find(qualifierFormat, parameters);
		}
	}
}
