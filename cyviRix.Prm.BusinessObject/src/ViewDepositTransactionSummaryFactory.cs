/*
 * Provides typed entry points for loading ViewDepositTransactionSummary objects through an
 * ObjectContext. Each method forwards to the ObjectFactoryView base or to the context and casts
 * the untyped result to the typed entity list.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewDepositTransactionSummaryFactory : ObjectFactoryView<ViewDepositTransactionSummary>
	{
		public ViewDepositTransactionSummaryFactory(ObjectContext context) : base(context) {}
		/// <summary>
		/// ReplaceObject calls ReloadObject rather than FindObject; both wrap the single Guid key
		/// in a one-element object array.
		/// </summary>
		public ViewDepositTransactionSummary ReplaceObject(System.Guid arg0) {return base.ReloadObject(new object[]{arg0});}
		public ViewDepositTransactionSummary FindObject(System.Guid arg0) {return base.FindObject(new object[]{arg0});}
		public new IEntityObjectList<ViewDepositTransactionSummary> Find(Qualifier q) {return base.Find(q);}
		/// <summary>
		/// Builds a Qualifier with Qualifier.Format and then reuses the Qualifier overload.
		/// </summary>
		public new IEntityObjectList<ViewDepositTransactionSummary> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		public IEntityObjectList<ViewDepositTransactionSummary> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewDepositTransactionSummary>)this.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewDepositTransactionSummary> FindAllObjects()
		{
			return (IEntityObjectList<ViewDepositTransactionSummary>)base.FindAllObjects();
		}
		
	    /// <summary>
	    /// Unlike FetchEntityList, which calls the factory's FindStoredProcedure, this goes through
	    /// Context.ReplaceEntityList with the same procedure name and arguments.
	    /// </summary>
	    public IEntityObjectList<ViewDepositTransactionSummary> ReplaceEntityList(string sSPName, params object[] args) 
	    { 
	      return (IEntityObjectList<ViewDepositTransactionSummary>)base.Context.ReplaceEntityList(sSPName, args); 
	    }
	    
	}
}
