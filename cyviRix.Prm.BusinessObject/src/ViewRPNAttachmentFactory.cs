using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides methods to create and replace view objects of type ViewRPNAttachment.
	/// These methods are to be used by the framework internally, and using something else to replace objects will result in unpredictable behaviour.
	/// Use methods from the <see cref="ViewRPNAttachment"/> class instead.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewRPNAttachmentFactory : ObjectFactoryView<ViewRPNAttachment>
	{
        /// <summary>
        /// Creates a factory working in the given context.
        /// </summary>
        public ViewRPNAttachmentFactory(ObjectContext context)
            : base(context)
		{
		}

		/// <summary>
		/// Replaces an old view object with a new view object loaded from database.
		/// The primary key values given must point to a row that exists in the database, otherwise a NullReferenceException will be thrown.
		/// Any references kept to the old object will be outdated.
		/// Do not call this method directly, use the method <see cref="ViewRPNAttachment.ReloadObject"/> instead.
		/// </summary>
		/// <param name="arg0">Primary key value used to load the old row.</param>
		/// <returns>A new view object loaded from the database.</returns>
		public ViewRPNAttachment ReplaceObject(System.Guid arg0)
		{
			// The single Guid is wrapped in an array because the base takes key values in
			// PrimaryKeyColumns order, here only RelAttachmentGroupUid.
			return ReloadObject(new object[] {arg0});
		}
        
        /// <summary>
		/// Returns an object of type <see cref="ViewRPNAttachment"/> by calling the factories FindObject method with the given parameters.
		/// </summary>
		/// <exception cref="InvalidOperationException">Throws an <see cref="InvalidOperationException"/> if more than one result was returned</exception>
		/// <param name="arg0">Primary key value used to load the old row.</param>
		/// <returns>An object of type <see cref="ViewRPNAttachment"/>, which may be null</returns>
		public ViewRPNAttachment FindObject(System.Guid arg0)
		{
			// Returns null when no row matches; the base throws InvalidOperationException when
			// more than one row matches.
			return base.FindObject(new Object[] { arg0 });
		}
		
		/// <summary>
		/// Finds a set of ViewRPNAttachment objects based on the given qualifier. If no qualifier is specified all objects will be found.
		/// </summary>
		/// <param name="q">The qualifier to use to find the objects.</param>
		/// <returns>A set of ViewRPNAttachment objects.</returns>
		public new IEntityObjectList<ViewRPNAttachment> Find(Qualifier q)
		{
			// Passing a null qualifier finds every row in the view.
			return base.Find(q);
		}
        
		/// <summary>
		/// Finds ViewRPNAttachment objects based on a given qualifier that is supplied in a string format.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier for objects to find. See the documentation for <see cref="Qualifier.Format"/> for details on how to write this string.</param>
		/// <param name="parameters">Parameters used when parsing the qualifier expression.</param>
		/// <returns>A read-only set of ViewRPNAttachment objects.</returns>
		public new IEntityObjectList<ViewRPNAttachment> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string is parsed into a Qualifier before the query, so a syntax error in
			// it is raised here, before the database is reached.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Returns a list of ViewRPNAttachment objects loaded by the given stored procedure.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">The arguments passed to the stored procedure.</param>
		/// <returns>A set of ViewRPNAttachment objects.</returns>
		public IEntityObjectList<ViewRPNAttachment> FetchEntityList(String sSPName, params object[] args)
		{
			// The stored procedure must return columns that match this view's schema for the rows
			// to map onto ViewRPNAttachment objects.
			return (IEntityObjectList<ViewRPNAttachment>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Finds all objects of type ViewRPNAttachment in the database.
		/// </summary>
		/// <returns>A set of ViewRPNAttachment objects.</returns>
		public IEntityObjectList<ViewRPNAttachment> FindAllObjects()
		{
			// Loads the whole view with no filter, so the cost grows with the number of rows.
			return (IEntityObjectList<ViewRPNAttachment>)base.FindAllObjects();
		}

        /// <summary>
        /// Entity list as stored procedure parameters
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure.</param>
        /// <param name="args">The arguments passed to the stored procedure.</param>
        /// <returns>The replaced set of ViewRPNAttachment objects.</returns>
        public IEntityObjectList<ViewRPNAttachment> ReplaceEntityList(String sSPName, params object[] args)
        {
            // Goes through the context rather than the base factory, replacing objects already
            // loaded that have the same keys.
            return (IEntityObjectList<ViewRPNAttachment>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
