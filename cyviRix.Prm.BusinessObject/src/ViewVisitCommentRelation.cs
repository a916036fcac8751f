/*
 * Exposes the ViewVisitComment objects related to an owning entity eo under the relation name
 * aRelation. Each accessor builds a new typed list through EntityMapFactory and fills it with a
 * base copy helper.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ViewVisitCommentRelation : ObjectRelationBase<ViewVisitComment>
	{
		public ViewVisitCommentRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public ViewVisitCommentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// The base fills the new list and marks it read-only.
		/// </summary>
		public IEntityObjectList<ViewVisitComment> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitComment>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorts the copy by one property name.
		/// </summary>
		public IEntityObjectList<ViewVisitComment> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitComment>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Sorts by several property names, all in one direction.
		/// </summary>
		public IEntityObjectList<ViewVisitComment> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitComment>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Ordering comes from the supplied comparer alone.
		/// </summary>
		public IEntityObjectList<ViewVisitComment> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitComment>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		public new IEntityObjectList<ViewVisitComment> Find(string qualifierFormat, params object[] parameters)
		{
			// The untyped base result is cast to the typed list.
			return (IEntityObjectList<ViewVisitComment>)base.Find(qualifierFormat, parameters);
		}
	}
}
