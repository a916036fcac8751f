using Neo.Core;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class implements methods to get <see cref="ListIcPollingProcessor"/> object data from a relational database. 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListIcPollingProcessorFactory : ObjectFactoryTable<ListIcPollingProcessor>
	{
		/// <summary>
		/// Initializes a new instance of this class for the given <see cref="ObjectContext"/>.
		/// </summary>
		/// <param name="context">The <see cref="ObjectContext"/> this factory instance should use.</param>
		public ListIcPollingProcessorFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Creates a new <see cref="ListIcPollingProcessor"/> object with the given primary key value.
		/// </summary>
		/// <param name="pkvalue">The primary key value. This may be <i>null</i> if your table does not have a primary key or it is an Identity column.</param>
		/// <returns>The new <see cref="ListIcPollingProcessor"/> object.</returns>
		public ListIcPollingProcessor CreateObject(Guid pkvalue) 
		{
			// The cast narrows the base result to the typed entity; another type would throw
			// InvalidCastException.
			return (ListIcPollingProcessor)base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Re-reads this object from the database and updates its field values for for the given primary key.
		/// </summary>
		/// <param name="arg0">The primary key value of this <see cref="ListIcPollingProcessor"/>.</param>
		/// <returns>The re-queried <see cref="ListIcPollingProcessor"/> object.</returns>
		public ListIcPollingProcessor ReplaceObject(Guid arg0)
		{
			// Delegates to ReloadObject, so the cached instance for this key is refreshed from the
			// database.
			return (ListIcPollingProcessor)base.ReloadObject(arg0);
		}

		/// <summary>
		/// Searches for the <see cref="ListIcPollingProcessor"/> object with the given primary key values. A new object will be created if one is not found.
		/// </summary>
		/// <param name="arg0">The primary key value of this <see cref="ListIcPollingProcessor"/>.</param>
		/// <returns>The found or created object.</returns>
		public ListIcPollingProcessor FindObject(Guid arg0)
		{
			// Per the summary, a missing key yields a new object, so null cannot signal absence.
			return (ListIcPollingProcessor)base.FindObject(arg0);
		}

		/// <summary>
		/// Queries the database using the given <see cref="Qualifier"/> object and returns all <see cref="ListIcPollingProcessor"/> objects found.
		/// </summary>
		/// <param name="q">The <see cref="Qualifier"/> object containing the query where clause.</param>
		/// <returns>An <see cref="IEntityObjectList"/> containing the <see cref="ListIcPollingProcessor"/> objects found.</returns>
		public IEntityObjectList<ListIcPollingProcessor> Find(Qualifier q) 
		{
			// The generic base already returns the typed list, so no cast is needed.
			return base.Find(q);
		}

		/// <summary>
		/// Queries the database using the given <see cref="Qualifier"/> format string and returns all <see cref="ListIcPollingProcessor"/> objects found.
		/// </summary>
		/// <param name="qualifierFormat">The format string to be used when creating the <see cref="Qualifier"/> object.</param>
		/// <param name="parameters">The parameters to be substsituted into the qualifier format string with String.Format().</param>
		/// <returns>An <see cref="IEntityObjectList"/> containing the <see cref="ListIcPollingProcessor"/> objects found.</returns>
		public IEntityObjectList<ListIcPollingProcessor> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are substituted by Qualifier.Format, so the format string must use its
			// placeholder syntax.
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
		public IEntityObjectList<ListIcPollingProcessor> FetchEntityList(string sSPName, params object[] args)
		{
			// Assumes the procedure returns rows shaped like ListIcPollingProcessor.
			return (IEntityObjectList<ListIcPollingProcessor>)base.FindStoredProcedure(sSPName, args);
		}
	
		/// <summary>
		/// Returns all <see cref="ListIcPollingProcessor"/> objects having no <see cref="Qualifier"/> object or format string.
		/// </summary>
		/// <returns>An <see cref="IEntityObjectList"/> containing all <see cref="ListIcPollingProcessor"/> objects.</returns>
		public IEntityObjectList<ListIcPollingProcessor> FindAllObjects()
		{
			// Loads every row unfiltered, so cost grows with the table.
			return (IEntityObjectList<ListIcPollingProcessor>)base.FindAllObjects();
		}
		/// <summary>
		/// Executes a query using the given SQL Server stored procedure and returns an <see cref="IEntityObject"/> instance for each row found, replacing any instances that may
		/// already exist in memory with the fetched data.
		/// This is designed for SPs that return multiple rows.
		/// </summary>
		/// <param name="sSPName">A string containing the stored procedure name.</param>
		/// <param name="args">The argument names and values to be passed to the stored procedure, or executed as the SQL statement.</param>
		/// <returns>An <see cref="IEntityObjectList"/> containing an <see cref="IEntityObject"/> for each row returned by the stored procedure/SQL.</returns>
		public IEntityObjectList<ListIcPollingProcessor> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context, so in-memory instances are overwritten by the fetched
			// rows.
			return (IEntityObjectList<ListIcPollingProcessor>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Loads at most limit rows from the table, using the given <see cref="Qualifier"/>.
		/// </summary>
		/// <param name="limit">The maximum number of rows to load from the table using the given <see cref="Qualifier"/>. Maximum value is 2147483647.</param>
		/// <param name="qualifierFormat">The format string to be used when creating the <see cref="Qualifier"/> object.</param>
		/// <param name="parameters">The parameters to be substsituted into the qualifier format string with String.Format().</param>
		/// <returns>An <see cref="IEntityObjectList"/> containing the <see cref="ListIcPollingProcessor"/> objects found.</returns>
		public IEntityObjectList<ListIcPollingProcessor> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Same qualifier as Find; the base applies the row limit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListIcPollingProcessor>)base.FindWithLimit(limit, q);
		}
	}
}
