using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a(n) ListLabSource object's factory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListLabSourceFactory
		: ObjectFactoryTable<ListLabSource>
		{
		/// <summary>
		/// Initializes a new instance of the ListLabSourceFactory class.
		/// </summary>
		/// <param name="context">An ObjectContext to associate this factory with.</param>
		public ListLabSourceFactory (ObjectContext context) : base (context)
			{
			}

		/// <summary>
		/// Creates a new ListLabSource with the given primary key.
		/// </summary>
		/// <param name="pkvalue">The Uid PK value for this ListLabSource.</param>
		/// <returns>A ListLabSource instance.</returns>
		public ListLabSource CreateObject(System.Guid pkvalue)
			{
			// The key is wrapped in a one-element array because the base class takes composite
			// keys.
			return (base.CreateObject(new object [] { pkvalue }));
			}

		/// <summary>
		/// Reloads the ListLabSource with the given primary key from the data source.
		/// </summary>
		/// <param name="arg0">The Uid PK value.</param>
		/// <returns>The reloaded ListLabSource instance.</returns>
		public ListLabSource ReplaceObject(System.Guid arg0)
			{
			// Unlike FindObject, this reads the row again from the data source.
			return (base.ReloadObject(new object [] { arg0 }));
			}

		/// <summary>
		/// Looks up the ListLabSource with the given primary key.
		/// </summary>
		/// <param name="arg0">The Uid PK value.</param>
		/// <returns>The matching ListLabSource instance.</returns>
		public ListLabSource FindObject(System.Guid arg0)
			{
			return (base.FindObject(new object [] { arg0 }));
			}

		/// <summary>
		/// Finds all the ListLabSource matching a qualifier.
		/// </summary>
		/// <param name="q">A search parameter.</param>
		/// <returns>A collection of ListLabSource objects.</returns>
		public IEntityObjectList<ListLabSource> Find(Qualifier q)
			{
			return (base.Find(q));
			}

		/// <summary>
		/// Finds all the ListLabSource matching a formatted qualifier.
		/// </summary>
		/// <param name="qualifierFormat">A format string with {n} placeholders.</param>
		/// <param name="parameters">The values for the placeholders.</param>
		/// <returns>A collection of ListLabSource objects.</returns>
		public IEntityObjectList<ListLabSource> Find(string qualifierFormat, params object [] parameters)
			{
			// The parameters fill the {n} placeholders in qualifierFormat.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (base.Find(q));
			}

		/// <summary>
		/// Gets the ListLabSource objects returned by a stored procedure.
		/// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">The stored procedure arguments.</param>
		/// <returns>A collection of ListLabSource objects.</returns>
		public IEntityObjectList<ListLabSource> FetchEntityList(string sSPName, params object [] args)
			{
			// The cast assumes the stored procedure returns ListLabSource rows.
			return (IEntityObjectList<ListLabSource>) base.FindStoredProcedure(sSPName, args);
			}

		/// <summary>
		/// Returns every ListLabSource.
		/// </summary>
		/// <returns>A collection of ListLabSource objects.</returns>
		public IEntityObjectList<ListLabSource> FindAllObjects()
			{
			return (IEntityObjectList<ListLabSource>) base.FindAllObjects();
			}

		/// <summary>
		/// Replaces the context's ListLabSource objects with those returned by a stored procedure.
		/// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">The stored procedure arguments.</param>
		/// <returns>A collection of ListLabSource objects.</returns>
		public IEntityObjectList<ListLabSource> ReplaceEntityList(string sSPName, params object [] args)
			{
			// This goes through the context, not the factory base, so the context's cached objects
			// of this type are replaced.
			return (IEntityObjectList<ListLabSource>) Context.ReplaceEntityList(sSPName, args);
			}

		/// <summary>
		/// Finds the ListLabSource matching a formatted qualifier, up to a number of rows.
		/// </summary>
		/// <param name="limit">The maximum number of rows.</param>
		/// <param name="qualifierFormat">A format string with {n} placeholders.</param>
		/// <param name="parameters">The values for the placeholders.</param>
		/// <returns>A collection of ListLabSource objects.</returns>
		public IEntityObjectList<ListLabSource> FindWithLimit(int limit, string qualifierFormat, params object [] parameters)
			{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps the number of rows returned for the formatted qualifier.
			return (IEntityObjectList<ListLabSource>) base.FindWithLimit(limit, q);
			}
		}
	}
