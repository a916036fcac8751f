namespace cyviRix.Prm.BusinessObject {
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	/// This is a typed wrapper over a relation that holds ViewPatient objects. Each list method
	/// fills a new list, so changes to the returned list do not affect the relation.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute()]
	public class ViewPatientRelation : ObjectRelationBase<ViewPatient> {
        
        /// -----------------------------------------------------------------------------
        /// <summary>
        ///        This constructor is used by the framework to make a <c>ViewPatient</c>
        /// </summary>
		public ViewPatientRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation) {
		}
		
        /// -----------------------------------------------------------------------------
        /// <summary>
        ///        This constructor is used by the framework to make a <c>ViewPatient</c>
        /// </summary>
        /// <param name="eo"> The owner of the relation</param>
        /// <param name="updateRule"> overridden update rule</param>
        /// <param name="deleteRule"> overridden delete rule</param>
		public ViewPatientRelation(IEntityObject eo, string aRelation, 
				 		Rule updateRule, Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule) {
		}

        /// <summary>
        ///        Retrieve the list of (ViewPatient) ReadOnly
        /// </summary>
		public IEntityObjectList<ViewPatient> GetReadOnlyList() {
			// The new list is created through the factory so that it has the mapped list type, and
			// it is made read-only after it is filled.
			IEntityObjectList<ViewPatient> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatient>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
        
        /// <summary>
        ///        Retrieve the list of (<see cref="ViewPatient"/>) Sorted by a particular property
        /// </summary>
        /// <param name="propName"> The name of the property to sort on</param>
		public IEntityObjectList<ViewPatient> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ViewPatient> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatient>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
        /// <summary>
        ///        Retrieve the list of (<see cref="ViewPatient"/>) Sorted by an array of properties
        /// </summary>
        /// <param name="propertyNames"> An array of property names to sort on</param>
		public IEntityObjectList<ViewPatient> GetSortedList(string[] propertyNames, SortDirection dir) {
			// The array gives several sort keys, all sorted in the single direction dir.
			IEntityObjectList<ViewPatient> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatient>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
        
        /// <summary>
        ///        Retrieve the list of (<see cref="ViewPatient"/>) Sorted by a comparer
        /// </summary>
        /// <param name="comparer"> The comparer</param>
		public IEntityObjectList<ViewPatient> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ViewPatient> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatient>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
        
        /// <summary>
        ///        Find the objects in this relation that match a query. A typed list is returned to 
        ///        prevent casting to the generic <see cref="Neo.Core.IEntityObjectList" />
        /// </summary>
        /// <param name="qualifierFormat">the format of the query, example foo = {0} and bar = {1} </param>
        /// <param name="parameters">any parameters the query need.  example myParm = {0} </param>
		public Neo.Core.IEntityObjectList<ViewPatient> Find(string qualifierFormat, params object[] parameters) {
			// The cast is there so that callers get the typed interface instead of the untyped
			// one.
			return (IEntityObjectList<ViewPatient>)base.Find(qualifierFormat, parameters);
		}
	}
}
