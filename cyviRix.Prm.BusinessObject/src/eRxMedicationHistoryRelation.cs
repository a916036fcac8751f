using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// eRxMedicationHistoryRelation Relation Class.  Represents relation from eRxMedicationHistory to Patient.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxMedicationHistoryRelation : ObjectRelationBase<eRxMedicationHistory>
	{

		/// <summary>
		/// Constructor.
		/// </summary>
		public eRxMedicationHistoryRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public eRxMedicationHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Get list of object relationships where relation is eRxMedicationHistory to Patient.
		/// </summary>
		public IEntityObjectList<eRxMedicationHistory> GetReadOnlyList()
		{
			// Each call builds a new list, so changes to the returned list do not alter the
			// relation; this list is also made read-only.
			IEntityObjectList<eRxMedicationHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxMedicationHistory>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Get list of object relationships where relation is eRxMedicationHistory to Patient.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		public IEntityObjectList<eRxMedicationHistory> GetSortedList(string propName, SortDirection dir)
		{
			// The sort works on a copy; the relation's own order is left unchanged.
			IEntityObjectList<eRxMedicationHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxMedicationHistory>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Get list of object relationships where relation is eRxMedicationHistory to Patient in sorted order.
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		public IEntityObjectList<eRxMedicationHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<eRxMedicationHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxMedicationHistory>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Get list of object relationships where relation is eRxMedicationHistory to Patient in sorted order.
		/// </summary>
		/// <param name="comparer"></param>
		public IEntityObjectList<eRxMedicationHistory> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<eRxMedicationHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxMedicationHistory>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Search through the object relationships where relation is eRxMedicationHistory to Patient for 
		/// objects matching the qualifier.
		/// </summary>
		public IEntityObjectList<eRxMedicationHistory> Find(string qualifierFormat, params object [] parameters)
		{
				// The base result is cast to the typed list and returned.
				return (IEntityObjectList<eRxMedicationHistory>)base.Find(qualifierFormat, parameters);
		}
	}
}
