using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
    ///<summary>
    /// It's constructed for data binding purposes.
    /// It is not meant to be used directly.
    ///</summary>
    [ExcludeFromCodeCoverage]
    public  class ViewSuperbillPromisePaymentFactory: ObjectFactoryView<ViewSuperbillPromisePayment>
    {
        ///<summary>
        /// It constructs the <see cref="T:ViewSuperbillPromisePaymentFactory"/> object using the ObjectContext given.
        /// </summary>
        public ViewSuperbillPromisePaymentFactory(ObjectContext context): base(context)
        {
        }

        
        /// <summary>
        ///  Refresh the property InnerObject ensuring that it has the tracked copy 
        /// </summary>
        /// <param primary key properties of the ViewSuperbillPromisePayment entity></params>
        public new ViewSuperbillPromisePayment ReplaceObject(Guid arg0)
        {
            // Re-reads the row for this key so the caller gets the tracked copy rather than a
            // stale one held elsewhere.
            return base.ReloadObject(arg0);
        }
        
        ///<summary>
        /// Finds the <see cref="T:ViewSuperbillPromisePayment"/> object with the specified ID.
        /// </summary>
        /// <param primary key properties of the ViewSuperbillPromisePayment entity></params>
        public new ViewSuperbillPromisePayment FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        ///<summary>
        /// Executes a query for <see cref="T:ViewSuperbillPromisePayment">ViewSuperbillPromisePayment</see> objects using the predicate given.
        ///</summary>
        public new IEntityObjectList<ViewSuperbillPromisePayment> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        ///<summary>
        /// Executes a query for <see cref="T:ViewSuperbillPromisePayment">ViewSuperbillPromisePayment</see> objects using the qualifier format given.
        ///</summary>
        public new IEntityObjectList<ViewSuperbillPromisePayment> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier from the format string and its parameters, then runs the same
            // query path as the Qualifier overload.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        public new IEntityObjectList<ViewSuperbillPromisePayment> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the stored procedure returns rows shaped like this view; any other
            // result shape fails at the cast.
            return (IEntityObjectList<ViewSuperbillPromisePayment>) base.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<ViewSuperbillPromisePayment> FindAllObjects()
        {
            // Loads every row of the view with no filter, so the result grows with the whole view.
            return (IEntityObjectList<ViewSuperbillPromisePayment>) base.FindAllObjects();
        }

        public new IEntityObjectList<ViewSuperbillPromisePayment> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes to the context rather than the factory base, so the fetched rows replace the
            // ones already tracked.
            return (IEntityObjectList<ViewSuperbillPromisePayment>) base.Context.ReplaceEntityList(sSPName, args);
        }
    }
}
