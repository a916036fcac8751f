using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Relationship class for RelReimbursementRuleLetterModel.
	/// </summary>
	/// <seealso cref="RelReimbursementRuleLetterModel"/>
	/// <seealso cref="RelReimbursementRuleLetterModelFactory"/>
	/// <seealso cref="IEntityObject"/>
	/// <seealso cref="EntityObject"/>
	/// <seealso cref="EntityObject{RelReimbursementRuleLetterModel}"/>
	/// <seealso cref="EntityObjectList"/>
	/// <seealso cref="EntityObjectList{RelReimbursementRuleLetterModel}"/>
	[ExcludeFromCodeCoverage]
	public class RelReimbursementRuleLetterModelRelation : ObjectRelationBase<RelReimbursementRuleLetterModel>
	{
		#region Construction

		public RelReimbursementRuleLetterModelRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public RelReimbursementRuleLetterModelRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion

		#region Public Methods

		/// <summary> 
		/// Returns the read-only list of RelReimbursementRuleLetterModel business objects.  These
		/// objects cannot be modified, moved to another relation, nor can they be deleted.  If
		/// writing is necessary, please use <see cref="ObjectRelation{T}.GetList()"/> instead.
		/// </summary>
		/// <returns>Returns the read-only list of RelReimbursementRuleLetterModel business objects.</returns>
		public IEntityObjectList<RelReimbursementRuleLetterModel> GetReadOnlyList() {
			// The list is built through the entity map factory so it has the concrete list type
			// registered for this entity.
			IEntityObjectList<RelReimbursementRuleLetterModel> list = ObjectContext.EntityMapFactory.CreateEntityList<RelReimbursementRuleLetterModel>();
			// Items in the returned list are read only; modifying, moving or deleting them through
			// this list is not allowed.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary> 
		/// Returns a sorted list of RelReimbursementRuleLetterModel business objects. This list can be modified and changes will be
		/// pushed back to the relation upon a save.
		/// </summary>
		/// <param name="propName">The property name to sort on.</param>
		/// <param name="dir">The direction to sort.</param>
		/// <returns>Returns a sorted list of RelReimbursementRuleLetterModel business objects.</returns>
		public IEntityObjectList<RelReimbursementRuleLetterModel> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<RelReimbursementRuleLetterModel> list = ObjectContext.EntityMapFactory.CreateEntityList<RelReimbursementRuleLetterModel>();
			// Unlike the read-only list, changes made to objects in a sorted list are pushed back
			// to the relation on save.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary> 
		/// Returns a sorted list of RelReimbursementRuleLetterModel business objects. This list can be modified and changes will be
		/// pushed back to the relation upon a save.
		/// </summary>
		/// <param name="propertyNames">An array of property names to use in sorting.</param>
		public IEntityObjectList<RelReimbursementRuleLetterModel> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<RelReimbursementRuleLetterModel> list = ObjectContext.EntityMapFactory.CreateEntityList<RelReimbursementRuleLetterModel>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a sorted list of RelReimbursementRuleLetterModel business objects. This list can be modified and changes will be
		/// pushed back to the relation upon a save.
		/// </summary>
		/// <param name="comparer">The comparer to use to sort the list.</param>
		public IEntityObjectList<RelReimbursementRuleLetterModel> GetSortedList(IComparer comparer) {
			IEntityObjectList<RelReimbursementRuleLetterModel> list = ObjectContext.EntityMapFactory.CreateEntityList<RelReimbursementRuleLetterModel>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Performs a query based on the given format and parameters.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The query parameters.</param>
		/// <returns>A RelReimbursementRuleLetterModel list.</returns>
		new public IEntityObjectList<RelReimbursementRuleLetterModel> Find(string qualifierFormat, params object[] parameters) {
			// The cast assumes the base Find returns a list typed for this entity; any other list
			// type throws InvalidCastException.
			return (IEntityObjectList<RelReimbursementRuleLetterModel>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
