/*
 * Gives a typed view of the CommunicationPreference objects linked to an entity object through a
 * named relation. Each accessor first calls WarnIfNoRelationsUsed. It then asks
 * ObjectContext.EntityMapFactory for an empty typed list and lets the base copy the related
 * objects into it, either marked read-only or sorted. A new list is built on every call, so later
 * changes to the relation do not appear in lists already returned. Find passes the qualifier
 * format and arguments to the base and casts its untyped result.
 */
#pragma warning disable 108

using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class represents a relation as viewed from an IEntityObject <see cref="cyviRix.Prm.BusinessObject.CommunicationPreference"/>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CommunicationPreferenceRelation : ObjectRelationBase<CommunicationPreference>
    {
        public CommunicationPreferenceRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules are handed unchanged to the base; the two-argument
        /// constructor leaves them to the base's own choice.
        /// </summary>
        public CommunicationPreferenceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        #region GetReadOnlyList
        public IEntityObjectList<CommunicationPreference> GetReadOnlyList()
        {
            WarnIfNoRelationsUsed();

            IEntityObjectList<CommunicationPreference> aList = ObjectContext.EntityMapFactory.CreateEntityList<CommunicationPreference>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }
        #endregion

        #region GetSortedList
        /// <summary>
        /// This sorts by one property name, the overload below by several names in order, and the
        /// last one by a caller-supplied comparer.
        /// </summary>
        public IEntityObjectList<CommunicationPreference> GetSortedList(string propName, SortDirection dir)
        {
            WarnIfNoRelationsUsed();

            IEntityObjectList<CommunicationPreference> aList = ObjectContext.EntityMapFactory.CreateEntityList<CommunicationPreference>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        public IEntityObjectList<CommunicationPreference> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            WarnIfNoRelationsUsed();

            IEntityObjectList<CommunicationPreference> aList = ObjectContext.EntityMapFactory.CreateEntityList<CommunicationPreference>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        public IEntityObjectList<CommunicationPreference> GetSortedList(IComparer comparer)
        {
            WarnIfNoRelationsUsed();

            IEntityObjectList<CommunicationPreference> aList = ObjectContext.EntityMapFactory.CreateEntityList<CommunicationPreference>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }
        #endregion

        #region Find
        public IEntityObjectList<CommunicationPreference> Find(string qualifierFormat, params object[] parameters)
        {
            WarnIfNoRelationsUsed();

            // If the base returns a non-null list of another type, the cast throws
            // InvalidCastException.
            return (IEntityObjectList<CommunicationPreference>) base.Find(qualifierFormat, parameters);
        }
        #endregion
    }
}
