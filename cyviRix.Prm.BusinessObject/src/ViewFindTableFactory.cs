namespace cyviRix.Prm.BusinessObject
{
    using System;

    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    ///     Summary description for ObjectFactory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindTableFactory : ObjectFactoryView<ViewFindTable>
    {
        /// <summary>
        ///     Creates an Object Factory tied to a given context.
        /// </summary>
        /// <param name="context">The context you are working with.</param>
        public ViewFindTableFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        ///     Force the factory to reload this object from the database
        ///     while replacing the given object.
        /// </summary>
        /// <param name="arg0">The key of the object.</param>
        public ViewFindTable ReplaceObject(Guid arg0)
        {
            // Reloads the row with this FindTableUid from the database, replacing the copy the
            // context holds.
            return ReloadObject(arg0);
        }

        /// <summary>
        ///     Finds a object given by it's key parameters.
        /// </summary>
        public ViewFindTable FindObject(Guid arg0)
        {
            // The single Guid is wrapped in an array because the base lookup takes one value per
            // primary key column, and FindTableUid is the only one.
            return base.FindObject(new object[] {arg0});
        }


        #region Extended Implementation

        /// <summary>
        ///     Finds an object in the database based on the qualifier and
        ///     the Context's Dirty Store.
        /// </summary>
        /// <param name="q">The qualifier</param>
        /// <returns>The found object</returns>
        public IEntityObjectList<ViewFindTable> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        ///     Finds dataObjects using a format string and its parameters
        /// </summary>
        /// <param name="qualifierFormat">Qualifierformat ala Qualifier.Format</param>
        /// <param name="parameters">Parameters for the format string</param>
        /// <returns>A dataObjectList containing the found objects.</returns>
        public IEntityObjectList<ViewFindTable> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier here, so the query
            // is built from it rather than from joined text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        public IEntityObjectList<ViewFindTable> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure must return rows shaped like this view; the result is cast to
            // the typed list.
            return (IEntityObjectList<ViewFindTable>) FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ViewFindTable> FindAllObjects()
        {
            return (IEntityObjectList<ViewFindTable>) base.FindAllObjects();
        }

        public IEntityObjectList<ViewFindTable> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory, so entities already loaded are
            // replaced by the procedure's rows.
            return (IEntityObjectList<ViewFindTable>) Context.ReplaceEntityList(sSPName, args);
        }

        #endregion
    }
}
