namespace cyviRix.Prm.BusinessObject
{
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Collections;
    using System.Data;
    using Neo.Framework;
    using Neo.Core;

    /// <summary>
    ///
    /// LaboratoryLocationRelation is the strong typed relation class for LaboratoryLocation.
    ///
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class LaboratoryLocationRelation : ObjectRelationBase<LaboratoryLocation>
    {

        /// <summary>
        /// Construct the relation for a specific object.
        /// </summary>
        public LaboratoryLocationRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {

        }
        /// <summary>
        /// Constructor for update / delete rules setting. 
        /// </summary>
        public LaboratoryLocationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
            
        }
        
        #region GetReadOnlyList - To return a read only list of LaboratoryLocation based on this relation

		/// <summary>
        /// Return a read only list of LaboratoryLocation based on this relation
        /// </summary>
		/// <returns>EntityObjectList</returns>
        public IEntityObjectList<LaboratoryLocation> GetReadOnlyList()
        {
            // Each call builds a new list. Later changes to the relation do not appear in it.
            var list = ObjectContext.EntityMapFactory.CreateEntityList<LaboratoryLocation>();
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }
        #endregion GetReadOnlyList - To return a read only list of LaboratoryLocation based on this relation
        #region GetSortedList - To return a mutable but sorted list of LaboratoryLocation based on this relation

        /// <summary>
        /// Return a read-only but sorted list of LaboratoryLocation
        /// </summary>
		/// <param name="propertyName">The column name to sort on</param>
		/// <param name="dir"></param>
		/// <returns>EntityObjectList</returns>
        public IEntityObjectList<LaboratoryLocation> GetSortedList(string propName, SortDirection dir)
        {
            // The sorted list is a separate copy. Sorting it does not reorder the relation itself.
            var list = ObjectContext.EntityMapFactory.CreateEntityList<LaboratoryLocation>();
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }

		/// <summary>
        /// Return a sorted list of LaboratoryLocation, sorted by propertyList in the specific sorting order.
        /// <example>
		/// cao.GetSortedList(new string[] {"OthDistrictClosedDate", "OthDistrictClosedYear"}, Neo.Core.SortDirection.Ascending);
        /// </example>
        /// </summary>
		/// <param name="propertyNames">The list of Column name to sort on</param>
		/// <param name="dir"></param>
		/// <returns>EntityObjectList</returns>
        public IEntityObjectList<LaboratoryLocation> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<LaboratoryLocation>();
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
		/// <summary>
        /// Return a by comparer sorted list of LaboratoryLocation.
        /// </summary>
		/// <param name="comparer"></param>
		/// <returns>EntityObjectList</returns>
        public IEntityObjectList<LaboratoryLocation> GetSortedList(IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<LaboratoryLocation>();
            // The comparer receives LaboratoryLocation objects and decides the whole order, with
            // no direction applied.
            base.CopyToListAndSort(list, comparer);
            return list;
        }

        #endregion GetSortedList - To return mutable list or sorted list of LaboratoryLocation based on this relation

		/// <summary>
        /// Return the list of the relation defined with the qualifier
        /// </summary>
        /// <example>
        /// <code>
        /// Neo.Core.IEntityObjectList<SomeOtherEO> nonCacheList = SomeEO.SomeRelation.Find("SomeOtherEOPropName = ?", this.xxx);
        /// </code>
		/// </example>
		/// <param name="qualifierFormat"></param>
		/// <param name="aparams"></param>
		/// <returns></returns>
        public new IEntityObjectList<LaboratoryLocation> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the strong type. This method hides the base Find instead
            // of overriding it, so calls through a base reference bypass it.
            return (IEntityObjectList<LaboratoryLocation>)base.Find(qualifierFormat, parameters);
        }
    }
}
