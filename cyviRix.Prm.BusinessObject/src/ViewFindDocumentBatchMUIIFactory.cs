namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// The factory is built on ObjectFactoryView, and it has no CreateObject, so objects of this
	/// type are only read.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindDocumentBatchMUIIFactory : ObjectFactoryView<ViewFindDocumentBatchMUII>
	{
		public ViewFindDocumentBatchMUIIFactory(ObjectContext context) 
			: base(context)
		{
		}
		
		/// <summary>
		/// Reinitialize the instance of the ViewFindDocumentBatchMUII class for the specified parameters.
		/// </summary>
		/// <param name="arg0">Guid</param>
		/// <returns>ViewFindDocumentBatchMUII</returns>
		public ViewFindDocumentBatchMUII ReplaceObject(System.Guid arg0)
		{
			return (ViewFindDocumentBatchMUII)base.ReloadObject(arg0);
		}
		
		/// <summary>
		/// Find the instance of ViewFindDocumentBatchMUII class for the specified parameters.
		/// </summary>
		/// <param name="arg0">Guid</param>
		/// <returns>ViewFindDocumentBatchMUII</returns>
		public ViewFindDocumentBatchMUII FindObject(System.Guid arg0)
		{
			return (ViewFindDocumentBatchMUII)base.FindObject(arg0);
		}
		
		/// <summary>
		/// Retrieves a collection of ViewFindDocumentBatchMUII instances that satisfies the specified qualifier.
		/// If no objects are found, an empty list is returned. The qualifier is then executed on the ViewFindDocumentBatchMUII view..
		/// </summary>
		/// <param name="q">The qualifier to use in the query.</param>
		/// <returns>IEntityObjectList<ViewFindDocumentBatchMUII></returns>
		public IEntityObjectList<ViewFindDocumentBatchMUII> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewFindDocumentBatchMUII>)base.Find(q);
		}
		
		/// <summary>
		/// Retrieves a collection of ViewFindDocumentBatchMUII instances that satisfies the specified qualifier format.
		/// If no objects are found, an empty list is returned. The qualifier is then executed on the ViewFindDocumentBatchMUII view..
		/// </summary>
		/// <param name="qualifierFormat">A qualifier format string.</param>
		/// <param name="parameters">An argument list that corresponds to the qualifier format.</param>
		/// <returns>IEntityObjectList<ViewFindDocumentBatchMUII></returns>
		public IEntityObjectList<ViewFindDocumentBatchMUII> Find(string qualifierFormat, params object [] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewFindDocumentBatchMUII>)base.Find(q);
		}
		
		/// <summary>
		/// Get a list of ViewFindDocumentBatchMUII instances from a custom database query.
		/// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">The parameters of the stored procedure.</param>
		/// <returns>IEntityObjectList<ViewFindDocumentBatchMUII></returns>
		public IEntityObjectList<ViewFindDocumentBatchMUII> FetchEntityList(string sSPName, params object [] args)
		{
			return (IEntityObjectList<ViewFindDocumentBatchMUII>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Finds all ViewFindDocumentBatchMUII instances.
		/// </summary>
		/// <returns>IEntityObjectList<ViewFindDocumentBatchMUII></returns>
		public IEntityObjectList<ViewFindDocumentBatchMUII> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindDocumentBatchMUII>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Get a list of ViewFindDocumentBatchMUII instances from a custom database query.
		/// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">The parameters of the stored procedure.</param>
		/// <returns>IEntityObjectList<ViewFindDocumentBatchMUII></returns>
		public IEntityObjectList<ViewFindDocumentBatchMUII> ReplaceEntityList(string sSPName, params object [] args)
		{
			return (IEntityObjectList<ViewFindDocumentBatchMUII>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
