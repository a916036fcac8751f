using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The factory object to create and find ListDisclosureReason objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDisclosureReasonFactory : ObjectFactoryTable<ListDisclosureReason>
	{
		#region construction
		
		/// <summary>
		/// Initializes a new instance of the ListDisclosureReasonFactory class.
		/// </summary>
		public ListDisclosureReasonFactory(ObjectContext context) : base(context)
		{}

		#endregion
		
		#region new operators
		
		/// <summary>
		/// Creates a new ListDisclosureReason object and associates it with this factory.
		/// </summary>
		public ListDisclosureReason CreateObject(System.Guid pkvalue) { return base.CreateObject(new object[]{ pkvalue}); }

		/// <summary>
		/// Reloads a ListDisclosureReason object from the database and associates it with this factory.
		/// </summary>
		public ListDisclosureReason ReplaceObject(System.Guid arg0) { return base.ReloadObject(new object[]{ arg0}); }

		/// <summary>
		/// Finds a single ListDisclosureReason object from the database with the primary key value provided as a parameter.
		/// </summary>
		public new ListDisclosureReason FindObject(System.Guid arg0) { return base.FindObject(new object[]{ arg0}); }

		#endregion

		#region find operators
		/// <summary>
		/// Query the database with a Neo Qualifier (performs a 'SELECT WHERE' on the database).
		/// </summary>
		public IEntityObjectList<ListDisclosureReason> Find(Neo.Core.Qualifier q)
		{
			// Runs a SELECT on the database and does not search objects already held in memory.
			return base.Find(q);
		}

		/// <summary>
		/// Query the database with expression language syntax (performs a 'SELECT WHERE' on the database).
		/// </summary>
		public IEntityObjectList<ListDisclosureReason> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are combined into a Neo Qualifier before the
			// query runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		#endregion

		#region generic sql operators
		/// <summary>
		/// Query the database using Stored Procedure
		/// </summary>
		public IEntityObjectList<ListDisclosureReason> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return rows shaped like this table for the cast to
			// succeed.
			return (IEntityObjectList<ListDisclosureReason>)FindStoredProcedure(sSPName, args);
		}
		#endregion
		#region convenience determinator operators
		/// <summary>
		/// Returns all objects in table.
		/// </summary>
		public IEntityObjectList<ListDisclosureReason> FindAllObjects()
		{
			return (IEntityObjectList<ListDisclosureReason>)base.FindAllObjects();
		}
		#endregion
		#region overridden methods
		
		/// <summary>
		/// Queries the database using a stored procedure, returning ListDisclosureReason objects.
		/// </summary>
		public IEntityObjectList<ListDisclosureReason> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Rows from the procedure replace the matching objects in the context instead of only
			// being added to it.
			return (IEntityObjectList<ListDisclosureReason>)Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Query the database with expression language syntax, applying the specified limit.
		/// </summary>
		public IEntityObjectList<ListDisclosureReason> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many rows the query returns.
			return (IEntityObjectList<ListDisclosureReason>)FindWithLimit(limit, q);
		}
		#endregion
	}
}
