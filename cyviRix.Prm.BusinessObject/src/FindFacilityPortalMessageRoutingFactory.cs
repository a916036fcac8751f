using System;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	#region FindFacilityPortalMessageRouting ObjectFactoryView

	/// <summary>
	/// This factory class provides all specific new, replace and find methods
	/// for entity object of type FindFacilityPortalMessageRouting.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FindFacilityPortalMessageRoutingFactory : ObjectFactoryView<FindFacilityPortalMessageRouting>
	{
		#region Public Instance Constructors

		/// <summary>
		/// Provides base class constructor for this factory object.
		/// </summary>
		public FindFacilityPortalMessageRoutingFactory(ObjectContext context): base(context)
		{ }
		#endregion


		#region Public Instance Methods (basic operations)
		/// <summary>
		/// Attempts to replace an object in the database or context with a new object
		/// of type FindFacilityPortalMessageRouting built from all parameters. Returns a <see cref="FindFacilityPortalMessageRouting">FindFacilityPortalMessageRouting</see> object.
		/// Remark: the PK value may not be NULL.
		/// </summary>
		public FindFacilityPortalMessageRouting ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this method reloads the row by key from the database and
			// overwrites the context copy.
			return (FindFacilityPortalMessageRouting) base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Attempts to find an <see cref="FindFacilityPortalMessageRouting">FindFacilityPortalMessageRouting</see> object with the given primary
		/// key arguments arg0 in database or context. Returns null if not found, no exception is thrown.
		/// </summary>
		public FindFacilityPortalMessageRouting FindObject(System.Guid arg0)
		{
			// Returns null when no row matches the key, rather than throwing.
			return (FindFacilityPortalMessageRouting) base.FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Finds all objects of type FindFacilityPortalMessageRouting using the <paramref name="q"/> to filter the results
		/// Qualifier syntax.
		/// </summary>
		new public IEntityObjectList<FindFacilityPortalMessageRouting> Find(Neo.Core.Qualifier q)
		{
			return (IEntityObjectList<FindFacilityPortalMessageRouting>) base.Find(q);
		}

		/// <summary>
		/// Finds all objects of type FindFacilityPortalMessageRouting using a new <see cref="Qualifier"/>
		/// constructed from the qualifier format and the parameter order.
		/// Qualifier syntax.
		/// </summary>
		public IEntityObjectList<FindFacilityPortalMessageRouting> Find(string qualifierFormat, params object[] parameters)
		{
			// The format placeholders are bound positionally to parameters, in order.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<FindFacilityPortalMessageRouting>) base.Find(q);
		}

		#endregion

		#region Public Instance Methods (stored procedures, functions and domain queries)

		/// <summary>
		/// Returns a list of objects that represent rows of the given stored procedure's result set.
		/// The stored procedure should be defined to take one input param the user's security context.
		/// </summary>
		public IEntityObjectList<FindFacilityPortalMessageRouting> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the procedure's result set matches this view's columns.
			return (IEntityObjectList<FindFacilityPortalMessageRouting>) FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all objects with using a stored procedure for the query.
		/// </summary>
		public IEntityObjectList<FindFacilityPortalMessageRouting> FindAllObjects()
		{
			return (IEntityObjectList<FindFacilityPortalMessageRouting>) base.FindAllObjects();
		}

		/// <summary>
		/// This is an experimental method.
		/// </summary>
		public IEntityObjectList<FindFacilityPortalMessageRouting> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Delegates directly to the context, so results replace whatever objects the context
			// holds.
			return (IEntityObjectList<FindFacilityPortalMessageRouting>) Context.ReplaceEntityList(sSPName, args);
		}

		#endregion

	}
	#endregion
}
