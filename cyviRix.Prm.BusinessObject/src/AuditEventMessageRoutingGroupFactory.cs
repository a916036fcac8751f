using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory class for database access to the table AuditEventMessageRoutingGroup.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AuditEventMessageRoutingGroupFactory : ObjectFactoryTable<AuditEventMessageRoutingGroup>
	{
		/// <summary>
		/// Constructor taking access to the database
		/// </summary>
		/// <param name="context">Access to the database</param>
		public AuditEventMessageRoutingGroupFactory(global::Neo.Core.ObjectContext context) : base(context) { }

		/// <summary>
		/// Method to create a new object of type AuditEventMessageRoutingGroup for a specified object identifier.
		/// If the object already exists in the database, an exception will be generated.
		/// </summary>
		/// <param name="pkvalue">The identifier for the object</param>
		/// <returns>The new object with the specified identifier.</returns>
		public AuditEventMessageRoutingGroup CreateObject(System.Guid pkvalue)
		{
			// The "as" cast gives null if the base call returns an object of another type.
			return base.CreateObject(pkvalue) as AuditEventMessageRoutingGroup;
		}
		/// <summary>
		/// Method to refresh an object of type AuditEventMessageRoutingGroup for the specified object identifiers from the database
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>Updated object instance</returns>
		public new AuditEventMessageRoutingGroup ReplaceObject(System.Guid arg0)
		{
			// This returns the object as reloaded from the database for the given key.
			return base.ReloadObject(arg0) as AuditEventMessageRoutingGroup;
		}

		/// <summary>
		/// Method to find an object using its identifier. If the object is not
		/// already loaded within the local context, it will be loaded from the database.
		/// </summary>
		/// <returns>The AuditEventMessageRoutingGroup instance or null if the object was not found</returns>
		public new AuditEventMessageRoutingGroup FindObject(System.Guid arg0)
		{
			// The result is null when no row has the given key.
			return base.FindObject( arg0) as AuditEventMessageRoutingGroup;
		}

		/// <summary>
		/// Method to return a list of type AuditEventMessageRoutingGroup filtered by the
		/// criteria specified through the qualifier object.
		/// </summary>
		/// <returns>The filtered list</returns>
		public new IEntityObjectList<AuditEventMessageRoutingGroup> Find(Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<AuditEventMessageRoutingGroup>;
		}
        
		/// <summary>
		/// Method to return a list of type AuditEventMessageRoutingGroup filtered by the
		/// criteria specified through the qualifier format string and parameter list.
		/// </summary>
		/// <param name="qualifierFormat">String that helps format an expression that will evaluate to a qualifier.</param>
		/// <param name="parameters">Parameters that must be applied to the format string.</param>
		/// <returns>The filtered list</returns>
		public IEntityObjectList<AuditEventMessageRoutingGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string is turned into a Qualifier with the parameters filled in before
			// the query runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<AuditEventMessageRoutingGroup>;
		}

		/// <summary>
		///Returns a collection of objects calling a stored procedure. The first
		///parameter is the procedure name followed by the arguments for the procedure.
		///
		///args - arguments to pass to the stored procedure
		///
		///Returns list
		///</summary>
		public IEntityObjectList<AuditEventMessageRoutingGroup> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure name comes first and the remaining arguments are passed to the
			// procedure in order.
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<AuditEventMessageRoutingGroup>;
		}

		/// <summary>
		///Returns a list of all the objects in the database.
		///
		///Returns list
		///</summary>
		public IEntityObjectList<AuditEventMessageRoutingGroup> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<AuditEventMessageRoutingGroup>;
		}
		/// <summary>
		///Calls a stored procedure to return a list of items and then takes these
		///items and refreshes the current entity list.  Therefore, any existing
		///items in the current list which are contained within the new returned list
		///are updated.  Any items in the new list not contained in the current on are
		///added to the current list and any items in the current list no longer
		///contained in the new list are removed.
		///
		///The parameters are the procedure name followed by the arguments
		///for the procedure.
		///
		///args - arguments to pass to the stored procedure.
		///
		///Returns the refreshed list.
		///</summary>
		public IEntityObjectList<AuditEventMessageRoutingGroup> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Items returned by the procedure update matching items already in the context's list,
			// new items are added, and missing ones are removed.
			return base.Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<AuditEventMessageRoutingGroup>;
		}
		/// <summary>
		/// Method to return a list of type AuditEventMessageRoutingGroup with the number of rows from resultset limited as specified in limit parameter.
		/// </summary>
		/// <param name="limit">The number of rows to be retrieved from resultset.</param>
		/// <param name="qualifierFormat">String that helps format an expression that will evaluate to a qualifier.</param>
		/// <param name="parameters">Parameters that must be applied to the format string.</param>
		/// <returns></returns>
		public new IEntityObjectList<AuditEventMessageRoutingGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// No more than the given number of rows is read from the result set.
			return base.FindWithLimit(limit, q) as IEntityObjectList<AuditEventMessageRoutingGroup>; 
		}
	}
}
