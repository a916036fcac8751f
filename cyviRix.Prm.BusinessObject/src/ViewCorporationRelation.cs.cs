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
    /// EntityObject ViewCorporationRelation class
    /// Implements all methods of the property type RelationPath.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewCorporationRelation : ObjectRelationBase<ViewCorporation>
    {
        #region Class Constructors

        /// <summary>
        /// Constructor to instantiate from a List
        /// </summary>
        /// <param name="eo">EntityObject super object</param>
        /// <param name="aRelation">Relation</param>
        public ViewCorporationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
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
        public ViewCorporationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
            // None
        }

        #endregion Class Constructors

        #region Sorts Implementations

        /// <summary>
        /// Returns a readonly list
        /// </summary>
        /// <returns>EntityObjectList</returns>
        public IEntityObjectList<ViewCorporation> GetReadOnlyList()
        {
            // The list type comes from the context's entity map factory. The related objects are
            // copied in, and the list is then made read-only, so the relation itself stays
            // unchanged.
            IEntityObjectList<ViewCorporation> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCorporation>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Returns sorted list.
        /// </summary>
        /// <param name="propName">PropName in which to sort</param>
        /// <param name="dir">SortDirection indicating ascending/descending</param>
        /// <returns>EntityObjectList</returns>
        public IEntityObjectList<ViewCorporation> GetSortedList(string propName, SortDirection dir)
        {
            // Sorting works on a fresh copy by one property name, and the relation's own ordering
            // is never changed.
            IEntityObjectList<ViewCorporation> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCorporation>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Returns sorted list.
        /// </summary>
        /// <param name="propertyNames">PropertyNames in which to sort.</param>
        /// <param name="dir">SortDirection indicating ascending/descending</param>
        /// <returns>EntityObjectList</returns>
        public IEntityObjectList<ViewCorporation> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // All of the named properties are sorted in the same single direction.
            IEntityObjectList<ViewCorporation> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCorporation>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        // Wrapper Functions (for supporting IComparer)
        /// <summary>
        /// Returns a sorted list.
        /// </summary>
        /// <param name="comparer">Custom sort using IComparer</param>
        /// <returns>EntityObjectList</returns>
        public IEntityObjectList<ViewCorporation> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewCorporation> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCorporation>();
            // The supplied comparer orders only the returned copy.
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Enables parameterized filtering of the entity object or entity view.
        /// </summary>
        /// <param name="qualifierFormat">Qualifier format</param>
        /// <param name="parameters">Parameters</param>
        /// <returns>EntityObjectList</returns>
        public IEntityObjectList<ViewCorporation> Find(string qualifierFormat, params object[] parameters)
        {
            // The untyped result from the base is cast to ViewCorporation. The cast relies on the
            // base building its lists through this entity's map.
            return (IEntityObjectList<ViewCorporation>)base.Find(qualifierFormat, parameters);
        }

        #endregion Sorts Implementations
    }
}
