/*
 * Holds the ListJobScheduleTimeBase objects related to one owner entity under a named relation.
 * Each list getter creates a fresh typed list from the EntityMapFactory and fills it with one of
 * the base copy helpers, so every call returns a separate list. Find casts the base result to the
 * typed list interface.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListJobScheduleTimeBaseRelation : ObjectRelationBase<ListJobScheduleTimeBase>
	{
		public ListJobScheduleTimeBaseRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        
		public ListJobScheduleTimeBaseRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
		/// <summary>
		/// The returned list is a read-only copy, so changes to the relation afterwards do not
		/// alter a list already handed out.
		/// </summary>
		public IEntityObjectList<ListJobScheduleTimeBase> GetReadOnlyList()
		{
			IEntityObjectList<ListJobScheduleTimeBase> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListJobScheduleTimeBase>();
			CopyToListAndMakeReadOnly(eol);
			return eol;
		}

		/// <summary>
		/// Sorts on one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ListJobScheduleTimeBase> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListJobScheduleTimeBase> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListJobScheduleTimeBase>();
			CopyToListAndSort(eol, propName, dir);
			return eol;
		}
		
		/// <summary>
		/// Sorts on several property names with a single shared direction.
		/// </summary>
		public IEntityObjectList<ListJobScheduleTimeBase> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListJobScheduleTimeBase> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListJobScheduleTimeBase>();
			CopyToListAndSort(eol, propertyNames, dir);
			return eol;
		}

		/// <summary>
		/// The sort order comes entirely from the caller's comparer.
		/// </summary>
		public IEntityObjectList<ListJobScheduleTimeBase> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListJobScheduleTimeBase> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListJobScheduleTimeBase>();
			CopyToListAndSort(eol, comparer);
			return eol;
		}
		
		public IEntityObjectList<ListJobScheduleTimeBase> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListJobScheduleTimeBase>)(IEntityObjectList)base.Find(qualifierFormat, parameters);
		}
	}
}
