using System.Collections;
using System.Data;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using log4net;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// EntityObject ViewCopayRelation class
    /// Implements all methods of the property type RelationPath.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewCopayRelation : ObjectRelationBase<ViewCopay>
    {
        #region Class Constructors

        /// <summary>
        /// Constructor to instantiate from a List
        /// </summary>
        /// <param name="eo">EntityObject super object</param>
        /// <param name="aRelation">Relation</param>
        public ViewCopayRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
            // None
        }

        /// <summary>
        /// Constructor to instantiate from a List
        /// </summary>
        /// <param name="eo">EntityObject super object</param>
        /// <param name="aRelation">Relation</param>
        /// <param name="updateRule">Rule</param>
        /// <param name="deleteRule">Rule</param>
        public ViewCopayRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
            // None
        }

        #endregion Class Constructors

        #region Sorts Implementations

        /// <summary>
        /// Returns a readonly list
        /// </summary>
        /// <returns>EntityObjectList</returns>
        public IEntityObjectList<ViewCopay> GetReadOnlyList()
        {
            // The list comes from the context's entity map factory rather than being constructed
            // here, so it has the list type registered for ViewCopay.
            IEntityObjectList<ViewCopay> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCopay>();
            // The related objects are copied into the new list before it is locked. Callers get a
            // snapshot they cannot change, and the relation itself is left as it was.
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Returns sorted list.
        /// </summary>
        /// <param name="propName">PropName in which to sort</param>
        /// <param name="dir">SortDirection indicating ascending/descending</param>
        /// <returns>EntityObjectList</returns>
        public IEntityObjectList<ViewCopay> GetSortedList(string propName, SortDirection dir)
        {
            // Each call builds a fresh list, so sorting never reorders the relation that backs it.
            IEntityObjectList<ViewCopay> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCopay>();
            // The sort works on a single property name in the given direction. The name is
            // expected to be one of the ViewCopay attributes listed in ViewCopayMap.
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Returns sorted list.
        /// </summary>
        /// <param name="propertyNames">PropertyNames in which to sort.</param>
        /// <param name="dir">SortDirection indicating ascending/descending</param>
        /// <returns>EntityObjectList</returns>
        public IEntityObjectList<ViewCopay> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // This works like the single-property overload, but every property in the array is
            // sorted in the same direction.
            IEntityObjectList<ViewCopay> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCopay>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        // Wrapper Functions (for supporting IComparer)
        /// <summary>
        /// Returns a sorted list.
        /// </summary>
        /// <param name="comparer">Custom sort using IComparer</param>
        /// <returns>EntityObjectList</returns>
        public IEntityObjectList<ViewCopay> GetSortedList(IComparer comparer)
        {
            // The relation's own ordering stays as it was. Only the returned copy is ordered by
            // the supplied comparer.
            IEntityObjectList<ViewCopay> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCopay>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Enables parameterized filtering of the entity object or entity view.
        /// </summary>
        /// <param name="qualifierFormat">Qualifier format</param>
        /// <param name="parameters">Parameters</param>
        /// <returns>EntityObjectList</returns>
        public IEntityObjectList<ViewCopay> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find returns an untyped list, and the cast narrows it to ViewCopay. The
            // cast assumes the base builds its lists through the ViewCopay entity map.
            return (IEntityObjectList<ViewCopay>)base.Find(qualifierFormat, parameters);
        }

        #endregion Sorts Implementations
    }
}
