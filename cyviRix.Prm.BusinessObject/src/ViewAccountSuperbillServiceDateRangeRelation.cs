/*
 * Typed wrapper over ObjectRelationBase for the set of ViewAccountSuperbillServiceDateRange
 * objects reached from an owning entity through a named relation. Each list method creates a new
 * typed list through the context's EntityMapFactory. It then fills that list with a base helper
 * that also either makes it read-only or sorts it. Find hides the base method so callers get a
 * typed result.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewAccountSuperbillServiceDateRangeRelation : ObjectRelationBase<ViewAccountSuperbillServiceDateRange>
    {
        #region Constructors

        public ViewAccountSuperbillServiceDateRangeRelation(
            IEntityObject eo,
            string aRelation )
            : base( eo, aRelation )
        {
        }

        /// <summary>
        /// Passes explicit update and delete rules to the base; the shorter constructor above
        /// leaves them to the base defaults.
        /// </summary>
        public ViewAccountSuperbillServiceDateRangeRelation(
            IEntityObject eo,
            string aRelation,
            Rule updateRule,
            Rule deleteRule )
            : base( eo, aRelation, updateRule, deleteRule )
        {
        }

        #endregion

        #region Public Methods

        public IEntityObjectList<ViewAccountSuperbillServiceDateRange> GetReadOnlyList()
        {
            // READ ONLY

            var retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountSuperbillServiceDateRange>();
            // The list is created empty, then filled and marked read-only by this one base call.
            CopyToListAndMakeReadOnly( retVal );
            return retVal;
        }

        /// <summary>
        /// Sorts by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<ViewAccountSuperbillServiceDateRange> GetSortedList( string propName, SortDirection dir )
        {
            var retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountSuperbillServiceDateRange>();
            CopyToListAndSort( retVal, propName, dir );
            return retVal;
        }

        /// <summary>
        /// Sorts by several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<ViewAccountSuperbillServiceDateRange> GetSortedList( string [] propertyNames, SortDirection dir )
        {
            var retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountSuperbillServiceDateRange>();
            CopyToListAndSort( retVal, propertyNames, dir );
            return retVal;
        }

        /// <summary>
        /// Ordering is left entirely to the supplied comparer.
        /// </summary>
        public IEntityObjectList<ViewAccountSuperbillServiceDateRange> GetSortedList( System.Collections.IComparer comparer )
        {
            var retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountSuperbillServiceDateRange>();
            CopyToListAndSort( retVal, comparer );
            return retVal;
        }

        /// <summary>
        /// Hides the base Find and casts its result to the typed list; the cast throws if the base
        /// returns a different list type.
        /// </summary>
        public new IEntityObjectList<ViewAccountSuperbillServiceDateRange> Find( string qualifierFormat, params object[] parameters )
        {
            return (IEntityObjectList<ViewAccountSuperbillServiceDateRange>)base.Find( qualifierFormat, parameters );
        }

        #endregion
    }
}
