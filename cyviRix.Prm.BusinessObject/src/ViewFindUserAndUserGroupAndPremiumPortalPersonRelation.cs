using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Typed wrapper over a relation whose targets are rows of this view. Every method copies into
    /// a new list, so callers never hold the relation's own collection.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindUserAndUserGroupAndPremiumPortalPersonRelation : Neo.Framework.ObjectRelationBase<ViewFindUserAndUserGroupAndPremiumPortalPerson> { 

        /// <summary>
        /// Constructs a ViewFindUserAndUserGroupAndPremiumPortalPersonRelation object
        /// </summary>
        /// <param name="eo">the object this relationship lives in</param>
        /// <param name="aRelation">relation name</param>
        public ViewFindUserAndUserGroupAndPremiumPortalPersonRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// Constructs a ViewFindUserAndUserGroupAndPremiumPortalPersonRelation object
        /// </summary>
        /// <param name="eo">the object this relationship lives in</param>
        /// <param name="aRelation">the relation name</param>
        /// <param name="updateRule">onUpdate Rule</param>
        /// <param name="deleteRule">onDelete Rule</param>
        public ViewFindUserAndUserGroupAndPremiumPortalPersonRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Returns a read-only list of ViewFindUserAndUserGroupAndPremiumPortalPerson objects that are related by this relationship.
        /// </summary>
        /// <returns>a read-only list of ViewFindUserAndUserGroupAndPremiumPortalPerson objects that are related.</returns>
        public IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> GetReadOnlyList() {
            // A fresh list is created for each call, so making it read-only does not affect other
            // callers.
            IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroupAndPremiumPortalPerson>();
            CopyToListAndMakeReadOnly(eol);
            return eol;
        }

        /// <summary>
        /// Returns a sorted list of ViewFindUserAndUserGroupAndPremiumPortalPerson objects that are related by this relationship.
        /// </summary>
        /// <param name="propName">the property name to sort on</param>
        /// <param name="dir">the sort order</param>
        /// <returns>a list of related, sorted ViewFindUserAndUserGroupAndPremiumPortalPerson objects.</returns>
        public IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> GetSortedList(string propName, SortDirection dir) {
            // Sorting happens on the copy, so the order of the relation itself stays unchanged.
            IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroupAndPremiumPortalPerson>();
            CopyToListAndSort(eol, propName, dir);
            return eol;
        }

        /// <summary>
        /// Returns a sorted list of ViewFindUserAndUserGroupAndPremiumPortalPerson objects that are related by this relationship.
        /// </summary>
        /// <param name="propertyNames">the property names to sort on in order of priority</param>
        /// <param name="dir">the sort order</param>
        /// <returns>a list of related, sorted ViewFindUserAndUserGroupAndPremiumPortalPerson objects.</returns>
        public IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> GetSortedList(string[] propertyNames, SortDirection dir) {
            // Earlier names in propertyNames have higher priority. One direction is applied to
            // every key.
            IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroupAndPremiumPortalPerson>();
            CopyToListAndSort(eol, propertyNames, dir);
            return eol;
        }

        /// <summary>
        /// Returns a sorted list of ViewFindUserAndUserGroupAndPremiumPortalPerson objects that are related by this relationship.
        /// </summary>
        /// <param name="comparer">the comparer, you may use a SortComparer instance</param>
        /// <returns>a list of sorted, related ViewFindUserAndUserGroupAndPremiumPortalPerson objects</returns>
        public IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> GetSortedList(System.Collections.IComparer comparer) {
            // The comparer decides the whole ordering, and propName and dir are not used here.
            IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserAndUserGroupAndPremiumPortalPerson>();
            CopyToListAndSort(eol, comparer);
            return eol;
        }

        /// <summary>
        /// Finds ViewFindUserAndUserGroupAndPremiumPortalPerson within a relationship.
        /// Returns a List that is empty if none were found.
        /// Any qualifer format specifiers in the qualifier string are replaced with the params provided 
        /// following the qualifier format string.
        /// </summary>
        /// <param name="qualifierFormat">the qualifier</param>
        /// <param name="parameters">the qualifier parameters</param>
        /// <returns>a list of found ViewFindUserAndUserGroupAndPremiumPortalPerson objects</returns>
        public IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> Find(string qualifierFormat, params object[] parameters) {
            // The base result is cast to the typed list, which assumes it holds only this entity
            // type.
            return (IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson>)base.Find(qualifierFormat, parameters);
        }
   }
}
