namespace cyviRix.Prm.BusinessObject
{	
	using System;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;

	/// <summary>
	/// Generated class IcRelTransactedFactory
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IcRelTransactedFactory : ObjectFactoryTable<IcRelTransacted>
	{
		/// <summary>
		/// Class constructor
		/// </summary>
		public IcRelTransactedFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Create a row in the table and load it in the cache.
		///
		/// </summary>
		/// <param name="pkvalue">IcRelTransactedUid</param>
		/// <returns>A IcRelTransacted</returns>
		public IcRelTransacted CreateObject(Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the base factory takes composite
			// keys in column order.
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Replaces an object in the cache with an updated copy.
		/// If the original object doesn"t exist, null is returned.
		///
		/// </summary>
		/// <param name="arg0">IcRelTransactedUid</param>
		/// <returns>a IcRelTransacted</returns>
		public IcRelTransacted ReplaceObject(System.Guid arg0)
		{
			// Per the summary, this reloads the cached copy and returns null if no original
			// exists. The name says Replace, but it calls ReloadObject.
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Find a particular IcRelTransacted in the cache.
		/// This function only fetches data available in the cache, without going back to the database.
		/// Using this function the user may require retrieve objects that are still not persisted in DB.
		/// </summary>
		/// <param name="arg0">IcRelTransactedUid</param>
		/// <returns>a IcRelTransacted</returns>
		public IcRelTransacted FindObject(System.Guid arg0)
		{
			// Looks only in the cache, so an object not yet saved can be found here, and a row
			// that exists only in the database is not found.
			return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Gets a IEntityObjectList of IcRelTransacted as the result of the Qualifier Q execution
		/// </summary>
		/// <param name="q">The qualifier</param>
		public new IEntityObjectList<IcRelTransacted> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Gets a IEntityObjectList of IcRelTransacted from the qualifier string in the format
		/// </summary>
		/// <param name="qualifierFormat">The Qualifier string</param>
		/// <param name="parameters">Parameters for the formatted qualifierString like String.Format</param>
		public IEntityObjectList<IcRelTransacted> Find(string qualifierFormat, params object[] parameters)
		{
			// Placeholders are filled like String.Format. The summary of FindWithLimit says values
			// are passed as parameters when written in braces.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find( q );
		}

		/// <summary>
		/// Gets a IEntityObjectList of IcRelTransacted from the stored procedure named sSPName with the given arguments args.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure</param>
		/// <param name="args">Array of arguments</param>
		public IEntityObjectList<IcRelTransacted> FetchEntityList(string sSPName, params object[] args )
		{
			return (IEntityObjectList<IcRelTransacted>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Gets a IEntityObjectList of IcRelTransacted containing all objects of this type
		/// </summary>
		public new IEntityObjectList<IcRelTransacted> FindAllObjects()
		{
			return (IEntityObjectList<IcRelTransacted>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Executes an SQL statement in the database. It can return the SQL statement itself and a list of IcRelTransacted.
		/// If sSPName starts with SQL_, Context.ExecutingSql = TRUE
		/// Format for arguments is action0, value0/name0, value1/name1....valueN/nameN
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		public IEntityObjectList<IcRelTransacted> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory's base class. Per its summary,
			// a name starting with SQL_ sets Context.ExecutingSql.
			return (IEntityObjectList<IcRelTransacted>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Gets an IEntityObjectList of IcRelTransacted the query must be an SQL query. It is safe (anti-SQL injection) as long as the FindWithLimit qualifier parameters are always surrounded by {}. The SELECT after the FROM must end with TOP {0} if using MSSQL.
		/// </summary>
		/// <param name="limit">Limit result to a specific number</param>
		/// <param name="qualifierFormat">The Qualifier format string</param>
		/// <param name="parameters">Formatted qualifier parameters</param>
		public IEntityObjectList<IcRelTransacted> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit is passed separately from the qualifier. Per the summary, an MSSQL query
			// must end its SELECT with TOP {0}.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<IcRelTransacted>)base.FindWithLimit(limit, q);
		}
	}
}
