/*
 * Gives typed access to ListResponseCode objects in an ObjectContext, with each method forwarding
 * to ObjectFactoryTable or to the context and casting the result to the typed list. Single-key
 * methods wrap the Guid in a one-element array, the argument form the base calls take. The string
 * overloads first build a Qualifier with Qualifier.Format and then search with it.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using Neo.Core;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListResponseCodeFactory : ObjectFactoryTable<ListResponseCode>
    {
        public ListResponseCodeFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }
        
        /// <summary>
        /// Wraps the Guid as the single key value handed to the base CreateObject.
        /// </summary>
        public ListResponseCode CreateObject(System.Guid pkvalue)
        {
            System.Object[] args = new System.Object[] {pkvalue};
            return base.CreateObject(args);
        }
        
        /// <summary>
        /// Forwards to the base ReloadObject with the same one-element key array that FindObject
        /// uses.
        /// </summary>
        public ListResponseCode ReplaceObject(System.Guid arg0)
        {
            System.Object[] args = new System.Object[] { arg0 };
            return base.ReloadObject(args);
        }
        
        public  ListResponseCode FindObject(System.Guid arg0)
        {
            System.Object[] args = new System.Object[] { arg0 };
            return  base.FindObject(args);
        }
        
        public  Neo.Core.IEntityObjectList<ListResponseCode> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        
        public  Neo.Core.IEntityObjectList<ListResponseCode> Find(string qualifierFormat, params System.Object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return  this.Find(qualifier);
        }
        
        /// <summary>
        /// Runs the named stored procedure with the given arguments through the base class and
        /// casts its result to the typed list.
        /// </summary>
        public  Neo.Core.IEntityObjectList<ListResponseCode> FetchEntityList(string sSPName, params System.Object[] args)
        {
            return  (Neo.Core.IEntityObjectList<ListResponseCode>) base.FindStoredProcedure(sSPName, args);
        }
        
        public  Neo.Core.IEntityObjectList<ListResponseCode> FindAllObjects()
        {
            return  (Neo.Core.IEntityObjectList<ListResponseCode>) base.FindAllObjects();
        }
        
        /// <summary>
        /// Goes to the context rather than the factory base, and casts whatever list the context
        /// returns.
        /// </summary>
        public  Neo.Core.IEntityObjectList<ListResponseCode> ReplaceEntityList(string sSPName, params System.Object[] args)
        {
            return  (Neo.Core.IEntityObjectList<ListResponseCode>) this.Context.ReplaceEntityList(sSPName, args);
        }
        
        public  Neo.Core.IEntityObjectList<ListResponseCode> FindWithLimit(int limit, string qualifierFormat, params System.Object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            // Calls the Qualifier overload of FindWithLimit reached through the base class; the
            // limit is passed on unchanged.
            return  (Neo.Core.IEntityObjectList<ListResponseCode>) this.FindWithLimit(limit, qualifier);
        }
    }
}
