/*
 * Typed front for the ObjectFactoryView base over ViewFindTableMRUHide. Each method forwards to
 * the base class or to the ObjectContext, then casts the result to the view's entity or list type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewFindTableMRUHideFactory : ObjectFactoryView<ViewFindTableMRUHide>
    {
        public ViewFindTableMRUHideFactory( ObjectContext context )
            : base( context ) {
            }


        /// <summary>
        /// Removes old and reloads available ViewFindTableMRUHide from the database.
        /// </summary>
        /// <returns>ViewFindTableMRUHide or null</returns>
        public ViewFindTableMRUHide ReplaceObject(System.Guid arg0)
        {
            // The Guid is wrapped in a one-element array because the map declares a single key
            // column, RelFindTableMRUUid.
            return (ViewFindTableMRUHide)base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds a cached ViewFindTableMRUHide based on its PK
        /// </summary>
        /// <returns>Returns ViewFindTableMRUHide or null</returns>
        public ViewFindTableMRUHide FindObject(System.Guid arg0)
        {
            // arg0 is matched against RelFindTableMRUUid, the only key column.
            return (ViewFindTableMRUHide)base.FindObject(new object[] {arg0});
        }

        public IEntityObjectList<ViewFindTableMRUHide> Find(Qualifier q)
        {
            return (IEntityObjectList<ViewFindTableMRUHide>)base.Find(q);
        }

        public IEntityObjectList<ViewFindTableMRUHide> Find( string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format builds the Qualifier from the format string and parameters. The
            // call then goes through the same base Find as the Qualifier overload above.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ViewFindTableMRUHide>)base.Find(q);
        }
        public IEntityObjectList<ViewFindTableMRUHide> FetchEntityList(string sSPName, params object[] args)
        {
            // Passes the procedure name and arguments to the base class unchanged. The cast throws
            // InvalidCastException if the base returns a list of another type.
            return (IEntityObjectList<ViewFindTableMRUHide>)base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<ViewFindTableMRUHide> FindAllObjects()
        {
            // Returns every row of the view through the base class, typed as a
            // ViewFindTableMRUHide list.
            return (IEntityObjectList<ViewFindTableMRUHide>)base.FindAllObjects();
        }

        public IEntityObjectList<ViewFindTableMRUHide> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other methods, this one goes through Context.ReplaceEntityList rather
            // than the factory base.
            return (IEntityObjectList<ViewFindTableMRUHide>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
