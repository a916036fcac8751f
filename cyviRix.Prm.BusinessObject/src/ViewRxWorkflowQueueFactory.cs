/*
 * Loads ViewRxWorkflowQueue entities for one ObjectContext. A single Guid key is wrapped in a
 * one-element object array for the base lookups, and base list results are cast to the typed list
 * interface.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class ViewRxWorkflowQueueFactory : ObjectFactoryView<ViewRxWorkflowQueue>
    {
        public ViewRxWorkflowQueueFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Goes through ReloadObject rather than a lookup, unlike FindObject, which takes the same
        /// one-element key.
        /// </summary>
        public ViewRxWorkflowQueue ReplaceObject(Guid arg0)
        {
            return this.ReloadObject(new object[] { arg0 });
        }

        public new ViewRxWorkflowQueue FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public new IEntityObjectList<ViewRxWorkflowQueue> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ViewRxWorkflowQueue> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier from the format string and its parameters before querying.
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
              return base.Find(qual);
        }

        public IEntityObjectList<ViewRxWorkflowQueue> FetchEntityList(string sSPName, params object[] args)
        {
            // The explicit cast throws InvalidCastException if the base returns a list of some
            // other type.
            return (IEntityObjectList<ViewRxWorkflowQueue>)base.FindStoredProcedure(sSPName, args);
        }
        
        public new IEntityObjectList<ViewRxWorkflowQueue> FindAllObjects()
        {
            return (IEntityObjectList<ViewRxWorkflowQueue>)base.FindAllObjects();
        }

        public IEntityObjectList<ViewRxWorkflowQueue> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Delegates to the context instead of the factory base, passing the procedure name and
            // its arguments unchanged.
            return (IEntityObjectList<ViewRxWorkflowQueue>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
