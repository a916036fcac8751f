using System;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maintains a data cache of all AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnlyFactory : ObjectFactoryView<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly>
	{
		/// <summary>
		/// The factory serves this view's objects through the given context and its cache.
		/// </summary>
		public AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnlyFactory( ObjectContext context ) : base ( context ) {}
	
		/// <summary>
		/// Replaces the data object from the cache with a current copy from the database using the primitive key properties.
		/// </summary>
		public AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly ReplaceObject( System.Guid arg0 )
		{
			// The single Guid is the account key, the only primary key column in this view's map.
			return  base.ReloadObject( new object[] { arg0 } );
		}
	
		/// <summary>
		/// Find a specific data object given its primitive primary key properties.
		/// </summary>
		public AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly FindObject( System.Guid arg0 )
		{
			// Looks up by the account key alone, since this view has one row per main account.
			return  base.FindObject( new object[] { arg0 } );
		}
  
		/// <summary>
		/// Find a specific data objects using the passed in qualifier.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> Find( Qualifier q )
		{
			return base.Find( q );
		}
  
		/// <summary>
		/// Find a specific data object using the passed in qualifier.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> Find( string qualifierFormat, params object[] parameters )
		{
			// The format string and parameters are turned into a Qualifier before the cached
			// search.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}

        /// <summary>
        /// Runs the specified stored procedure to fetch the specialized implementation of objects.
        /// 
        /// STORED PROCEDURE MUST BE WRITTEN TO RETURN *EVERY* COLUMN AND NAME IN THE TABLE.
        /// WITHOUT THIS, THE ENTITY FRAMEWORK CANNOT BIND ALL DATA IN THE QUERY!
        /// </summary>
        /// <param name="sSPName">Stored procedure name to run</param>
        /// <param name="args">Arguments required by sp</param>
        /// <returns>List of objects of requested type</returns>
  	    public IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure's result set is bound by column name to this entity, so it has to
			// return every mapped column.
			return (IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns all data objects.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> FindAllObjects()
		{
			return (IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly>) base.FindAllObjects();
		}

        /// <summary>
        /// Runs the specified stored procedure to fetch the specialized implementation of objects.
        /// It then takes the resulting objects and replaces the equivalent from the datacache with
        /// the fetched one.
        /// </summary>
        /// <param name="sSPName">Stored procedure name to run</param>
        /// <param name="args">Arguments required by sp</param>
        /// <returns>List of objects of requested type</returns>
   	    public IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> ReplaceEntityList(string sSPName, params object[] args)
		{
            // Unlike FetchEntityList, this goes through the context so fetched rows overwrite
            // matching cached objects.
            return (IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly>)base.Context.ReplaceEntityList(sSPName, args);
		}
		

		
	}
}
