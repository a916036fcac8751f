namespace cyviRix.Prm.BusinessObject {
	using Neo.Core;
	using Neo.Framework;
	
	/// <summary>
	/// ObjectRelation object for Employer Insurance Plan.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix", MessageId = "Relation", Justification = "Design already in place.")]
    public class RelEmployerInsurancePlanRelation : ObjectRelationBase<RelEmployerInsurancePlan> {
		/// <summary>
		/// Wraps the named relation of an entity object and exposes its Employer Insurance Plan
		/// rows as typed lists.
		/// </summary>
		public RelEmployerInsurancePlanRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// The update and delete rules are passed to the base for this relation.
		/// </summary>
		public RelEmployerInsurancePlanRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		
		/// <summary>
		/// Get a list of Employer Insurance Plans objects.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<RelEmployerInsurancePlan> GetReadOnlyList() {
			// Each call builds a new list from the factory, so the lists returned never share
			// state with each other.
			IEntityObjectList<RelEmployerInsurancePlan> list = (IEntityObjectList<RelEmployerInsurancePlan>)ObjectContext.EntityMapFactory.CreateEntityList<RelEmployerInsurancePlan>();
			// The returned list is a read-only copy of the rows, so callers can't add to or remove
			// from it.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Get a list of Employer Insurance Plans objects using the Sorting by a property and a direction.
		/// </summary>
        /// <param name="propName">property</param>
        /// <param name="dir">direction</param>
		/// <returns></returns>
		public IEntityObjectList<RelEmployerInsurancePlan> GetSortedList(  string propName, SortDirection dir  ) {
			IEntityObjectList<RelEmployerInsurancePlan> list = (IEntityObjectList<RelEmployerInsurancePlan>)ObjectContext.EntityMapFactory.CreateEntityList<RelEmployerInsurancePlan>();
			// The sort is done on a copy; the order of the relation itself is left as it is.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Get a list of Employer Insurance Plans objects using the Sorting by a properties and a direction.
		/// </summary>
        /// <param name="propertyNames">properties</param>
        /// <param name="dir">direction</param>
		/// <returns></returns>
		public IEntityObjectList<RelEmployerInsurancePlan> GetSortedList(  string[] propertyNames, SortDirection dir  ) {
			IEntityObjectList<RelEmployerInsurancePlan> list = (IEntityObjectList<RelEmployerInsurancePlan>)ObjectContext.EntityMapFactory.CreateEntityList<RelEmployerInsurancePlan>();
			// Properties are used in the array order, with the same direction for all of them.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Get a list of Employer Insurance Plans objects using a custom sorting comparer.
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
		public IEntityObjectList<RelEmployerInsurancePlan> GetSortedList(  System.Collections.IComparer comparer ) {
			IEntityObjectList<RelEmployerInsurancePlan> list = (IEntityObjectList<RelEmployerInsurancePlan>)ObjectContext.EntityMapFactory.CreateEntityList<RelEmployerInsurancePlan>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Find a subset of Employer Insurance Plans objects based on a search qualifier
		/// </summary>
		/// <param name="qualifierFormat">search qualifier</param>
		/// <param name="parameters">search parameters</param>
		/// <returns></returns>
		public IEntityObjectList<RelEmployerInsurancePlan> Find(  string qualifierFormat, params object[] parameters  ) {
			// The base result is cast to the typed list, which relies on the base returning
			// RelEmployerInsurancePlan lists.
			return (IEntityObjectList<RelEmployerInsurancePlan>)base.Find( qualifierFormat, parameters );
		}
	}
}
