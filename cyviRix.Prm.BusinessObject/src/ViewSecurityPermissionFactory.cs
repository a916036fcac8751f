/*
 * Typed query entry point for ViewSecurityPermission objects bound to one ObjectContext. Each
 * method either wraps its arguments for a base-class or context call or casts that call's result.
 * As a result, callers get ViewSecurityPermission results without casting themselves.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewSecurityPermissionFactory : ObjectFactoryView<cyviRix.Prm.BusinessObject.ViewSecurityPermission>
    {
        public ViewSecurityPermissionFactory(Neo.Core.ObjectContext context) : 
                base(context)
        {
        }
        
        public cyviRix.Prm.BusinessObject.ViewSecurityPermission ReplaceObject(System.Guid arg0)
        {
            // The Guid is wrapped in a one-element key array, matching the single Uid primary key
            // column; FindObject below wraps its key the same way.
            return ReloadObject(new object[] { arg0 });
        }
        
        public cyviRix.Prm.BusinessObject.ViewSecurityPermission FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format string and its parameters, then sends it through
            // the Find(Qualifier) overload above.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> FetchEntityList(string sSPName, params object[] args)
        {
            // The explicit cast throws InvalidCastException if the stored procedure result is not
            // a list of this entity type.
            return (Neo.Core.IEntityObjectList<ViewSecurityPermission>)(FindStoredProcedure(sSPName, args));
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ViewSecurityPermission>)(base.FindAllObjects());
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than this factory's base class, and its result is
            // cast the same way as in FetchEntityList.
            return (Neo.Core.IEntityObjectList<ViewSecurityPermission>)(Context.ReplaceEntityList(sSPName, args));
        }
    }
}
