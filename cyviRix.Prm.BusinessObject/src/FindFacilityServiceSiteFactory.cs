using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Composes and instantiates FindFacilityServiceSite objects from schema information
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FindFacilityServiceSiteFactory : ObjectFactoryView<FindFacilityServiceSite>
    {
        /// <summary>
        /// The factory serves a view, so it only reads rows; every lookup is keyed by the single
        /// Guid column ServiceSiteUid.
        /// </summary>
        public FindFacilityServiceSiteFactory(ObjectContext context) : base(context) { }


        /// <summary>
        /// Reloads the entity with the specified primary key(s) from the database, replacing the cached copy in the associated ObjectContext.
        /// </summary>
        public FindFacilityServiceSite ReplaceObject(System.Guid arg0)
        {
            // The key is wrapped in a one-element array because the base lookup takes keys in
            // PrimaryKeyColumns order; a composite key would need one entry per column in that
            // order.
            return ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Searches all loaded objects for this object type by primary key(s), and if not found attempts to load it from the database.
        /// </summary>
        public FindFacilityServiceSite FindObject(System.Guid arg0)
        {
            // The context's loaded objects are checked first, so a row changed in the database
            // since it was loaded is returned stale; use ReplaceObject to force a fresh read.
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds a list of view objects using the specified expression. Only the <see cref="Neo.Core.Qualifier.WhereAndOrderBy"/> part of the qualifier is used.
        /// </summary>
        /// <returns>A list of view object.</returns>
        public IEntityObjectList<FindFacilityServiceSite> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Finds a list of view objects.
        /// </summary>
        /// <param name="qualifierFormat">The where clause to be used. Syntax is like ADO so use ? as placeholder and provide parameters.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns>A List of view object.</returns>
        public IEntityObjectList<FindFacilityServiceSite> Find(string qualifierFormat, params object[] parameters)
        {
            // The placeholders are filled in order, so the count and order of parameters must
            // match the ? marks in qualifierFormat.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        /// Calls a stored procedure and returns a list of child objects from the returned values.
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure.</param>
        /// <param name="args">Arguments of the stored procedure.</param>
        /// <returns>List of child objects from the returned values.</returns>
        public IEntityObjectList<FindFacilityServiceSite> FetchEntityList(string sSPName, params Object[] args)
        {
                // The cast assumes the procedure's result set maps to FindFacilityServiceSite
                // rows; a procedure returning another shape fails at this cast.
                return (IEntityObjectList<FindFacilityServiceSite>)FindStoredProcedure(sSPName, args);
        }

		/// <summary>
		/// Returns all view objects
		/// </summary>
		/// <returns>A list of view object.</returns>
		public IEntityObjectList<FindFacilityServiceSite> FindAllObjects()
		{
			return (IEntityObjectList<FindFacilityServiceSite>)base.FindAllObjects();
		}

    /// <summary>
    /// Calls a stored procedure and returns a list of child objects which have all been reloaded from the database at the point of execution.
    /// </summary>
    /// <param name="sSPName">Name of the stored procedure.</param>
    /// <param name="args">Arguments of the stored procedure.</param>
    /// <returns>List of child objects which have all been reloaded from the database.</returns>
    public IEntityObjectList<FindFacilityServiceSite> ReplaceEntityList(string sSPName, params Object[] args)
    {
       // Unlike FetchEntityList, this goes through the context so every returned row replaces its
       // cached copy.
       return (IEntityObjectList<FindFacilityServiceSite>)((ObjectContext)Context).ReplaceEntityList(sSPName, args);
    }
    }
}
