/*
 * Gives typed access to ListSmartChartActionType objects in an ObjectContext by forwarding each
 * call to ObjectFactoryTable or to the context and casting the result. Key-based methods take one
 * Guid and pass it as a one-element argument array. Methods that take a qualifier format string
 * build a Qualifier with Qualifier.Format first, so parsing happens before any search runs.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using Neo.Core;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListSmartChartActionTypeFactory : ObjectFactoryTable<ListSmartChartActionType>
    {
        public ListSmartChartActionTypeFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }
        
        /// <summary>
        /// The Guid becomes the only element of the argument array given to the base CreateObject.
        /// </summary>
        public ListSmartChartActionType CreateObject(System.Guid pkvalue)
        {
            System.Object[] args = new System.Object[] {pkvalue};
            return base.CreateObject(args);
        }
        
        /// <summary>
        /// Forwards to the base ReloadObject rather than a create call, using the same one-element
        /// key array.
        /// </summary>
        public ListSmartChartActionType ReplaceObject(System.Guid arg0)
        {
            System.Object[] args = new System.Object[] { arg0 };
            return base.ReloadObject(args);
        }
        
        public  ListSmartChartActionType FindObject(System.Guid arg0)
        {
            System.Object[] args = new System.Object[] { arg0 };
            return  base.FindObject(args);
        }
        
        public  Neo.Core.IEntityObjectList<ListSmartChartActionType> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Formats the string and parameters into a Qualifier, then reuses the Qualifier overload
        /// above.
        /// </summary>
        public  Neo.Core.IEntityObjectList<ListSmartChartActionType> Find(string qualifierFormat, params System.Object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return  this.Find(qualifier);
        }
        
        /// <summary>
        /// Passes the stored procedure name and its arguments to the base FindStoredProcedure and
        /// casts the result to the typed list.
        /// </summary>
        public  Neo.Core.IEntityObjectList<ListSmartChartActionType> FetchEntityList(string sSPName, params System.Object[] args)
        {
            return  (Neo.Core.IEntityObjectList<ListSmartChartActionType>) base.FindStoredProcedure(sSPName, args);
        }
        
        public  Neo.Core.IEntityObjectList<ListSmartChartActionType> FindAllObjects()
        {
            return  (Neo.Core.IEntityObjectList<ListSmartChartActionType>) base.FindAllObjects();
        }
        
        /// <summary>
        /// Goes through the context instead of the factory base; the cast assumes the context
        /// returns a list of this type.
        /// </summary>
        public  Neo.Core.IEntityObjectList<ListSmartChartActionType> ReplaceEntityList(string sSPName, params System.Object[] args)
        {
            return  (Neo.Core.IEntityObjectList<ListSmartChartActionType>) this.Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// Builds the Qualifier, then calls the Qualifier overload of FindWithLimit from the base
        /// class with the limit unchanged.
        /// </summary>
        public  Neo.Core.IEntityObjectList<ListSmartChartActionType> FindWithLimit(int limit, string qualifierFormat, params System.Object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return  (Neo.Core.IEntityObjectList<ListSmartChartActionType>) this.FindWithLimit(limit, qualifier);
        }
    }
}
