/*
 * Offers a typed view of the DynamicLaunchParameter objects reached from an entity object through
 * a named relation. Every accessor calls WarnIfNoRelationsUsed before doing anything else. It then
 * creates an empty typed list from ObjectContext.EntityMapFactory and has the base fill it, either
 * as a read-only copy or sorted. Because each call builds its own list, a returned list is a
 * snapshot, not a live view. Find formats a qualifier through the base and casts the untyped
 * result to the typed list.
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
    /// This class represents a relation as viewed from an IEntityObject <see cref="cyviRix.Prm.BusinessObject.DynamicLaunchParameter"/>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DynamicLaunchParameterRelation : ObjectRelationBase<DynamicLaunchParameter>
    {
        public DynamicLaunchParameterRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Both rules go straight to the base; the shorter constructor leaves them to the base's
        /// own choice.
        /// </summary>
        public DynamicLaunchParameterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        #region GetReadOnlyList
        public IEntityObjectList<DynamicLaunchParameter> GetReadOnlyList()
        {
            WarnIfNoRelationsUsed();

            IEntityObjectList<DynamicLaunchParameter> aList = ObjectContext.EntityMapFactory.CreateEntityList<DynamicLaunchParameter>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }
        #endregion

        #region GetSortedList
        /// <summary>
        /// The single-name overload sorts by one property. The array overload sorts by several
        /// names in the given order. The comparer overload uses whatever ordering the caller
        /// supplies.
        /// </summary>
        public IEntityObjectList<DynamicLaunchParameter> GetSortedList(string propName, SortDirection dir)
        {
            WarnIfNoRelationsUsed();

            IEntityObjectList<DynamicLaunchParameter> aList = ObjectContext.EntityMapFactory.CreateEntityList<DynamicLaunchParameter>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        public IEntityObjectList<DynamicLaunchParameter> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            WarnIfNoRelationsUsed();

            IEntityObjectList<DynamicLaunchParameter> aList = ObjectContext.EntityMapFactory.CreateEntityList<DynamicLaunchParameter>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        public IEntityObjectList<DynamicLaunchParameter> GetSortedList(IComparer comparer)
        {
            WarnIfNoRelationsUsed();

            IEntityObjectList<DynamicLaunchParameter> aList = ObjectContext.EntityMapFactory.CreateEntityList<DynamicLaunchParameter>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }
        #endregion

        #region Find
        public IEntityObjectList<DynamicLaunchParameter> Find(string qualifierFormat, params object[] parameters)
        {
            WarnIfNoRelationsUsed();

            // A non-null base result of any other list type makes this cast throw
            // InvalidCastException.
            return (IEntityObjectList<DynamicLaunchParameter>) base.Find(qualifierFormat, parameters);
        }
        #endregion
    }
}
