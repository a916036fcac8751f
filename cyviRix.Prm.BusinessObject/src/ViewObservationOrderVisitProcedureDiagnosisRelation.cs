/*
 * Wraps a named relation from one entity to its ViewObservationOrderVisitProcedureDiagnosis
 * objects and returns them as typed lists. Each list method asks ObjectContext.EntityMapFactory
 * for a new empty list of this entity type, then lets a base helper fill it. Depending on the
 * method, the list is made read-only or sorted by property names or by a comparer. The caller
 * therefore receives a list object separate from the relation itself.
 */
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewObservationOrderVisitProcedureDiagnosisRelation : ObjectRelationBase<ViewObservationOrderVisitProcedureDiagnosis>
	{
		#region Class Construction
		public ViewObservationOrderVisitProcedureDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// This overload also passes update and delete Rule values to the base, whereas the first
		/// passes only the entity and the relation name.
		/// </summary>
		public ViewObservationOrderVisitProcedureDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		#endregion

		#region Methods

		#region GetReadOnlyList
		public IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> GetReadOnlyList()
		{
			IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> objectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderVisitProcedureDiagnosis>();			
			base.CopyToListAndMakeReadOnly(objectList);
			return objectList;
		}
		#endregion
		#region GetSortedList
		/// <summary>
		/// Sorts by a single property name in the given direction; the string-array overload below
		/// takes several names.
		/// </summary>
		public IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> objectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderVisitProcedureDiagnosis>();			
			base.CopyToListAndSort(objectList, propName, dir);
			return objectList;
		}

		public IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> objectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderVisitProcedureDiagnosis>();			
			base.CopyToListAndSort(objectList, propertyNames, dir);
			return objectList;
		}
		#endregion

		#region GetSortedList, Advanced Sorting

		/// <summary>
		/// Create a sorted list
		/// </summary>
		/// <param name="comparer">The comparer.</param>
		/// <returns></returns>
		public IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> GetSortedList(IComparer comparer)
		{
			var objectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderVisitProcedureDiagnosis>();
			base.CopyToListAndSort(objectList, comparer);
			return objectList;
		}
		#endregion

		#region Find
		public IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list, so a base result of another type throws
			// InvalidCastException.
			return (IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis>) base.Find(qualifierFormat, parameters);
		}
		#endregion
		#endregion
	}
}
