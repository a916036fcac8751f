using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Auto-generated from table RelFindTableMFU
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelFindTableMFUFactory : ObjectFactoryTable<RelFindTableMFU>
	{
		/// <summary>
		/// Creates new instance of RelFindTableMFUFactory.
		/// </summary>
		/// <param name="context">ObjectContext for new factory.</param>
		public RelFindTableMFUFactory(ObjectContext context) : base(context) { }
		
		/// <summary>
		/// Constructs a new typed EntityObject w/ primary key(s).
		/// </summary>
		/// <param name="pkvalue">Guid for RelFindTableMFUUid.</param>
		/// <exception cref="DuplicateKeyException">The object already exists in the database.</exception>
		public RelFindTableMFU CreateObject(Guid pkvalue)
		{
			// Throws DuplicateKeyException if an object with this key already exists in the
			// database.
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Gets, replaces, or creates an EntityObject instance from the primary key(s).
		/// </summary>
		/// <param name="arg0">Guid for RelFindTableMFUUid.</param>
		public RelFindTableMFU ReplaceObject(Guid arg0)
		{
			// Reloads from the database, replacing any cached instance with the same key.
			return base.ReloadObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Find single instance of RelFindTableMFU with the given primary key(s).
		/// </summary>
		/// <param name="arg0">Guid for RelFindTableMFUUid.</param>
		public RelFindTableMFU FindObject(Guid arg0)
		{
			// The result is null when no row has this key.
			return (RelFindTableMFU)base.FindObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Find all objects with the given qualifier.
		/// </summary>
		/// <param name="q">Selection criteria.</param>
		public IEntityObjectList<RelFindTableMFU> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Find all objects matching the given qualifier.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format string.</param>
		/// <param name="parameters">Parameters to insert into format string.</param>
		public IEntityObjectList<RelFindTableMFU> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are inserted into the format by the qualifier parser, not by string
			// concatenation.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		
		/// <summary>
		/// Get a list of RelFindTableMFU objects containing all rows returned from the given stored procedure. Rows will be loaded into cached objects and coordinated
		/// as if the SP returned a standard DataView of table rows.
		/// </summary>
		/// <param name="sSPName">Database stored procedure name.</param>
		/// <param name="args">Any optional database stored procedure arguments as object array</param>
		public IEntityObjectList<RelFindTableMFU> FetchEntityList(string sSPName, params object[] args)
		{
			// Rows go through the object cache, so entities already loaded are shared with other
			// lists.
			return (IEntityObjectList<RelFindTableMFU>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Find all RelFindTableMFU objects.
		/// </summary>
		public new IEntityObjectList<RelFindTableMFU> FindAllObjects()
		{
			return (IEntityObjectList<RelFindTableMFU>)base.FindAllObjects();
		}

		/// <summary>
		/// Get a list of RelFindTableMFU objects containing all rows returned from the given stored procedure. Rows will not be loaded into cached objects and each entity
		/// in the returned list will be a new instance independent of any others.
		/// </summary>
		/// <param name="sSPName">Database stored procedure name.</param>
		/// <param name="args">Any optional database stored procedure arguments as object array</param>
		public IEntityObjectList<RelFindTableMFU> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Rows bypass the cache; every entity returned is a new instance, independent of other
			// lists.
			return (IEntityObjectList<RelFindTableMFU>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Fetch up to the specified number of records from the database.
		/// </summary>
		/// <param name="limit">The maximum number of records to return from the query.</param>
		/// <param name="qualifierFormat">Qualifier format string.</param>
		/// <param name="parameters">Parameters to insert into format string.</param>
		public IEntityObjectList<RelFindTableMFU> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// At most limit rows are returned; which rows are chosen depends on the query order.
			return (IEntityObjectList<RelFindTableMFU>)base.FindWithLimit(limit, q);
		}
	}
}
