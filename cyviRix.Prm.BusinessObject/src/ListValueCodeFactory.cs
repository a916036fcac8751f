/*
 * Gives typed access to ListValueCode entities in an ObjectContext by forwarding each call to
 * ObjectFactoryTable and returning the result as ListValueCode or
 * IEntityObjectList<ListValueCode>. Lookups by Guid key, by Qualifier, by formatted qualifier
 * string, by stored procedure name, or with a row limit all end in base-class calls.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    
    
    [ExcludeFromCodeCoverageAttribute()]
    public class ListValueCodeFactory : Neo.Framework.ObjectFactoryTable<ListValueCode>
    {
        
        public ListValueCodeFactory(Neo.Core.ObjectContext context) : 
                base(context)
        {
        }
        
        public ListValueCode CreateObject(System.Guid pkvalue)
        {
            return  base.CreateObject(pkvalue);
        }
        
        /// <summary>
        /// Forwards to the base ReloadObject for the given key.
        /// </summary>
        public ListValueCode ReplaceObject(System.Guid arg0)
        {
            return  base.ReloadObject(arg0);
        }       
        public ListValueCode FindObject(System.Guid arg0)
        {
            return  base.FindObject(arg0);
        }
        
        public IEntityObjectList<ListValueCode> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Builds the Qualifier from the format string and parameters with Qualifier.Format, then
        /// searches as Find(Qualifier) does.
        /// </summary>
        public IEntityObjectList<ListValueCode> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            
            return base.Find(q);
        }
        
        public IEntityObjectList<ListValueCode> FetchEntityList(string sSPName, params object[] args)
        {
            return ((IEntityObjectList<ListValueCode>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public IEntityObjectList<ListValueCode> FindAllObjects()
        {
            return ((IEntityObjectList<ListValueCode>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Calls the context's ReplaceEntityList rather than a factory method, passing the stored
        /// procedure name and arguments through.
        /// </summary>
        public IEntityObjectList<ListValueCode> ReplaceEntityList(string sSPName, params object[] args)
        {
            return ((IEntityObjectList<ListValueCode>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
        
        public IEntityObjectList<ListValueCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return ((IEntityObjectList<ListValueCode>)(base.FindWithLimit(limit, q)));
        }
    }
}
