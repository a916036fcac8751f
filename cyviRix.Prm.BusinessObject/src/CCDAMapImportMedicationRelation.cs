using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Represents the Relation for the associated CCDAMapImportMedication
	/// </summary>
	[ExcludeFromCodeCoverage]	
	public class CCDAMapImportMedicationRelation : ObjectRelationBase<CCDAMapImportMedication> {
		/// <summary>
		/// Binds the related CCDAMapImportMedication rows of the given entity object under the
		/// named relation.
		/// </summary>
		public CCDAMapImportMedicationRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation) { }
		/// <summary>
		/// Same binding with explicit rules, which apply when the owning key changes or the owner
		/// is deleted.
		/// </summary>
		public CCDAMapImportMedicationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Creates a new readonly list of the related CCDAMapImportMedications
		/// </summary>
		/// <returns>An IEntityObjectList containing the CCDAMapImportMedications</returns>
		public IEntityObjectList<CCDAMapImportMedication> GetReadOnlyList() {
			// A new list is built each call and made read-only, so changing it never touches the
			// relation.
			IEntityObjectList<CCDAMapImportMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<CCDAMapImportMedication>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Creates a new list of related CCDAMapImportMedications sorted on the given property name
		/// </summary>
		/// <param name="propName">Property to sort on</param>
		/// <param name="dir">Sort direction</param>
		/// <returns>An IEntityObjectList containing the CCDAMapImportMedications</returns>
		public IEntityObjectList<CCDAMapImportMedication> GetSortedList(string propName, SortDirection dir) {
			// The relation's own order is left unchanged; only the returned copy is sorted.
			IEntityObjectList<CCDAMapImportMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<CCDAMapImportMedication>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Creates a new list of related CCDAMapImportMedications with the sort order specified by propNames
		/// </summary>
		/// <param name="propNames">Properties to sort on, in order of precedence</param>
		/// <param name="dir">Sort direction</param>
		/// <returns>An IEntityObjectList containing the CCDAMapImportMedications</returns>
		public IEntityObjectList<CCDAMapImportMedication> GetSortedList(string[] propertyNames, SortDirection dir) {
			// Earlier names take precedence; the single dir applies to all keys.
			IEntityObjectList<CCDAMapImportMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<CCDAMapImportMedication>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Creates a new list of related CCDAMapImportMedications with the sort order specified by the input comparer
		/// </summary>
		/// <param name="comparer">Object that returns the sort order</param>
		/// <returns>An IEntityObjectList containing the CCDAMapImportMedications</returns>
		public IEntityObjectList<CCDAMapImportMedication> GetSortedList(IComparer comparer) {
			// The comparer gets the entity objects and decides the whole order.
			IEntityObjectList<CCDAMapImportMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<CCDAMapImportMedication>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Find related objects using a Neo qualifier format including optional parameters.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier string with argument placeholders.</param>
		/// <param name="parameters">Optional qualifier arguments.</param>
		/// <returns>List of related objects that matched the qualifier conditions.</returns>
		public IEntityObjectList<CCDAMapImportMedication> Find(string qualifierFormat, params object[] parameters) {
			// The cast assumes the base list holds only CCDAMapImportMedication objects.
			return (IEntityObjectList<CCDAMapImportMedication>)base.Find(qualifierFormat, parameters);
		}
	}
}
