using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides methods to create and replace view objects of type ViewRPNMessage.
	/// These methods are to be used by the framework internally, and using something else to replace objects will result in unpredictable behaviour.
	/// Use methods from the <see cref="ViewRPNMessage"/> class instead.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewRPNMessageFactory : ObjectFactoryView<ViewRPNMessage>
	{
        /// <summary>
        /// Creates a factory working in the given context.
        /// </summary>
        public ViewRPNMessageFactory(ObjectContext context)
            : base(context)
		{
		}

		/// <summary>
		/// Replaces an old view object with a new view object loaded from database.
		/// The primary key values given must point to a row that exists in the database, otherwise a NullReferenceException will be thrown.
		/// Any references kept to the old object will be outdated.
		/// Do not call this method directly, use the method <see cref="ViewRPNMessage.ReloadObject"/> instead.
		/// </summary>
		/// <param name="arg0">Primary key value used to load the old row.</param>
		/// <returns>A new view object loaded from the database.</returns>
		public ViewRPNMessage ReplaceObject(System.Guid arg0)
		{
			// The single Guid is wrapped in an array because the base takes key values in
			// primary-key column order.
			return ReloadObject(new object[] {arg0});
		}
        
        /// <summary>
		/// Returns an object of type <see cref="ViewRPNMessage"/> by calling the factories FindObject method with the given parameters.
		/// </summary>
		/// <exception cref="InvalidOperationException">Throws an <see cref="InvalidOperationException"/> if more than one result was returned</exception>
		/// <param name="arg0">Primary key value used to load the old row.</param>
		/// <returns>An object of type <see cref="ViewRPNMessage"/>, which may be null</returns>
		public ViewRPNMessage FindObject(System.Guid arg0)
		{
			// Returns null when no row matches; the base throws InvalidOperationException when
			// more than one row matches.
			return base.FindObject(new Object[] { arg0 });
		}
		
		/// <summary>
		/// Finds a set of ViewRPNMessage objects based on the given qualifier. If no qualifier is specified all objects will be found.
		/// </summary>
		/// <param name="q">The qualifier to use to find the objects.</param>
		/// <returns>A set of ViewRPNMessage objects.</returns>
		public new IEntityObjectList<ViewRPNMessage> Find(Qualifier q)
		{
			// Passing a null qualifier finds every message row.
			return base.Find(q);
		}
        
		/// <summary>
		/// Finds ViewRPNMessage objects based on a given qualifier that is supplied in a string format.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier for objects to find. See the documentation for <see cref="Qualifier.Format"/> for details on how to write this string.</param>
		/// <param name="parameters">Parameters used when parsing the qualifier expression.</param>
		/// <returns>A read-only set of ViewRPNMessage objects.</returns>
		public new IEntityObjectList<ViewRPNMessage> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string is parsed before the query, so a syntax error in it is raised
			// here, before the database is reached.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Returns a list of ViewRPNMessage objects loaded by the given stored procedure.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">The arguments passed to the stored procedure.</param>
		/// <returns>A set of ViewRPNMessage objects.</returns>
		public IEntityObjectList<ViewRPNMessage> FetchEntityList(String sSPName, params object[] args)
		{
			// The procedure's result set must match the message view's columns for the rows to map
			// onto ViewRPNMessage objects.
			return (IEntityObjectList<ViewRPNMessage>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Finds all objects of type ViewRPNMessage in the database.
		/// </summary>
		/// <returns>A set of ViewRPNMessage objects.</returns>
		public IEntityObjectList<ViewRPNMessage> FindAllObjects()
		{
			// Loads the whole view with no filter, so the cost grows with the number of messages.
			return (IEntityObjectList<ViewRPNMessage>)base.FindAllObjects();
		}

        /// <summary>
        /// Entity list as stored procedure parameters
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure.</param>
        /// <param name="args">The arguments passed to the stored procedure.</param>
        /// <returns>The replaced set of ViewRPNMessage objects.</returns>
        public IEntityObjectList<ViewRPNMessage> ReplaceEntityList(String sSPName, params object[] args)
        {
            // Goes through the context rather than the base factory, replacing messages already
            // loaded that have the same keys.
            return (IEntityObjectList<ViewRPNMessage>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
