namespace cyviRix.Prm.BusinessObject {
    #region ListPayerTypologySourceRelation
    
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core;
    using cyviRix.Framework;
    
    /// <summary>
    /// ListPayerTypologySourceRelation Class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPayerTypologySourceRelation : ObjectRelationBase<ListPayerTypologySource> {
            
            
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ListPayerTypologySourceRelation"/> class.
        /// </summary>
        /// <param name="eo">The eo.</param>
        /// <param name="aRelation">A relation.</param>
        public ListPayerTypologySourceRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        /// <summary>
        /// Initializes a new instance of the <see cref="ListPayerTypologySourceRelation"/> class.
        /// </summary>
        /// <param name="eo">The eo.</param>
        /// <param name="aRelation">A relation.</param>
        /// <param name="updateRule"> A rule.</param>
        /// <param name="deleteRule"> A rule.</param>
        public ListPayerTypologySourceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        #endregion
            

        /// <summary>
        /// Retrieves the read only list.
        /// </summary>
        /// <returns>A list of entity objects.</returns>
        public IEntityObjectList<ListPayerTypologySource> GetReadOnlyList() {
            // The list is built through the entity map factory, so it has the concrete list type
            // registered for ListPayerTypologySource. It is a read-only copy, and the relation
            // itself is not changed.
            IEntityObjectList<ListPayerTypologySource> result = ObjectContext.EntityMapFactory.CreateEntityList<ListPayerTypologySource>();
            CopyToListAndMakeReadOnly(result);
            return result;
        }

        /// <summary>
        /// Gets a sorted list.
        /// </summary>
        /// <param name="propName">A property name.</param>
        /// <param name="dir">A direction.</param>
        /// <returns>A list of entity objects.</returns>
        public IEntityObjectList<ListPayerTypologySource> GetSortedList(string propName, SortDirection dir) {
            // Sorting is done on a copy, so the order of the relation's own collection stays as it
            // was.
            IEntityObjectList<ListPayerTypologySource> result = ObjectContext.EntityMapFactory.CreateEntityList<ListPayerTypologySource>();
            CopyToListAndSort(result, propName, dir);
            return result;
        }

        /// <summary>
        /// Gets a sorted list.
        /// </summary>
        /// <param name="propertyNames">Property names.</param>
        /// <param name="dir">A direction.</param>
        /// <returns>A list of entity objects.</returns>
        public IEntityObjectList<ListPayerTypologySource> GetSortedList(string[] propertyNames, SortDirection dir) {
            // Sorts by several properties in order, all in the same direction.
            IEntityObjectList<ListPayerTypologySource> result = ObjectContext.EntityMapFactory.CreateEntityList<ListPayerTypologySource>();
            CopyToListAndSort(result, propertyNames, dir);
            return result;
        }

        /// <summary>
        /// Gets a sorted list.
        /// </summary>
        /// <param name="comparer">A comparer.</param>
        /// <returns>A list of entity objects.</returns>
        public IEntityObjectList<ListPayerTypologySource> GetSortedList(System.Collections.IComparer comparer) {
            // The caller's comparer decides the order, so it must be able to handle
            // ListPayerTypologySource instances.
            IEntityObjectList<ListPayerTypologySource> result = ObjectContext.EntityMapFactory.CreateEntityList<ListPayerTypologySource>();
            CopyToListAndSort(result, comparer);
            return result;
        }

        /// <summary>
        /// Find method. This method returns the set of rows in the table that matches the qualifier.
        /// </summary>
        /// <param name="qualifierFormat">A qualifier format.</param>
        /// <param name="parameters">Some parameters.</param>
        /// <returns>A list of entity objects.</returns>
        public new IEntityObjectList<ListPayerTypologySource> Find(string qualifierFormat, params object[] parameters) {
            // This hides the base Find only to return a typed list; the cast holds only if the
            // base returns this entity's list type.
            return (IEntityObjectList<ListPayerTypologySource>)base.Find(qualifierFormat, parameters);
        }

    }

    #endregion
}
