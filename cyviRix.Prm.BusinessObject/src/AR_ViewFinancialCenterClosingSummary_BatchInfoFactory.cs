using System;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary for AR_ViewFinancialCenterClosingSummary_BatchInfoFactory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewFinancialCenterClosingSummary_BatchInfoFactory : ObjectFactoryTable<AR_ViewFinancialCenterClosingSummary_BatchInfo>
	{
		public AR_ViewFinancialCenterClosingSummary_BatchInfoFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Creates the EntityObject with the supplied key.
		/// </summary>
		/// <param name="arg0">FinancialCenterClosingSummaryUid (System.Guid)</param>
		/// <param name="arg1">ARBatchUid (System.Guid)</param>
		public AR_ViewFinancialCenterClosingSummary_BatchInfo CreateObject(Guid arg0, Guid arg1)
		{
	 		// Both key values, in the order of the map's primary key columns.
	 		return base.CreateObject(new object[] {arg0, arg1});
		}
		
		/// <summary>
		/// Replaces the EntityObject with the supplied key.
		/// </summary>
		/// <param name="arg0">FinancialCenterClosingSummaryUid (System.Guid)</param>
		/// <param name="arg1">ARBatchUid (System.Guid)</param>
		public AR_ViewFinancialCenterClosingSummary_BatchInfo ReplaceObject(Guid arg0, Guid arg1)
		{
			// The existing object is reloaded by its two-part key in the order
			// FinancialCenterClosingSummaryUid, ARBatchUid.
			return base.ReloadObject(new object[] {arg0, arg1});
		}
		
		/// <summary>
		/// Finds an EntityObject with the supplied key.  Returns null if not found.
		/// </summary>
		/// <param name="arg0">FinancialCenterClosingSummaryUid (System.Guid)</param>
		/// <param name="arg1">ARBatchUid (System.Guid)</param>
		public AR_ViewFinancialCenterClosingSummary_BatchInfo FindObject(Guid arg0, Guid arg1)
		{
			// Argument order must follow pkcolumns: the summary key comes first, then the batch
			// key.
			return FindObject(new object[] { arg0, arg1});
		}
		/// <summary>
		/// Finds all objects in the table that match the supplied qualifier.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> Find(Qualifier q)
		{
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo>)base.Find(q);
		}


		/// <summary>
		/// Finds all related objects based on the supplied parameters.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built from the format string with the parameters bound, not
			// concatenated into the text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo>)base.Find(q);
		}		
		
		/// <summary>
		/// Returns a strongly typed IEntityObjectList with the resultset of a stored procedure.  The order of the columns in the SP must
		/// match the ordering in the DataMap.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> FetchEntityList(string sSPName, params object[] args)
		{
			// Columns in the stored procedure result must be in the same order as the map's
			// columns.
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo>)base.FindStoredProcedure(sSPName, args);
		}	

		/// <summary>
		/// Returns a strongly typed IEntityObjectList of all AR_ViewFinancialCenterClosingSummary_BatchInfo's
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> FindAllObjects()
		{
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo>)base.FindAllObjects();
		}	


		/// <summary>
		/// Returns a strongly typed IEntityObjectList with the result of a stored procedure that contains new EntityObjects
		/// to replace existing objects in the context.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo>)base.Context.ReplaceEntityList(sSPName, args);
		}	


		/// <summary>
		/// Finds a limited amount of objects in the table that match the supplied qualifier.  The total count is limited
		/// by the amount supplied.
		/// </summary>
		/// <remarks>
		/// Note that this only affects the amount of EntityObjects returned.  All of the objects are first retrieved
		/// from the database.
		/// </remarks>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Every matching row is fetched first; the limit only trims the number of objects
			// returned.
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo>)base.FindWithLimit(limit, q);
		}
	}
}
