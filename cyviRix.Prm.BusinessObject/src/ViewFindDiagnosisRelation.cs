/*
 * Wraps a relation from an owning entity to its related ViewFindDiagnosis objects. Each list
 * method asks the entity map factory for a fresh empty typed list and has the base relation copy
 * its members into it, either read-only or sorted. Because the list is new each time, callers get
 * a separate list on every call.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindDiagnosisRelation : ObjectRelationBase<ViewFindDiagnosis>
	{
		public ViewFindDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ViewFindDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// The `as` cast leaves list null if the factory returns another type, and that null is
		/// then passed on to the copy.
		/// </summary>
		public IEntityObjectList<ViewFindDiagnosis> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDiagnosis>() as IEntityObjectList<ViewFindDiagnosis>;
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by one property in the given direction; the overloads below take several property
		/// names or a custom comparer instead.
		/// </summary>
		public IEntityObjectList<ViewFindDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDiagnosis>() as IEntityObjectList<ViewFindDiagnosis>;
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewFindDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDiagnosis>() as IEntityObjectList<ViewFindDiagnosis>;
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewFindDiagnosis> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDiagnosis>() as IEntityObjectList<ViewFindDiagnosis>;
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Forwards the qualifier format and parameters to the base relation and casts the result,
		/// which gives null if it is not a typed list.
		/// </summary>
		public IEntityObjectList<ViewFindDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<ViewFindDiagnosis>;
		}

	}
}
