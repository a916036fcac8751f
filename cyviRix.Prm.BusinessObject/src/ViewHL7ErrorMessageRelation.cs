namespace cyviRix.Prm.BusinessObject {
    using Neo.Core;
    using Neo.Framework;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Class that manages the the relation properties for the ViewHL7ErrorMessage EntityObject.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewHL7ErrorMessageRelation : ObjectRelationBase<ViewHL7ErrorMessage> {
        
        /// <summary>
        /// ViewHL7ErrorMessageRelation constructor which provides the parent EntityObject and relation property name.
        /// </summary>
        /// <param name="eo">Parent EntityObject.</param>
        /// <param name="aRelation">Name of the relation.</param>
        public ViewHL7ErrorMessageRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }

        /// <summary>
        /// ViewHL7ErrorMessageRelation constructor which provides the parent EntityObject, relation property name and specific rules to apply.
        /// </summary>
        /// <param name="eo">Parent EntityObject.</param>
        /// <param name="aRelation">Name of the relation.</param>
        /// <param name="updateRule">Determines what occurs to the related EntityObjects when the parent EntityObject is updated or deleted.</param>
        /// <param name="deleteRule">Determines what occurs to the related EntityObjects when the parent EntityObject is deleted.</param>
        public ViewHL7ErrorMessageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }

        /// <summary>
        /// Returns a read-only list of the related EntityObjects.
        /// </summary>
        public IEntityObjectList<ViewHL7ErrorMessage> GetReadOnlyList() {
            // Builds the list through the context's map factory so it has the list type registered
            // for ViewHL7ErrorMessage.
            IEntityObjectList<ViewHL7ErrorMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7ErrorMessage>();
            // The list is a copy; making it read-only does not freeze the relation itself, and
            // later changes to the relation do not reach this list.
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// GetSortedList
        /// </summary>
        /// <param name="propName">Property to sort.</param>
        /// <param name="dir">Sorting direction.</param>
        /// <returns>Sorted EntityObjectList.</returns>
        public IEntityObjectList<ViewHL7ErrorMessage> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ViewHL7ErrorMessage> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7ErrorMessage>();
            // Sorting happens on the copy, so the relation's own order is left as it was.
            this.CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }
        
        /// <summary>
        /// GetSortedList
        /// </summary>
        /// <param name="propertyNames">Property to sort.</param>
        /// <param name="dir">Sorting direction.</param>
        /// <returns>Sorted EntityObjectList.</returns>
        public IEntityObjectList<ViewHL7ErrorMessage> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ViewHL7ErrorMessage> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7ErrorMessage>();
            // Sort keys are applied in array order, so the first name decides the main order and
            // later names break ties, all in the one direction given.
            this.CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }
        
        /// <summary>
        /// GetSortedList
        /// </summary>
        /// <param name="comparer">IComparer instance used for sorting.</param>
        /// <returns>Sorted EntityObjectList.</returns>
        public IEntityObjectList<ViewHL7ErrorMessage> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<ViewHL7ErrorMessage> sorted = ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7ErrorMessage>();
            // Sorts a copy with a caller-supplied comparer; the comparer has to cope with the
            // element type ViewHL7ErrorMessage.
            this.CopyToListAndSort(sorted, comparer);
            return sorted;
        }

        /// <summary>
        /// Find all related EntityObjects that mach the given Qualifer. Relational EntityObjects created
        /// in memory are included in the result list, unless their property values conflict with the Qualifer.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier string with place holder arguments.
        ///             For example, "Field1>{0} and Field2 like {1} or Field3 is null".</param>
        /// <param name="parameters">Parameters used for values that replace the place holder arguments.</param>
        /// <returns>List of related EntityObjects in memory and ones in the database.</returns>
        public new IEntityObjectList<ViewHL7ErrorMessage> Find(string qualifierFormat, params object[] parameters) {
            // Hides the base Find with a version that only narrows the result type; behaviour and
            // the cache-plus-database search are the base class's.
            return ((IEntityObjectList<ViewHL7ErrorMessage>)(base.Find(qualifierFormat, parameters)));
        }
    }

}
