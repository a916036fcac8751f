/*
 * Exposes the ViewVisitAssessmentForm objects related to an owning entity eo under the relation
 * name aRelation, with optional update and delete rules passed to the base. Each accessor creates
 * a new typed list through EntityMapFactory and fills it with a base copy helper. Callers
 * therefore receive a separate list object on every call.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ViewVisitAssessmentFormRelation : ObjectRelationBase<ViewVisitAssessmentForm>
	{
		public ViewVisitAssessmentFormRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public ViewVisitAssessmentFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// The fresh list is filled and made read-only by the base helper before it is returned.
		/// </summary>
		public IEntityObjectList<ViewVisitAssessmentForm> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitAssessmentForm>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Copies and sorts by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ViewVisitAssessmentForm> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitAssessmentForm>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Sorts by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<ViewVisitAssessmentForm> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitAssessmentForm>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Ordering comes entirely from the supplied comparer.
		/// </summary>
		public IEntityObjectList<ViewVisitAssessmentForm> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitAssessmentForm>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		public new IEntityObjectList<ViewVisitAssessmentForm> Find(string qualifierFormat, params object[] parameters)
		{
			// The base query returns an untyped list, which is cast here to the typed interface.
			return (IEntityObjectList<ViewVisitAssessmentForm>)base.Find(qualifierFormat, parameters);
		}
	}
}
