using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper over a relation from some entity to its InsurancePayerPromise children; every
    /// list method works only on objects already instantiated in the context.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class InsurancePayerPromiseRelation : ObjectRelationBase<InsurancePayerPromise>
    {
        public InsurancePayerPromiseRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

        public InsurancePayerPromiseRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Gets a list of the InsurancePayerPromise objects currently instantiated and related to this object.
        /// </summary>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<InsurancePayerPromise> GetReadOnlyList()
        {
            IEntityObjectList<InsurancePayerPromise> list = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePayerPromise>();
            // The returned list is read-only, so callers cannot add or remove promises through it.
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Gets a sorted list of the InsurancePayerPromise objects currently instantiated and related to this object.
        /// </summary>
        /// <param name="propName">The name of the property to sort by.</param>
        /// <param name="dir">Sort direction (ascending or decending)</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<InsurancePayerPromise> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<InsurancePayerPromise> list = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePayerPromise>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Gets a sorted list of the InsurancePayerPromise objects currently instantiated and related to this object.
        /// </summary>
        /// <param name="propertyNames">Array of names of the properties to sort by.</param>
        /// <param name="dir">Sort direction (ascending or decending)</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<InsurancePayerPromise> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<InsurancePayerPromise> list = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePayerPromise>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Gets a sorted list of the InsurancePayerPromise objects currently instantiated and related to this object.
        /// The sort is performed using the comparer provided in the call.
        /// </summary>
        /// <param name="comparer">IComparer based class that performs the custom sorting.</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<InsurancePayerPromise> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<InsurancePayerPromise> list = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePayerPromise>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Returns a list of InsurancePayerPromise entity objects based on the qualifier.
        /// </summary>
        public IEntityObjectList<InsurancePayerPromise> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast assumes the base Find returns a typed list for this entity.
            return (IEntityObjectList<InsurancePayerPromise>)base.Find(qualifierFormat, parameters);
        }
    }
}
