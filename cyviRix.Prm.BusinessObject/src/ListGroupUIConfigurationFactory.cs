/*
 * Provides typed creation, lookup and query methods for ListGroupUIConfiguration entities by
 * wrapping a Neo object factory table bound to one ObjectContext. Most methods forward to the
 * generic base implementation and return results typed as ListGroupUIConfiguration.
 * ReplaceEntityList instead goes through the context. The string-based queries first build a
 * Qualifier from a format string and its parameters.
 */
#pragma warning disable
namespace cyviRix.Prm.BusinessObject
{
    
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListGroupUIConfigurationFactory : Neo.Framework.ObjectFactoryTable<ListGroupUIConfiguration>
    {
        
        public ListGroupUIConfigurationFactory(Neo.Core.ObjectContext context) : 
                base(context)
        {
        }
        
        public ListGroupUIConfiguration CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }
        
        /// <summary>
        /// Passes the key to the base ReloadObject rather than to a create or find call.
        /// </summary>
        public ListGroupUIConfiguration ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }
        
        public ListGroupUIConfiguration FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }
        
        public Neo.Core.IEntityObjectList<ListGroupUIConfiguration> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        
        public Neo.Core.IEntityObjectList<ListGroupUIConfiguration> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format builds the query from the format string and its parameters, so this
            // overload and FindWithLimit accept the same query syntax.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        public Neo.Core.IEntityObjectList<ListGroupUIConfiguration> FetchEntityList(string sSPName, params object[] args)
        {
            return base.FindStoredProcedure(sSPName, args);
        }
        
        public Neo.Core.IEntityObjectList<ListGroupUIConfiguration> FindAllObjects()
        {
            return base.FindAllObjects();
        }
        
        public Neo.Core.IEntityObjectList<ListGroupUIConfiguration> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other queries, this one goes through the context and casts its result; a
            // list of any other type makes the cast throw InvalidCastException.
            return (Neo.Core.IEntityObjectList<ListGroupUIConfiguration>)this.Context.ReplaceEntityList(sSPName, args);
        }
        
        public Neo.Core.IEntityObjectList<ListGroupUIConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.FindWithLimit(limit, q);
        }
    }
}
#pragma warning restore
