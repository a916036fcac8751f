/*
 * Gives typed access to ListReferralTrackingStatus rows through an ObjectContext. Each method
 * hands the work to the ObjectFactoryTable base class, or to the context, and casts the untyped
 * result to the entity or its typed list. The overloads that take a format string first build a
 * Qualifier with Qualifier.Format and then run the same lookup.
 */
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EntityObjectFactory class providing data access retrival fetches and replace list calls for the ListReferralTrackingStatus table.
	/// </summary>
 
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListReferralTrackingStatusFactory: Neo.Framework.ObjectFactoryTable<ListReferralTrackingStatus> {
		public ListReferralTrackingStatusFactory(Neo.Core.ObjectContext context): base(context) {}
		

   		public ListReferralTrackingStatus CreateObject(System.Guid pkvalue)
		{
			return (ListReferralTrackingStatus)base.CreateObject(pkvalue);
		}        
		
   		/// <summary>
   		/// Despite its name, this calls base.ReloadObject with the given key.
   		/// </summary>
   		public ListReferralTrackingStatus ReplaceObject(System.Guid arg0)
		{
			return (ListReferralTrackingStatus)base.ReloadObject(arg0);
		}		
		
	   public ListReferralTrackingStatus FindObject(System.Guid arg0)
		{
			return (ListReferralTrackingStatus)base.FindObject(arg0);
		}		
		
		
		public Neo.Core.IEntityObjectList<ListReferralTrackingStatus> Find(Neo.Core.Qualifier q)
		{
						return (Neo.Core.IEntityObjectList<ListReferralTrackingStatus>)base.Find(q);		 
		 }
	 
		/// <summary>
		/// Builds the qualifier and then calls Find(Qualifier), so both overloads share one cast.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListReferralTrackingStatus> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q  = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}


		/// <summary>
		/// Runs the named stored procedure with args through the base FindStoredProcedure.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListReferralTrackingStatus> FetchEntityList(string sSPName, params object[]args)
		{
						return (Neo.Core.IEntityObjectList<ListReferralTrackingStatus>)base.FindStoredProcedure(sSPName, args);		 
		 }
		
		public Neo.Core.IEntityObjectList<ListReferralTrackingStatus> FindAllObjects()
		{
						return (Neo.Core.IEntityObjectList<ListReferralTrackingStatus>)base.FindAllObjects();		 
		 }

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than a factory base method.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListReferralTrackingStatus> ReplaceEntityList(string sSPName, params object[]args)
		{
						return (Neo.Core.IEntityObjectList<ListReferralTrackingStatus>)base.Context.ReplaceEntityList(sSPName, args);
		 }		
		
		
		/// <summary>
		/// The limit is passed unchanged to base.FindWithLimit together with the formatted
		/// qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListReferralTrackingStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q  = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
						return (Neo.Core.IEntityObjectList<ListReferralTrackingStatus>)base.FindWithLimit(limit, q);		 
		 }
		
	 
	}
}
