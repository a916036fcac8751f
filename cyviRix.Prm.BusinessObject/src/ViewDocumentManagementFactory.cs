namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Provides query and creation services for ViewDocumentManagement objects.
    /// <br />
    /// Generated from view <b>ViewDocumentManagement</b> in database.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewDocumentManagementFactory : ObjectFactoryView<ViewDocumentManagement>
    {
        /// <summary>
        /// Construct a new factory in the specified context.
        /// </summary>
        public ViewDocumentManagementFactory(ObjectContext context)
            : base(context)
        {
        }
        
        /// <summary>
        /// Return a newly instantiated object that replaces an existing object with a matching primary key.
        /// </summary>
        public ViewDocumentManagement ReplaceObject(Guid arg0, Guid arg1)
        {
            // Both key parts are needed; the row is reloaded from the store and a new object
            // replaces any cached one with the same key.
            return ReloadObject(new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Return a matching object based on the specified primary key value, or null.
        /// </summary>
        public new ViewDocumentManagement FindObject(Guid arg0, Guid arg1)
        {
            // The return type is narrowed to this entity. The result is null when no row has this
            // pair of keys.
            return base.FindObject(new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Retrieve the set of objects satisfying the specified qualifier.
        /// </summary>
        public IEntityObjectList<ViewDocumentManagement> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Retrieve the set of objects satisfying the specified expression.
        /// </summary>
        public IEntityObjectList<ViewDocumentManagement> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier before the query,
            // so values are passed apart from the expression text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }


        /// <summary>
        /// Retrieve a list of entities from a stored procedure.
        /// </summary>
        public IEntityObjectList<ViewDocumentManagement> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the stored procedure returns rows shaped like this view.
            return (IEntityObjectList<ViewDocumentManagement>)FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Return all the objects.
        /// </summary>
        public new IEntityObjectList<ViewDocumentManagement> FindAllObjects()
        {
            // This loads every row of the view with no filter.
            return (IEntityObjectList<ViewDocumentManagement>)base.FindAllObjects();
        }

        /// <summary>
        /// Retrieve a list of entities from a stored procedure that replaces a set of entities.
        /// </summary>
        public IEntityObjectList<ViewDocumentManagement> ReplaceEntityList(string sSPName, params object[] args)
        {
            // The context replaces any entities already held with the rows from the stored
            // procedure and returns them as this entity's list.
            return (IEntityObjectList<ViewDocumentManagement>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
