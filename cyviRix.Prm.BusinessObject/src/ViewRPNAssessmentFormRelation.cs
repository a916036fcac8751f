/*
 * Typed wrapper over a named relation from one entity to its related ViewRPNAssessmentForm
 * objects. Each Get* method asks the context's EntityMapFactory for a new empty typed list, and a
 * base helper then copies the related objects into it. Depending on the method, the copy is made
 * read-only or sorted before it is returned. Because each call returns a fresh list, changing or
 * sorting one result does not affect another.
 */
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class ViewRPNAssessmentFormRelation : ObjectRelationBase<ViewRPNAssessmentForm>
	{
		public ViewRPNAssessmentFormRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Same as the two-argument constructor, but also passes the update and delete rules to the
		/// relation base.
		/// </summary>
		public ViewRPNAssessmentFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public IEntityObjectList<ViewRPNAssessmentForm> GetReadOnlyList() {
			IEntityObjectList<ViewRPNAssessmentForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNAssessmentForm>();
			// The list is built first and then filled in place by the base helper, which also
			// makes it read-only.
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<ViewRPNAssessmentForm> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ViewRPNAssessmentForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNAssessmentForm>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Sorts by several properties in the given order, all in the same single direction.
		/// </summary>
		public IEntityObjectList<ViewRPNAssessmentForm> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ViewRPNAssessmentForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNAssessmentForm>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Uses a non-generic IComparer, so the comparer receives its arguments as object.
		/// </summary>
		public IEntityObjectList<ViewRPNAssessmentForm> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ViewRPNAssessmentForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNAssessmentForm>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<ViewRPNAssessmentForm> Find(string qualifierFormat, params object[] parameters) {
			// Hides the base Find only to cast its result to the typed list.
			return (IEntityObjectList<ViewRPNAssessmentForm>) base.Find(qualifierFormat, parameters);
		}
	}
}
