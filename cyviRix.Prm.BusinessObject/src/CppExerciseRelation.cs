namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object relation base class for "CppExercise" table.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CppExerciseRelation : Neo.Framework.ObjectRelationBase<CppExercise>
	{
		/// <summary>
		/// Constructor used for creating a relation object.
		/// </summary>
		/// <param name="eo">An IEntityObject value.</param>
		/// <param name="aRelation">The relation name.</param>
		public CppExerciseRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Constructor used for creating a relation object.
		/// </summary>
		/// <param name="eo">An IEntityObject value.</param>
		/// <param name="aRelation">The relation name.</param>
		/// <param name="updateRule">The update rule for this relation</param>
		/// <param name="deleteRule">The delete rule for this relation</param>
		public CppExerciseRelation(Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Gets a read only list of CppExercise objects.
		/// </summary>
		/// <returns>Returns a read only list of all CppExercise objects related by this relationship.</returns>
		public new Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CppExercise> GetReadOnlyList()
		{
			// The list is created through the entity map factory so the returned list has the
			// CppExercise list type that factory registers.
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.CppExercise>();
			// The copy is made read-only, so changes to the relation afterwards do not show up in
			// this list.
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Returns a sorted list of CppExercise objects related by this relationship.
		/// </summary>
		/// <param name="propName">The property name to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>A sorted list of all CppExercise objects related by this relationship.</returns>
		public new Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CppExercise> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.CppExercise>();
			// Sorting works on a copy; the relation's own order is left as it is.
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		/// <summary>
		/// Returns a sorted list of CppExercise objects related by this relationship.
		/// </summary>
		/// <param name="propertyNames">The properties to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>A sorted list of all CppExercise objects related by this relationship.</returns>
		public new Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CppExercise> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.CppExercise>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// Returns a sorted list of CppExercise objects related by this relationship.
		/// </summary>
		/// <param name="comparer">The comparer to use when sorting.</param>
		/// <returns>A sorted list of all CppExercise objects related by this relationship.</returns>
		public new Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CppExercise> GetSortedList(global::System.Collections.IComparer comparer)
		{
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.CppExercise>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Performs a simple find on the related CppExercise objects.
		/// </summary>
		/// <param name="qualifierFormat">The format string for the qualifier.</param>
		/// <param name="parameters">The parameters within the qualifier.</param>
		/// <returns>List of CppExercise objects that match the given list of parameters.</returns>
		public new Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CppExercise> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base Find returns a list typed for CppExercise.
			return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CppExercise>)base.Find(qualifierFormat, parameters);
		}
	}
}
