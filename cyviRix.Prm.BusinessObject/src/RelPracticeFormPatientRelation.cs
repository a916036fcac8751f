using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Relation class for relations of RelPracticeFormPatient
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPracticeFormPatientRelation : ObjectRelationBase<RelPracticeFormPatient>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RelPracticeFormPatientRelation"/> class.
		/// </summary>
		/// <param name="eo">The entity object.</param>
		/// <param name="aRelation">The relation.</param>
		public RelPracticeFormPatientRelation(IEntityObject eo, string aRelation)
			 : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RelPracticeFormPatientRelation"/> class.
		/// </summary>
		/// <param name="eo">The entity object.</param>
		/// <param name="aRelation">The relation.</param>
		/// <param name="updateRule">The update rule.</param>
		/// <param name="deleteRule">The delete rule.</param>
		public RelPracticeFormPatientRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			 : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns list with all elements, notifies the system that all elements in
		/// the list are ReadOnly
		/// </summary>
		/// <returns>List of RelPracticeFormPatient</returns>
		public IEntityObjectList<RelPracticeFormPatient> GetReadOnlyList()
		{
			// The list is always new; the relation's own collection is not handed out.
			IEntityObjectList<RelPracticeFormPatient> li = ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeFormPatient>();
			// Items are copied into the list and marked read-only, so callers should not edit the
			// returned entities.
			CopyToListAndMakeReadOnly(li);
			return li;
		}

		/// <summary>
		/// Returns List of RelPracticeFormPatient with all elements sorted by partial sort.
		/// </summary>
		/// <param name="propName">Name of property to sort for</param>
		/// <param name="dir">Direction of sort order</param>
		/// <returns>List of RelPracticeFormPatient</returns>
		public IEntityObjectList<RelPracticeFormPatient> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelPracticeFormPatient> li = ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeFormPatient>();
			// Sorts only the copy; the relation's own order stays the same.
			CopyToListAndSort(li, propName, dir);
			return li;
		}

		/// <summary>
		/// Returns List with all elements sorted by partial sort.
		/// </summary>
		/// <param name="propertyNames">The names of the properties.</param>
		/// <param name="dir">The dir.</param>
		/// <returns>List of RelPracticeFormPatient</returns>
		public IEntityObjectList<RelPracticeFormPatient> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelPracticeFormPatient> li = ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeFormPatient>();
			// The same sort direction applies to every name in propertyNames.
			CopyToListAndSort(li, propertyNames, dir);
			return li;
		}

		/// <summary>
		/// Returns list of RelPracticeFormPatient with all elements sorted with a custom comparer
		/// </summary>
		/// <param name="comparer">The comparer.</param>
		/// <returns>List of RelPracticeFormPatient</returns>
		public IEntityObjectList<RelPracticeFormPatient> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelPracticeFormPatient> li = ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeFormPatient>();
			// Comparer is non-generic and receives RelPracticeFormPatient instances.
			CopyToListAndSort(li, comparer);
			return li;
		}

		/// <summary>
		/// Returns a new list with all elements that matches the qualifier.
		/// </summary>
		/// <param name="qualifierFormat">Format string for qualifier</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns>List of RelPracticeFormPatient</returns>
		public IEntityObjectList<RelPracticeFormPatient> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base Find returns a typed entity list for this entity.
			return (IEntityObjectList<RelPracticeFormPatient>)base.Find(qualifierFormat, parameters);
		}
	}
}
