namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// Provides access to instances of the ViewFindDocumentBatch class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindDocumentBatchFactory : ObjectFactoryTable<ViewFindDocumentBatch>
	{
		public ViewFindDocumentBatchFactory(ObjectContext context) 
			: base(context)
		{
		}
		
		/// <summary>
		/// Create a new instance of the ViewFindDocumentBatch class for the specified primary key values.
		/// </summary>
		/// <param name="pkvalue">Guid</param>
		/// <returns>ViewFindDocumentBatch</returns>
		public ViewFindDocumentBatch CreateObject(System.Guid pkvalue)
		{
			return (ViewFindDocumentBatch)base.CreateObject(pkvalue);
		}
		
		/// <summary>
		/// Reinitialize the instance of the ViewFindDocumentBatch class for the specified parameters.
		/// </summary>
		/// <param name="arg0">Guid</param>
		/// <returns>ViewFindDocumentBatch</returns>
		public ViewFindDocumentBatch ReplaceObject(System.Guid arg0)
		{
			return (ViewFindDocumentBatch)base.ReloadObject(arg0);
		}
		
		/// <summary>
		/// Find the instance of ViewFindDocumentBatch class for the specified parameters.
		/// </summary>
		/// <param name="arg0">Guid</param>
		/// <returns>ViewFindDocumentBatch</returns>
		public ViewFindDocumentBatch FindObject(System.Guid arg0)
		{
			return (ViewFindDocumentBatch)base.FindObject(arg0);
		}
		
		/// <summary>
		/// Retrieves a collection of ViewFindDocumentBatch instances that satisfies the specified qualifier.
		/// If no objects are found, an empty list is returned. If one or more ViewFindDocumentBatch instances that match the specified filter exists in the current context, then the first one of those instances will be returned. Otherwise all the ViewFindDocumentBatch instances are retrieved from the database using a join across all subtypes of ViewFindDocumentBatch using the key pairs 'None'.
		/// To ensure that all instances are retrieved the qualifier is executed on the database directly - but only on the join between base type and subtypes.
		/// The base type and subtypes are joined using a 'left join' so that base types that are not actual instances of a subtype are also retrieved, e.g. if the base type is Bank and the subtype is SwedishBank and an instance of Bank with primary key 42 exists in the database but no corresponding instance in the SwedishBank table, an instance of Bank with primary key 42 will still be returned.
		/// </summary>
		/// <param name="q">The qualifier to use in the query.</param>
		/// <returns>IEntityObjectList<ViewFindDocumentBatch></returns>
		public IEntityObjectList<ViewFindDocumentBatch> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewFindDocumentBatch>)base.Find(q);
		}
		
		/// <summary>
		/// Retrieves a collection of ViewFindDocumentBatch instances that satisfies the specified qualifier format.
		/// If no objects are found, an empty list is returned. If one or more ViewFindDocumentBatch instances that match the specified filter exists in the current context, then the first one of those instances will be returned. Otherwise all the ViewFindDocumentBatch instances are retrieved from the database using a join across all subtypes of ViewFindDocumentBatch using the key pairs 'None'.
		/// To ensure that all instances are retrieved the qualifier is executed on the database directly - but only on the join between base type and subtypes.
		/// The base type and subtypes are joined using a 'left join' so that base types that are not actual instances of a subtype are also retrieved, e.g. if the base type is Bank and the subtype is SwedishBank and an instance of Bank with primary key 42 exists in the database but no corresponding instance in the SwedishBank table, an instance of Bank with primary key 42 will still be returned.
		/// </summary>
		/// <param name="qualifierFormat">A qualifier format string.</param>
		/// <param name="parameters">An argument list that corresponds to the qualifier format.</param>
		/// <returns>IEntityObjectList<ViewFindDocumentBatch></returns>
		public IEntityObjectList<ViewFindDocumentBatch> Find(string qualifierFormat, params object [] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewFindDocumentBatch>)base.Find(q);
		}
		
		/// <summary>
		/// Get a list of ViewFindDocumentBatch instances from a custom database query.
		/// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">The parameters of the stored procedure.</param>
		/// <returns>IEntityObjectList<ViewFindDocumentBatch></returns>
		public IEntityObjectList<ViewFindDocumentBatch> FetchEntityList(string sSPName, params object [] args)
		{
			return (IEntityObjectList<ViewFindDocumentBatch>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Finds all ViewFindDocumentBatch instances.
		/// </summary>
		/// <returns>IEntityObjectList<ViewFindDocumentBatch></returns>
		public IEntityObjectList<ViewFindDocumentBatch> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindDocumentBatch>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Get a list of ViewFindDocumentBatch instances from a custom database query.
		/// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">The parameters of the stored procedure.</param>
		/// <returns>IEntityObjectList<ViewFindDocumentBatch></returns>
		public IEntityObjectList<ViewFindDocumentBatch> ReplaceEntityList(string sSPName, params object [] args)
		{
			return (IEntityObjectList<ViewFindDocumentBatch>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Retrieves a collection of ViewFindDocumentBatch instances that satisfies the specified qualifier format. The number of items is limited by the specified limit.
		/// If no objects are found, an empty list is returned. If one or more ViewFindDocumentBatch instances that match the specified filter exists in the current context, then the first one of those instances will be returned. Otherwise all the ViewFindDocumentBatch instances are retrieved from the database using a join across all subtypes of ViewFindDocumentBatch using the key pairs 'None'.
		/// To ensure that all instances are retrieved the qualifier is executed on the database directly - but only on the join between base type and subtypes.
		/// The base type and subtypes are joined using a 'left join' so that base types that are not actual instances of a subtype are also retrieved, e.g. if the base type is Bank and the subtype is SwedishBank and an instance of Bank with primary key 42 exists in the database but no corresponding instance in the SwedishBank table, an instance of Bank with primary key 42 will still be returned.
		/// </summary>
		/// <param name="limit">The number of items that will be retrieved from the database.</param>
		/// <param name="qualifierFormat">A qualifier format string.</param>
		/// <param name="parameters">An argument list that corresponds to the qualifier format.</param>
		/// <returns>IEntityObjectList<ViewFindDocumentBatch></returns>
		public IEntityObjectList<ViewFindDocumentBatch> FindWithLimit(int limit, string qualifierFormat, params object [] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewFindDocumentBatch>)base.FindWithLimit(limit, q);
		}
	}
}
