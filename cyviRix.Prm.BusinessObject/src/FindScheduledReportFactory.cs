using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Framework.ExceptionManagement;
using cyviRix.Prm.BusinessObject.Meta;
using cyviRix.Framework.FrameworkInterfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Composes and instantiates FindScheduledReport objects from schema information
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FindScheduledReportFactory : ObjectFactoryView<FindScheduledReport>
    {
        /// <summary>
        /// The factory serves a view, so it only reads rows; every lookup is keyed by the single
        /// Guid column JobScheduleUid.
        /// </summary>
        public FindScheduledReportFactory(ObjectContext context) : base(context) { }


        /// <summary>
        /// Reloads the entity with the specified primary key(s) from the database, replacing the cached copy in the associated ObjectContext.
        /// </summary>
        public FindScheduledReport ReplaceObject(System.Guid arg0)
        {
            // Forces a database read for this key, replacing the cached copy.
            return ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Searches all loaded objects for this object type by primary key(s), and if not found attempts to load it from the database.
        /// </summary>
        public FindScheduledReport FindObject(System.Guid arg0)
        {
            // The context's loaded objects are checked first, so the result may be stale; use
            // ReplaceObject for a fresh read.
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds a list of view objects using the specified expression. Only the <see cref="Neo.Core.Qualifier.WhereAndOrderBy"/> part of the qualifier is used.
        /// </summary>
        /// <returns>A list of view object.</returns>
        public IEntityObjectList<FindScheduledReport> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Finds a list of view objects.
        /// </summary>
        /// <param name="qualifierFormat">The where clause to be used. Syntax is like ADO so use ? as placeholder and provide parameters.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns>A List of view object.</returns>
        public IEntityObjectList<FindScheduledReport> Find(string qualifierFormat, params object[] parameters)
        {
            // The placeholders are filled in order, so the parameters must match the ? marks in
            // count and order.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        /// Calls a stored procedure and returns a list of child objects from the returned values.
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure.</param>
        /// <param name="args">Arguments of the stored procedure.</param>
        /// <returns>List of child objects from the returned values.</returns>
        public IEntityObjectList<FindScheduledReport> FetchEntityList(string sSPName, params Object[] args)
        {
                // The cast assumes the procedure returns FindScheduledReport rows; any other
                // result shape fails at this cast.
                return (IEntityObjectList<FindScheduledReport>)FindStoredProcedure(sSPName, args);
        }

		/// <summary>
		/// Returns all view objects
		/// </summary>
		/// <returns>A list of view object.</returns>
		public IEntityObjectList<FindScheduledReport> FindAllObjects()
		{
			return (IEntityObjectList<FindScheduledReport>)base.FindAllObjects();
		}

    /// <summary>
    /// Calls a stored procedure and returns a list of child objects which have all been reloaded from the database at the point of execution.
    /// </summary>
    /// <param name="sSPName">Name of the stored procedure.</param>
    /// <param name="args">Arguments of the stored procedure.</param>
    /// <returns>List of child objects which have all been reloaded from the database.</returns>
    public IEntityObjectList<FindScheduledReport> ReplaceEntityList(string sSPName, params Object[] args)
    {
       // Goes through the context so every returned row replaces its cached copy.
       return (IEntityObjectList<FindScheduledReport>)((ObjectContext)Context).ReplaceEntityList(sSPName, args);
    }
    }
}
