using System;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Object factory class for AR_ViewTransactionsByPayerCredit.
    /// Provides GetUsingSomeField methods and other such methods. This class may not be subclassed.
    /// You can subclass the AR_ViewTransactionsByPayerCredit expanded object by adding methods to it
    /// rather than subclassing this object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_ViewTransactionsByPayerCreditFactory : ObjectFactoryView<AR_ViewTransactionsByPayerCredit>
    {
        /// <summary>Constructor</summary>
        public AR_ViewTransactionsByPayerCreditFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Retrieves the matching AR_ViewTransactionsByPayerCredit object, reloading it from the database.
        /// </summary>
        /// <param name="arg0">the arg0</param>
        public AR_ViewTransactionsByPayerCredit ReplaceObject(System.Guid arg0)
        {
            // The one Guid becomes the whole key array, so this view is keyed on a single column.
            // The row is fetched from the database again, not taken from what is cached.
            return this.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Retrieves the first matching AR_ViewTransactionsByPayerCredit object, or null if no match is found.
        /// </summary>
        /// <param name="arg0">the arg0</param>
        public AR_ViewTransactionsByPayerCredit FindObject(System.Guid arg0)
        {
            // Gives null, not an exception, when no row matches the key.
            return base.FindObject(new Object[] { arg0 });
        }

        /// <summary>
        /// Returns an IEntityObjectList that represents all of the rows from the
        /// Oracle view AR_ViewTransactionsByPayerCredit which satisfy the qualifier q.
        /// </summary>
        public IEntityObjectList<AR_ViewTransactionsByPayerCredit> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Returns an IEntityObjectList that represents all of the rows from the AR_ViewTransactionsByPayerCredit db view which satisfy the qualifier.
        /// </summary>
        public IEntityObjectList<AR_ViewTransactionsByPayerCredit> Find(String qualifierFormat, params object[] parameters)
        {
            // The placeholders {0}, {1} and so on in qualifierFormat refer to parameters by
            // position and are zero-based, so the count of arguments must match the highest index
            // used plus one.
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Returns a result set based upon an Oracle package and function.  The SPName must be provided in the
        /// form package.function.
        /// </summary>
        public IEntityObjectList<AR_ViewTransactionsByPayerCredit> FetchEntityList(String sSPName, params object[] args)
        {
            // sSPName must take the form package.function. The cast assumes that the procedure's
            // rows map onto this view.
            return (IEntityObjectList<AR_ViewTransactionsByPayerCredit>)this.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns an IEntityObjectList that represents all of the rows from the 
        /// ViewTransactionsByPayerCredit db view.
        /// </summary>
        public IEntityObjectList<AR_ViewTransactionsByPayerCredit> FindAllObjects()
        {
            // Loads every row of the view, with no filter applied.
            return (IEntityObjectList<AR_ViewTransactionsByPayerCredit>)base.FindAllObjects();
        }

        /// <summary>
        /// Returns a result set based upon an Oracle package and function, and then refreshes this set with information that could stale in this ORM layer.
        /// </summary>
        public IEntityObjectList<AR_ViewTransactionsByPayerCredit> ReplaceEntityList(String sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through Context.ReplaceEntityList so that objects
            // already held in the context are refreshed from the result rather than kept stale.
            return (IEntityObjectList<AR_ViewTransactionsByPayerCredit>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
