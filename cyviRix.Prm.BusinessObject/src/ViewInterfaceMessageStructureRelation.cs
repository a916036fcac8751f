using Neo.Core;
using Neo.Framework;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {

	#region ViewInterfaceMessageStructureRelation

	/// <summary>
	/// Queryable collection of <see cref="ViewInterfaceMessageStructure"/> objects.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewInterfaceMessageStructureRelation : ObjectRelationBase<ViewInterfaceMessageStructure> {
		/// <summary>
		/// This creates an object relation. This is typically called from the GetRelation(Qualifier) method of the EntityObject.
		/// </summary>
		public ViewInterfaceMessageStructureRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) {
		}

		/// <summary>
		/// This creates an object relation. This is typically called from the subclass relation. Use this if you want to set up an update rule or delete rule for the relation.
		/// </summary>
		public ViewInterfaceMessageStructureRelation(IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Performs a Select on the datasource and returns a read-only list of <see cref="ViewInterfaceMessageStructure"/> objects.
		/// </summary>
		public IEntityObjectList<ViewInterfaceMessageStructure> GetReadOnlyList() {
			// Each call builds a new list, so changing one result does not affect later calls.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewInterfaceMessageStructure>();
			// The list is filled and then frozen, so callers must not add to or remove from it.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a list of <see cref="ViewInterfaceMessageStructure"/> objects that is sorted by the given Property Name.
		/// </summary>
		public IEntityObjectList<ViewInterfaceMessageStructure> GetSortedList(string propName, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewInterfaceMessageStructure>();
			// The sort property must be one of this view's columns, such as "FieldXPath".
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a list of <see cref="ViewInterfaceMessageStructure"/> objects that is sorted by the given Property Names.
		/// </summary>
		public IEntityObjectList<ViewInterfaceMessageStructure> GetSortedList(string[] propertyNames, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewInterfaceMessageStructure>();
			// With several names, the first one is the primary sort key and the rest only break
			// ties, all in the same direction.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a list of <see cref="ViewInterfaceMessageStructure"/> objects that is sorted by the given <see cref="IComparer"/> instance.
		/// </summary>
		public IEntityObjectList<ViewInterfaceMessageStructure> GetSortedList(global::System.Collections.IComparer comparer) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewInterfaceMessageStructure>();
			// The comparer receives ViewInterfaceMessageStructure instances, so it can compare any
			// property.
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Searches this relation in the database for all records that match the given qualifier string.
		/// </summary>
		public IEntityObjectList<ViewInterfaceMessageStructure> Find(string qualifierFormat, params object[] parameters) {
			// The base call returns a general list, and the cast narrows it to the typed list used
			// by callers.
			return (IEntityObjectList<ViewInterfaceMessageStructure>)base.Find(qualifierFormat, parameters);
		}

	}
	#endregion

}

#pragma warning restore 1591
