using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is a typed facade over ObjectFactoryTable, keyed by the single Guid primary key column.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPaperworkTransmissionCodeFactory:ObjectFactoryTable<ListPaperworkTransmissionCode>
	{
		
		public ListPaperworkTransmissionCodeFactory(Neo.Core.ObjectContext context):base(context)
		{
		}
		
		/// <summary>
		/// This method creates an object in memory.  If this object with the primary key already exists in the database then that attempt will fail.
		/// </summary>
		/// <param name="pkvalue">Primary Key used to create a new ListPaperworkTransmissionCode</param>
		/// <returns>Returns a reference to the newly created ListPaperworkTransmissionCode object</returns>
		public ListPaperworkTransmissionCode CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in an array because the base factory accepts composite keys. Its
			// order must match PrimaryKeyColumns.
			return (ListPaperworkTransmissionCode)CreateObject(new object[] {pkvalue});
		}
		
		/// <summary>
		/// This method loads (or reloads) the ListPaperworkTransmissionCode with the given primary key
		/// </summary>
		/// <param name="arg0">Primary key used to find a ListPaperworkTransmissionCode</param>
		/// <returns>Returns a reference to the ListPaperworkTransmissionCode if it is found</returns>
		public ListPaperworkTransmissionCode ReplaceObject(System.Guid arg0)
		{
			// This goes to ReloadObject rather than FindObject, so the entity is refreshed from
			// the store instead of taken as already held.
			return (ListPaperworkTransmissionCode)ReloadObject(new object[] {arg0});
		}
		
		/// <summary>
		/// This method finds the ListPaperworkTransmissionCode with the given primary key.
		/// </summary>
		/// <returns>Returns a reference to the ListPaperworkTransmissionCode if it is found</returns>
		public ListPaperworkTransmissionCode FindObject(System.Guid arg0)
		{
			return (ListPaperworkTransmissionCode)base.FindObject(new object[] {arg0});
		}
		
		/// <summary>
		/// This method returns a list of ListPaperworkTransmissionCodes that meet the criteria given by the qualifier
		/// </summary>
		/// <param name="q">Qualifier based off of the ListPaperworkTransmissionCode</param>
		/// <returns>Returns a refrence to the list of ListPaperworkTransmissionCodes that fit the qualifier criteria. If it is not found then the function returns back empty list.</returns>

        
        public Neo.Core.IEntityObjectList<ListPaperworkTransmissionCode> Find(Neo.Core.Qualifier q)
        {
            return (Neo.Core.IEntityObjectList<ListPaperworkTransmissionCode>)base.Find(q);
        }

		/// <summary>
		/// This method returns a list of ListPaperworkTransmissionCodes that meet the criteria given by the qualifier
		/// </summary>
		/// <param name="qualifierFormat">Qualifier based off of the ListPaperworkTransmissionCode</param>
		/// <returns>Returns a refrence to the list of ListPaperworkTransmissionCodes that fit the qualifier criteria. If it is not found then the function returns back empty list.</returns>

        
		public IEntityObjectList<ListPaperworkTransmissionCode> Find(string qualifierFormat, params object[] parameters)
		{
            // Qualifier.Format fills the format placeholders from parameters in order, so the
            // count and order must match the format string.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListPaperworkTransmissionCode>)base.Find(q);
		}
		
		/// <summary>
		/// This method returns a list of ListPaperworkTransmissionCode that meet the criteria given by the SPName stored procedure and parameters.  
		/// The Framework expects the stored procedure to return a resultset that contains all the properties needed to populate a ListPaperworkTransmissionCode EntityObject
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">The parameters that are to passed to the stored procedure.</param>
		/// <returns>Returns a reference to the list of ListPaperworkTransmissionCode objects.</returns>
		public IEntityObjectList<ListPaperworkTransmissionCode> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure's result set must include every mapped column. A missing column would
			// leave the entity incomplete.
			return (IEntityObjectList<ListPaperworkTransmissionCode>) base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// This method finds all entities in the data store and returns them in a list.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ListPaperworkTransmissionCode> FindAllObjects()
		{
			return (IEntityObjectList<ListPaperworkTransmissionCode>) base.FindAllObjects();
		}
		
		/// <summary>
		/// ReplaceEntityList executes a Stored Procedure that returns an Entity List and replaces the existing list of Items in the current object context with the items fetched and returned to this function. 
		/// </summary>
		/// <param name="sSPName">Name of the Stored Procedure</param>
		/// <param name="args">Array of Parameters to be passed to the Stored Procedure</param>
		/// <returns>Returns a list of Items stored within the same ObjectContainer.</returns>
		/// <example>Call Object.ReplaceEntityList("GetPatientClinicalAlerts", patientUid) where GetPatientClinicalAlerts is the name of the Stored Procedure and patientUid is a variable whose value is going to be passed to the Stored Procedure</example>
		public IEntityObjectList<ListPaperworkTransmissionCode> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory, so the fetched items replace
			// the copies already held in that context.
			return (IEntityObjectList<ListPaperworkTransmissionCode>)this.Context.ReplaceEntityList(sSPName, args);
		}
        
		/// <summary>
		/// This method returns a list of ListPaperworkTransmissionCodes that meet the criteria given by the qualifier
		/// </summary>
		/// <param name="limit">Specify the number of records to be returned from the database.</param>
		/// <param name="qualifierFormat">Qualifier based off of the ListPaperworkTransmissionCode</param>
		/// <returns>Returns a refrence to the list of ListPaperworkTransmissionCodes that fit the qualifier criteria. If it is not found then the function returns back empty list.</returns>
        
        
        public Neo.Core.IEntityObjectList<ListPaperworkTransmissionCode> FindWithLimit(int limit, string qualifierFormat,params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // limit caps how many rows come back from the database. It is applied to the formatted
            // qualifier.
            return (Neo.Core.IEntityObjectList<ListPaperworkTransmissionCode>)base.FindWithLimit(limit, q);
        }			
	}
}
