using Neo.Core;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class implements methods to get <see cref="ListIcDeleteProcessor"/> object data from a relational database. 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListIcDeleteProcessorFactory : ObjectFactoryTable<ListIcDeleteProcessor>
	{
		/// <summary>
		/// Initializes a new instance of this class for the given <see cref="ObjectContext"/>.
		/// </summary>
		/// <param name="context">The <see cref="ObjectContext"/> this factory instance should use.</param>
		public ListIcDeleteProcessorFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Creates a new <see cref="ListIcDeleteProcessor"/> object with the given primary key value.
		/// </summary>
		/// <param name="pkvalue">The primary key value. This may be <i>null</i> if your table does not have a primary key or it is an Identity column.</param>
		/// <returns>The new <see cref="ListIcDeleteProcessor"/> object.</returns>
		public ListIcDeleteProcessor CreateObject(Guid pkvalue) 
		{
			// The cast only narrows the base result to the typed entity; a base result of another
			// type throws InvalidCastException here.
			return (ListIcDeleteProcessor)base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Re-reads this object from the database and updates its field values for for the given primary key.
		/// </summary>
		/// <param name="arg0">The primary key value of this <see cref="ListIcDeleteProcessor"/>.</param>
		/// <returns>The re-queried <see cref="ListIcDeleteProcessor"/> object.</returns>
		public ListIcDeleteProcessor ReplaceObject(Guid arg0)
		{
			// Named Replace but delegates to ReloadObject, so the in-memory instance for this key
			// is refreshed from the database rather than swapped for a detached copy.
			return (ListIcDeleteProcessor)base.ReloadObject(arg0);
		}

		/// <summary>
		/// Searches for the <see cref="ListIcDeleteProcessor"/> object with the given primary key values. A new object will be created if one is not found.
		/// </summary>
		/// <param name="arg0">The primary key value of this <see cref="ListIcDeleteProcessor"/>.</param>
		/// <returns>The found or created object.</returns>
		public ListIcDeleteProcessor FindObject(Guid arg0)
		{
			// Per the summary, a missing key yields a newly created object rather than null, so
			// callers cannot test the result for null to detect absence.
			return (ListIcDeleteProcessor)base.FindObject(arg0);
		}

		/// <summary>
		/// Queries the database using the given <see cref="Qualifier"/> object and returns all <see cref="ListIcDeleteProcessor"/> objects found.
		/// </summary>
		/// <param name="q">The <see cref="Qualifier"/> object containing the query where clause.</param>
		/// <returns>An <see cref="IEntityObjectList"/> containing the <see cref="ListIcDeleteProcessor"/> objects found.</returns>
		public IEntityObjectList<ListIcDeleteProcessor> Find(Qualifier q) 
		{
			// No cast is needed because the generic base already returns the typed list.
			return base.Find(q);
		}

		/// <summary>
		/// Queries the database using the given <see cref="Qualifier"/> format string and returns all <see cref="ListIcDeleteProcessor"/> objects found.
		/// </summary>
		/// <param name="qualifierFormat">The format string to be used when creating the <see cref="Qualifier"/> object.</param>
		/// <param name="parameters">The parameters to be substsituted into the qualifier format string with String.Format().</param>
		/// <returns>An <see cref="IEntityObjectList"/> containing the <see cref="ListIcDeleteProcessor"/> objects found.</returns>
		public IEntityObjectList<ListIcDeleteProcessor> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are substituted into the format string by the qualifier parser, so the
			// format must use the placeholder syntax Qualifier.Format expects.
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Executes a query using the given SQL Server stored procedure and returns an <see cref="IEntityObject"/> instance for each row found.
		/// This is designed for SPs that return multiple rows.
		/// </summary>
		/// <param name="sSPName">A string containing the stored procedure name.</param>
		/// <param name="args">The argument names and values to be passed to the stored procedure, or executed as the SQL statement.</param>
		/// <returns>An <see cref="IEntityObjectList"/> containing an <see cref="IEntityObject"/> for each row returned by the stored procedure/SQL.</returns>
		public IEntityObjectList<ListIcDeleteProcessor> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the procedure returns rows shaped like ListIcDeleteProcessor; rows
			// of another shape do not become this entity type.
			return (IEntityObjectList<ListIcDeleteProcessor>)base.FindStoredProcedure(sSPName, args);
		}
	
		/// <summary>
		/// Returns all <see cref="ListIcDeleteProcessor"/> objects having no <see cref="Qualifier"/> object or format string.
		/// </summary>
		/// <returns>An <see cref="IEntityObjectList"/> containing all <see cref="ListIcDeleteProcessor"/> objects.</returns>
		public IEntityObjectList<ListIcDeleteProcessor> FindAllObjects()
		{
			// Loads every row with no filter, so the result grows with the whole table.
			return (IEntityObjectList<ListIcDeleteProcessor>)base.FindAllObjects();
		}
		/// <summary>
		/// Executes a query using the given SQL Server stored procedure and returns an <see cref="IEntityObject"/> instance for each row found, replacing any instances that may
		/// already exist in memory with the fetched data.
		/// This is designed for SPs that return multiple rows.
		/// </summary>
		/// <param name="sSPName">A string containing the stored procedure name.</param>
		/// <param name="args">The argument names and values to be passed to the stored procedure, or executed as the SQL statement.</param>
		/// <returns>An <see cref="IEntityObjectList"/> containing an <see cref="IEntityObject"/> for each row returned by the stored procedure/SQL.</returns>
		public IEntityObjectList<ListIcDeleteProcessor> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, so existing in-memory
			// instances are overwritten by the fetched data.
			return (IEntityObjectList<ListIcDeleteProcessor>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Loads at most limit rows from the table, using the given <see cref="Qualifier"/>.
		/// </summary>
		/// <param name="limit">The maximum number of rows to load from the table using the given <see cref="Qualifier"/>. Maximum value is 2147483647.</param>
		/// <param name="qualifierFormat">The format string to be used when creating the <see cref="Qualifier"/> object.</param>
		/// <param name="parameters">The parameters to be substsituted into the qualifier format string with String.Format().</param>
		/// <returns>An <see cref="IEntityObjectList"/> containing the <see cref="ListIcDeleteProcessor"/> objects found.</returns>
		public IEntityObjectList<ListIcDeleteProcessor> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Builds the same qualifier as Find; the limit is applied separately by the base.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListIcDeleteProcessor>)base.FindWithLimit(limit, q);
		}
	}
}
