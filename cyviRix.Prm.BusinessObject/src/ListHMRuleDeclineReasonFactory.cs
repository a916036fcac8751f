namespace cyviRix.Prm.BusinessObject 
{
	using System;
	using System.Data.SqlClient;
	using Neo.Framework;
	using Neo.Core;
	
	
	/// <summary>
	/// The ListHMRuleDeclineReasonFactory is an implementation of the ObjectFactory class
	/// and provides methods for fetching 
	/// and storing ListHMRuleDeclineReason objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListHMRuleDeclineReasonFactory : ObjectFactoryTable<ListHMRuleDeclineReason>
	{
		/// <summary>
		/// The factory is bound to one ObjectContext, and every create, find and reload acts on
		/// that context.
		/// </summary>
		public ListHMRuleDeclineReasonFactory(ObjectContext context) : base(context)
		{}

		/// <summary>
		/// Creates an empty (transient) ListHMRuleDeclineReason object
		/// <example>
		/// This example creates an new transient instance of ListHMRuleDeclineReason
		/// and sets its property.
		/// <code>
		/// ListHMRuleDeclineReason aListHMRuleDeclineReason = objectspace.CreateObject&lt;ListHMRuleDeclineReason&gt;();
		/// </code>
		/// </example>
		/// </summary>
		/// <param name="pkvalue"></param>
		/// <returns>The new transient <see cref="ListHMRuleDeclineReason"/> object.</returns>
		public new ListHMRuleDeclineReason CreateObject(System.Guid pkvalue)
		{
			// Wraps the single Guid in an array because the base takes composite keys; the order
			// must match PrimaryKeyColumns.
			return base.CreateObject(new object[]{							pkvalue							});
		}

		/// <summary>
		/// Replaces an entity in the Object Context
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>The replaced <see cref="ListHMRuleDeclineReason"/> object.</returns>
		public new ListHMRuleDeclineReason ReplaceObject(System.Guid arg0)
		{
			// Named Replace but calls ReloadObject, so the object held in the context is refreshed
			// from the store by primary key.
			return base.ReloadObject(new object[] {								arg0							});
		}

	
	

		
		/// <summary>
		/// Finds an entity given its primary key
		/// </summary>
		/// <param name="arg0"></param>		
		/// <returns>The found <see cref="ListHMRuleDeclineReason"/> object or null otherwise.</returns>
		public new ListHMRuleDeclineReason FindObject(System.Guid arg0)
		{
			// Per the summary above, returns null when no object has this key.
			return base.FindObject(new object[] {								arg0							});
		}

	
		
		/// <summary>
		/// Returns a list of Listhmruledeclinereason objects of type ListHMRuleDeclineReason given a search query.
		/// </summary>
		/// <example>
		/// This example fetches all Listhmruledeclinereason's ordered by <c>columnName</c>
		/// from the database.
		/// 
		/// <code>
		/// IEntityObjectList&lt;ListHMRuleDeclineReason&gt; list = objectspace.Find&lt;ListHMRuleDeclineReason&gt;(
		///		new Qualifier("1 = 1 order by columnName")
		/// );
		/// </code>
		/// </example>
		/// <param name="q">The search query</param>
		/// <returns>A list of ListHMRuleDeclineReason objects</returns>
		public new IEntityObjectList<ListHMRuleDeclineReason> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Finds all entities that confims to a qualifier format
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format</param>
		/// <param name="parameters">Parameters that match placeholders in the qualifier format</param>
		/// <returns>A list of <see cref="ListHMRuleDeclineReason"/> objects.</returns>
		public new IEntityObjectList<ListHMRuleDeclineReason> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters fill placeholders through Qualifier.Format instead of being joined into
			// the string by hand.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Fetches the list using a stored procedure
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns>A list of <see cref="ListHMRuleDeclineReason"/> objects.</returns>
		public IEntityObjectList<ListHMRuleDeclineReason> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result is cast to this typed list, so its columns must map to
			// this entity.
			return (IEntityObjectList<ListHMRuleDeclineReason>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Finds all objects of type ListHMRuleDeclineReason 
		/// </summary>
		/// <returns>A list of <see cref="ListHMRuleDeclineReason"/> objects.</returns>
		public new IEntityObjectList<ListHMRuleDeclineReason> FindAllObjects()
		{
			return (IEntityObjectList<ListHMRuleDeclineReason>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context rather than the factory's base, so the loaded rows replace
		/// entities already held in the context.
		/// </summary>
		public IEntityObjectList<ListHMRuleDeclineReason> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListHMRuleDeclineReason>) base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Finds LIMIT number of ListHMRuleDeclineReason objects using SQL LIMIT
		/// on the ListHMRuleDeclineReason's underlying database table.
		/// </summary>
		/// <param name="limit"></param>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public IEntityObjectList<ListHMRuleDeclineReason> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// limit caps the number of rows fetched; the qualifier is built the same way as in
			// Find.
			return (IEntityObjectList<ListHMRuleDeclineReason>) base.FindWithLimit(limit, q);
		}
	}
	
}
