namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Framework = Neo.Framework;
	using Neo.Core;
	
	/// <summary>
	/// Provides a way to construct object instances associated with the ListPatientTrackingEventType table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPatientTrackingEventTypeFactory : Neo.Framework.ObjectFactoryTable<ListPatientTrackingEventType>
	{
		/// <summary>
		/// Constructs a new ListPatientTrackingEventTypeFactory object.
		/// </summary>
		/// <param name="context">The object context.</param>
		public ListPatientTrackingEventTypeFactory(ObjectContext context) : base(context)
		{
		}
		
		
			

		/// <summary>
		/// Creates a new ListPatientTrackingEventType object located at the specified key.
		/// </summary>
		/// <param name="pkvalue">value of column PatientTrackingEventTypeUid</param>
		public new ListPatientTrackingEventType CreateObject(Guid pkvalue)
		{
			// pkvalue becomes the PatientTrackingEventTypeUid of the new object.
			return base.CreateObject(pkvalue);
		}
		
		
		/// <summary>
		/// Returns a ListPatientTrackingEventType object populated with the latest data from the database.
		/// </summary>
		/// <param name="arg0">value of column PatientTrackingEventTypeUid</param>
		public ListPatientTrackingEventType ReplaceObject(Guid arg0)
		{
			// Reloads from the database, so any in-memory state for this key is replaced by the
			// stored row.
			return base.ReloadObject(arg0);
		}
		
		
		/// <summary>
		/// Attempts to find an object based upon its identifier.  Returns null if the specified object was not in the isolation level cache.
		/// </summary>
		/// <param name="arg0">value of column PatientTrackingEventTypeUid</param>
		public ListPatientTrackingEventType FindObject(Guid arg0)
		{
			// Looks only in the cache and does not query the database; the result is null when the
			// object is not cached.
			return base.FindObject(arg0);
		}
		
		
		/// <summary>
		/// Returns a list of ListPatientTrackingEventType objects matching the specified qualifier, null if none found.
		/// </summary>
		/// <param name="q">a Neo Qualifier represeting the criteria by which to filter the records</param>
		public new IEntityObjectList<ListPatientTrackingEventType> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Returns a list of ListPatientTrackingEventType that match the specified Qualifier and adhere to any other specified parameters.
		/// </summary>
		/// <param name="qualifierFormat">defines a Qualifier</param>
		/// <param name="parameters">a list of property values to insert into the qualifierFormat value</param>
		public new IEntityObjectList<ListPatientTrackingEventType> Find(string qualifierFormat, params object[] parameters)
		{
			// parameters are substituted into the format by Qualifier.Format before the query
			// runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}
		
		
		/// <summary>
		/// Finds an entity list using a stored procedure as a filter.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to use.</param>
		/// <param name="args">An array of arguments to the stored procedure.</param>
		public IEntityObjectList<ListPatientTrackingEventType> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows of this table.
			return (IEntityObjectList<ListPatientTrackingEventType>)base.FindStoredProcedure(sSPName, args);
		}
		
		
		/// <summary>
		/// Retrieves all ListPatientTrackingEventType objects from the table (empty list if none found).
		/// </summary>
		public IEntityObjectList<ListPatientTrackingEventType> FindAllObjects()
		{
			return (IEntityObjectList<ListPatientTrackingEventType>)base.FindAllObjects();
		}
		
		
		/// <summary>
		/// Retrieves a list of ListPatientTrackingEventType objects using a stored procedure as a filter.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to use.</param>
		/// <param name="args">An array of arguments to the stored procedure.</param>
		/// <returns>A list of ListPatientTrackingEventType objects containing the results of the stored procedure.</returns>
		public IEntityObjectList<ListPatientTrackingEventType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than this factory, replacing the cached entities
			// with the procedure's results.
			return (IEntityObjectList<ListPatientTrackingEventType>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		
		/// <summary>
		/// Returns a list of ListPatientTrackingEventType that match the specified Qualifier and adhere to any other specified parameters.
		/// </summary>
		/// <param name="limit">the maximum number of items to return</param>
		/// <param name="qualifierFormat">defines a Qualifier</param>
		/// <param name="parameters">a list of property values to insert into the qualifierFormat value</param>
		public IEntityObjectList<ListPatientTrackingEventType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// limit caps how many objects are returned; the qualifier is built in the same way as
			// in Find.
			return (IEntityObjectList<ListPatientTrackingEventType>)base.FindWithLimit(limit, q);
		}
		
	}
}
