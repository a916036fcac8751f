/*
 * Wraps a relation's objects as ViewDiagnosisAndPanel lists. Each list method asks
 * ObjectContext.EntityMapFactory for a fresh empty typed list. It then has the base class copy the
 * related objects into that list and either mark it read-only or sort it by the given property
 * names, direction or comparer.
 */
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewDiagnosisAndPanelRelation : ObjectRelationBase<ViewDiagnosisAndPanel>
	{
		public ViewDiagnosisAndPanelRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
		public ViewDiagnosisAndPanelRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}

		/// <summary>
		/// Returns a newly created list on each call.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel> GetReadOnlyList()
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewDiagnosisAndPanel>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}
		public Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel> GetSortedList(string propName, SortDirection dir) {
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewDiagnosisAndPanel>();
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}
		public Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel> GetSortedList(string[] propertyNames, SortDirection dir) {
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewDiagnosisAndPanel>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}
		public Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel> GetSortedList(IComparer comparer) {
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewDiagnosisAndPanel>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}
		public Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel> Find(string qualifierFormat, params object[] parameters)
		{
			// Forwards the format and parameters unchanged. The base result is cast to the typed
			// list interface, and the cast throws if the result is of another type.
			return (Neo.Core.IEntityObjectList<ViewDiagnosisAndPanel>)base.Find(qualifierFormat, parameters);
		}
	}
}
