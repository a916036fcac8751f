/*
 * Typed query entry point for ViewSecuritySecurityGroup objects bound to one ObjectContext. Each
 * method either wraps a Guid key for a base-class call or casts the list returned by the base
 * class or the context. As a result, callers get ViewSecuritySecurityGroup results directly.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewSecuritySecurityGroupFactory : ObjectFactoryView<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup>
    {
        public ViewSecuritySecurityGroupFactory(Neo.Core.ObjectContext context) : 
                base(context)
        {
        }
        
        public cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup ReplaceObject(System.Guid arg0)
        {
            // The Guid becomes a one-element key array, which fits the single Uid primary key
            // column; FindObject below builds its key the same way.
            return ReloadObject(new object[] { arg0 });
        }
        
        public cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters become a Qualifier, which is then handled by
            // the Find(Qualifier) overload above.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> FetchEntityList(string sSPName, params object[] args)
        {
            // The explicit cast throws InvalidCastException if the stored procedure does not
            // return a list of this entity type.
            return (Neo.Core.IEntityObjectList<ViewSecuritySecurityGroup>)(FindStoredProcedure(sSPName, args));
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ViewSecuritySecurityGroup>)(base.FindAllObjects());
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewSecuritySecurityGroup> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Asks the context rather than this factory's base class for the list, then casts the
            // result as FetchEntityList does.
            return (Neo.Core.IEntityObjectList<ViewSecuritySecurityGroup>)(Context.ReplaceEntityList(sSPName, args));
        }
    }
}
