using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// ViewSenderDirectAddress Factory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSenderDirectAddressFactory : ObjectFactoryView<ViewSenderDirectAddress>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewSenderDirectAddressFactory"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public ViewSenderDirectAddressFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Reloads the object.
        /// </summary>
        /// <param name="arg0">The arg0.</param>
        public ViewSenderDirectAddress ReplaceObject(System.Guid arg0)
        {
            // Reloads by primary key, so arg0 is the RelSenderDirectAddressUid and is the only key
            // element.
            return ReloadObject(new object[] {arg0});
        }

        /// <summary>
        /// Finds the object.
        /// </summary>
        /// <param name="arg0">The arg0.</param>
        public ViewSenderDirectAddress FindObject(System.Guid arg0)
        {
            // Lookup by the single Guid key. The result for a missing key depends on the base
            // FindObject.
            return FindObject(new object[] {arg0});
        }

        /// <summary>
        /// Executes a query using the parameters of the qualifier.
        /// </summary>
        /// <param name="q">The q.</param>
        public IEntityObjectList<ViewSenderDirectAddress> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Parses the format and calls Find().
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format.</param>
        /// <param name="parameters">The parameters.</param>
        public IEntityObjectList<ViewSenderDirectAddress> Find(string qualifierFormat, params object[] parameters)
        {
            // The format is parsed into a Qualifier first, so a malformed format fails before any
            // query runs.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters );
            return base.Find(q);
        }

        /// <summary>
        /// Finds the entity list.
        /// </summary>
        /// <param name="sSPName">Name of the S SP.</param>
        /// <param name="args">The args.</param>
        public IEntityObjectList<ViewSenderDirectAddress> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure, and its result set must match this view's columns.
            return (IEntityObjectList<ViewSenderDirectAddress>)base.FindStoredProcedure( sSPName, args );
        }

        /// <summary>
        /// Returns all objects in the database.
        /// </summary>
        public IEntityObjectList<ViewSenderDirectAddress> FindAllObjects()
        {
            // Returns every row of the view without a filter, which can be large.
            return (IEntityObjectList<ViewSenderDirectAddress>)base.FindAllObjects();
        }

        /// <summary>
        /// Replaces the entity list.
        /// </summary>
        /// <param name="sSPName">Name of the S SP.</param>
        /// <param name="args">The args.</param>
        public IEntityObjectList<ViewSenderDirectAddress> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through Context.ReplaceEntityList, so loaded
            // entities are replaced by the procedure's rows.
            return (IEntityObjectList<ViewSenderDirectAddress>)Context.ReplaceEntityList(sSPName, args );
        }
    }
}
