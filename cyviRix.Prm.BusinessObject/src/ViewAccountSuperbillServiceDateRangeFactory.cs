/*
 * Typed lookup entry points for ViewAccountSuperbillServiceDateRange objects in an ObjectContext.
 * Each method is a thin wrapper over an ObjectFactoryView base method or the context, and casts
 * the result to the view's typed list or object.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewAccountSuperbillServiceDateRangeFactory : ObjectFactoryView<ViewAccountSuperbillServiceDateRange>
    {
        #region Public constructors

        public ViewAccountSuperbillServiceDateRangeFactory( ObjectContext context )
            : base( context )
        {
        }

        #endregion

        #region Public non-static methods
        /// <summary>
        /// Delegates to ReloadObject with the single key value.
        /// </summary>
        public ViewAccountSuperbillServiceDateRange ReplaceObject( System.Guid arg0 )
        {
            return ReloadObject( arg0 );
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Wraps the Guid in a one-element key array, matching the single AccountUid primary-key
        /// column declared by the map.
        /// </summary>
        public ViewAccountSuperbillServiceDateRange FindObject( System.Guid arg0 )
        {
            return base.FindObject( new object[] { arg0 } );
        }
        #endregion

        #region Instance methods

        /// <summary>
        /// Hides the base Find so callers get a list typed to this view.
        /// </summary>
        public new IEntityObjectList<ViewAccountSuperbillServiceDateRange> Find( Qualifier q )
        {
            return base.Find( q );
        }

        /// <summary>
        /// The format string and parameters are turned into a Qualifier first, then run through the
        /// same base Find.
        /// </summary>
        public IEntityObjectList<ViewAccountSuperbillServiceDateRange> Find( string qualifierFormat, params Object[] parameters )
        {
            var q = Qualifier.Format( qualifierFormat, parameters );

            return base.Find( q );
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the stored procedure result is not a
        /// list of this view type.
        /// </summary>
        public IEntityObjectList<ViewAccountSuperbillServiceDateRange> FetchEntityList( string sSPName, params Object[] args )
        {
            return (IEntityObjectList<ViewAccountSuperbillServiceDateRange>)base.FindStoredProcedure( sSPName, args );
        }

        public IEntityObjectList<ViewAccountSuperbillServiceDateRange> FindAllObjects()
        {
            return (IEntityObjectList<ViewAccountSuperbillServiceDateRange>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than the base factory.
        /// </summary>
        public IEntityObjectList<ViewAccountSuperbillServiceDateRange> ReplaceEntityList( string sSPName, params Object[] args )
        {
            return (IEntityObjectList<ViewAccountSuperbillServiceDateRange>)Context.ReplaceEntityList( sSPName, args );
        }
        #endregion

    }
}
