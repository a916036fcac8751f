namespace cyviRix.Prm.BusinessObject
{
	using System;

	using Neo.Core;
	using Neo.Core.Util;

	using Neo.Framework;
	
	/// <summary>
	/// ObjectFactory for UIConfigurationHistoryData.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class UIConfigurationHistoryDataFactory : ObjectFactoryTable<UIConfigurationHistoryData>
	{
		#region Types

		#region type=pattern
		public UIConfigurationHistoryDataFactory(Neo.Core.ObjectContext context) : base (context)
		{
		}
		#endregion
		#endregion

		#region Public Methods

		#region name=CreateObject
		/// <summary>
		/// Creates a new row and inserts it in the database when context.SaveChanges
		/// is called. All attributes in the primary key must be populated, any other
		/// attribute already has a default value.
		/// </summary>
		/// <returns>An updateable object linked to the row.</returns>
	public UIConfigurationHistoryData CreateObject(System.Guid pkvalue)
		{
			// The caller supplies the key Guid here, whereas the map's initializer generates one.
			return base.CreateObject(pkvalue);
		}
		#endregion
		#region name=ReplaceObject
		/// <summary>
		/// Replaces an object in the cache with another that loaded from the database.
		/// </summary>
		/// <returns>Reloaded object from the database with the same qualifer as the passed in object.</returns>
		public UIConfigurationHistoryData ReplaceObject(System.Guid arg0)
		{
			// Discards the cached copy and loads the row again from the database by its key.
			return ReloadObject(new object[] { arg0 });
		}
		#endregion
		#region name=FindObject
		public	UIConfigurationHistoryData FindObject(System.Guid arg0)
		{
			// Looks the object up by its single Guid key; the result comes from FindObject on the
			// base class.
			return (UIConfigurationHistoryData)( FindObject(new object[] { arg0 }) );
		}
		#endregion
		#region name=Find
		/// <summary>
		/// Returns all of the <see cref="IEntityObject" /> with the qualifier.
		/// <p>
		/// The qualifier contains the qualifer used for the database query. This may
		/// include WHERE clauses and ORDER BY clauses.
		/// </p>
		/// </summary>
		/// <returns>A filtered list of IEntityObjects.</returns>
	public    new Neo.Core.IEntityObjectList<UIConfigurationHistoryData> Find(Neo.Core.Qualifier q)
		{
			return (Neo.Core.IEntityObjectList<UIConfigurationHistoryData>)(base.Find(q));
		}
		#endregion
		#region name=FindWithQualifier
		/// <summary>
		/// Returns all of the <see cref="IEntityObject" />  with the specified properties.
		/// </summary>
		/// <param name="qualifierFormat">Examples:
		/// (1) "[Name] = 'ABC Company' AND [AmountBalance] &gt; 10000
		/// AND [AmountBalance] &lt; 50000 AND [CustomerCode] = 'ABC'
		/// (2) "[UIConfigurationHistoryDataUid] = ?" 0 
		/// </param>
		/// <returns>A filtered list of <see cref="UIConfigurationHistoryData" />.</returns>
		public	new Neo.Core.IEntityObjectList<UIConfigurationHistoryData> Find(string qualifierFormat, params object[] parameters)
		{
		// Placeholders in the format string are filled from the parameters, for example
		// "[UIConfigurationHistoryDataUid] = ?" with one Guid.
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return (Neo.Core.IEntityObjectList<UIConfigurationHistoryData>)(base.Find(q));
		}
		#endregion
		#region name=FetchEntityList
			/// <summary>
	/// Executes the procedure and returns a list of UIConfigurationHistoryData objects
	/// </summary>
	public Neo.Core.IEntityObjectList<UIConfigurationHistoryData> FetchEntityList(string sSPName, params object[] args)
	{
		// The stored procedure's result is cast to this entity's list type, so it must return rows
		// of this table.
		return (Neo.Core.IEntityObjectList<UIConfigurationHistoryData>)(base.FindStoredProcedure(sSPName, args));
	}
		#endregion
		#region name=FindAllObjects
		/// <summary>
		/// Returns all of the <see cref="UIConfigurationHistoryData"/>.
		/// </summary>
		/// <returns>A filtered list of UIConfigurationHistoryData.</returns>
	public new Neo.Core.IEntityObjectList<UIConfigurationHistoryData> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<UIConfigurationHistoryData>)base.FindAllObjects();
		}
		#endregion
		#region name=ReplaceEntityList
		/// <summary>
	/// Executes the procedure and returns a list of UIConfigurationHistoryData objects
	/// </summary>
	public Neo.Core.IEntityObjectList<UIConfigurationHistoryData> ReplaceEntityList(string sSPName, params object[] args)
	{
		// Like FetchEntityList, but goes through the context's ReplaceEntityList.
		return (Neo.Core.IEntityObjectList<UIConfigurationHistoryData>)(base.Context.ReplaceEntityList(sSPName, args));
	}
		#endregion
		#region name=FindWithLimit
		/// <summary>
		/// Returns <see cref="UIConfigurationHistoryData" /> with the specified properties.
		/// </summary>
		/// <param name="limit">Number of records to stop at.</param>
		/// <param name="qualifierFormat">Examples:
		/// (1) "[Name] = 'ABC Company' AND [AmountBalance] &gt; 10000
		/// AND [AmountBalance] &lt; 50000 AND [CustomerCode] = 'ABC'</param>
		/// <returns>A filtered list of <see cref="UIConfigurationHistoryData" /> objects.</returns>
		public Neo.Core.IEntityObjectList<UIConfigurationHistoryData> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		// The limit caps how many rows come back for the formatted qualifier.
		return (Neo.Core.IEntityObjectList<UIConfigurationHistoryData>)(base.FindWithLimit(limit, q));
		}
		#endregion
		#endregion

	}
}
