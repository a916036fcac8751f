namespace cyviRix.Prm.BusinessObject {
    using Neo.Core;
    using Neo.Framework;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Class that manages the the relation properties for the ViewHL7MappedSegmentField EntityObject.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewHL7MappedSegmentFieldRelation : ObjectRelationBase<ViewHL7MappedSegmentField> {
        
        /// <summary>
        /// ViewHL7MappedSegmentFieldRelation constructor which provides the parent EntityObject and relation property name.
        /// </summary>
        /// <param name="eo">Parent EntityObject.</param>
        /// <param name="aRelation">Name of the relation.</param>
        public ViewHL7MappedSegmentFieldRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }

        /// <summary>
        /// ViewHL7MappedSegmentFieldRelation constructor which provides the parent EntityObject, relation property name and specific rules to apply.
        /// </summary>
        /// <param name="eo">Parent EntityObject.</param>
        /// <param name="aRelation">Name of the relation.</param>
        /// <param name="updateRule">Determines what occurs to the related EntityObjects when the parent EntityObject is updated or deleted.</param>
        /// <param name="deleteRule">Determines what occurs to the related EntityObjects when the parent EntityObject is deleted.</param>
        public ViewHL7MappedSegmentFieldRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }

        /// <summary>
        /// Returns a read-only list of the related EntityObjects.
        /// </summary>
        public IEntityObjectList<ViewHL7MappedSegmentField> GetReadOnlyList() {
            // The returned list is a read-only copy; later changes to the relation do not show up
            // in it.
            IEntityObjectList<ViewHL7MappedSegmentField> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7MappedSegmentField>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// GetSortedList
        /// </summary>
        /// <param name="propName">Property to sort.</param>
        /// <param name="dir">Sorting direction.</param>
        /// <returns>Sorted EntityObjectList.</returns>
        public IEntityObjectList<ViewHL7MappedSegmentField> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ViewHL7MappedSegmentField> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7MappedSegmentField>();
            // Sorts a copy, so the relation's own order does not change.
            this.CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }
        
        /// <summary>
        /// GetSortedList
        /// </summary>
        /// <param name="propertyNames">Property to sort.</param>
        /// <param name="dir">Sorting direction.</param>
        /// <returns>Sorted EntityObjectList.</returns>
        public IEntityObjectList<ViewHL7MappedSegmentField> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ViewHL7MappedSegmentField> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7MappedSegmentField>();
            // Keys apply in array order: the first property sorts and the next ones break ties,
            // all in one direction.
            this.CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }
        
        /// <summary>
        /// GetSortedList
        /// </summary>
        /// <param name="comparer">IComparer instance used for sorting.</param>
        /// <returns>Sorted EntityObjectList.</returns>
        public IEntityObjectList<ViewHL7MappedSegmentField> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<ViewHL7MappedSegmentField> sorted = ObjectContext.EntityMapFactory.CreateEntityList<ViewHL7MappedSegmentField>();
            // The comparer receives ViewHL7MappedSegmentField instances and must handle them.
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
        public new IEntityObjectList<ViewHL7MappedSegmentField> Find(string qualifierFormat, params object[] parameters) {
            // Hides the base Find only to narrow the result type; it includes in-memory objects
            // unless their values conflict with the qualifier.
            return ((IEntityObjectList<ViewHL7MappedSegmentField>)(base.Find(qualifierFormat, parameters)));
        }
    }

}
