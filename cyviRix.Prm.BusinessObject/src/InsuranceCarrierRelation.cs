namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// a collection of related InsuranceCarrier entities. 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class InsuranceCarrierRelation : Neo.Framework.ObjectRelationBase<InsuranceCarrier>
	{
		/// <summary>
		/// the constructor has to be public since the relational manager
		/// instantiates these relation objects via reflection.
		/// </summary>
		public InsuranceCarrierRelation( Neo.Core.IEntityObject eo, string aRelation ) : base(eo, aRelation)  {}
		/// <summary>
		/// don't use this constructor unless you understand O/R-mapping issues really well
		/// </summary>
		public InsuranceCarrierRelation( Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ) : base(eo, aRelation, updateRule, deleteRule)  {}

		public Neo.Core.IEntityObjectList< InsuranceCarrier > GetReadOnlyList()
		{
			// Each call builds a fresh list from the entity map factory, so the read-only copy is
			// separate from the live relation and later changes to the relation are not reflected
			// in it.
			Neo.Core.IEntityObjectList< InsuranceCarrier > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<InsuranceCarrier>();
			CopyToListAndMakeReadOnly( list );
			return list;
		}
		
		public Neo.Core.IEntityObjectList< InsuranceCarrier > GetSortedList( string propName, Neo.Core.SortDirection dir )
		{
			Neo.Core.IEntityObjectList< InsuranceCarrier > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<InsuranceCarrier>();
			// The sort is applied to the copy only; the relation's own order is left as it was.
			CopyToListAndSort( list, propName, dir );
			return list;
		}
		
		public Neo.Core.IEntityObjectList< InsuranceCarrier > GetSortedList( string[] propertyNames, Neo.Core.SortDirection dir )
		{
			Neo.Core.IEntityObjectList< InsuranceCarrier > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<InsuranceCarrier>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}
		
		public Neo.Core.IEntityObjectList< InsuranceCarrier > GetSortedList( System.Collections.IComparer comparer )
		{
			Neo.Core.IEntityObjectList< InsuranceCarrier > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<InsuranceCarrier>();
			CopyToListAndSort( list, comparer );
			return list;
		}
		
		public new Neo.Core.IEntityObjectList<InsuranceCarrier> Find( string qualifierFormat, params object[] parameters )
		{
			// The base Find is hidden with "new" only to narrow the return type; a caller holding
			// the base type still gets the untyped result.
			return (Neo.Core.IEntityObjectList<InsuranceCarrier>) base.Find( qualifierFormat, parameters );
		}
	}
	/// <summary>
	///  The Factory for InsuranceCarrier, which can be used to 
	///  create, find and reload InsuranceCarrier 'on demand'.
	///</summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class InsuranceCarrierFactory : Neo.Framework.ObjectFactoryTable<InsuranceCarrier>
	{
		public InsuranceCarrierFactory( Neo.Core.ObjectContext context ) : base( context ) {}

		/// <summary>
		/// Create a InsuranceCarrier.
		///</summary>
		public InsuranceCarrier CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		
		/// <summary>
		/// Reloads a InsuranceCarrier.
		///</summary>
		public InsuranceCarrier ReplaceObject(System.Guid arg0)
		{
			// Named ReplaceObject but calls ReloadObject, so callers looking for a reload by key
			// should use this method; there is no method named ReloadObject on this factory.
			return base.ReloadObject(arg0);
		}
		
		/// <summary>
		/// Find a InsuranceCarrier.
		///</summary>
		public InsuranceCarrier FindObject(System.Guid arg0 )
		{
			return (InsuranceCarrier) base.FindObject(arg0);
		}
		/// <summary>
		/// Find a bunch of InsuranceCarriers, as sql
		/// </summary>
		public Neo.Core.IEntityObjectList<InsuranceCarrier> Find( Neo.Core.Qualifier q )
		{
			return base.Find(q);
		}
		/// <summary>
		/// Find a bunch of InsuranceCarriers, as sql
		/// </summary>
		public Neo.Core.IEntityObjectList<InsuranceCarrier> Find( string qualifierFormat, params object[] parameters )
		{
			// Both the format string and the parameters are handed to Qualifier.Format, so values
			// should be passed as parameters rather than joined into the format text.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat,parameters);
			return (Neo.Core.IEntityObjectList<InsuranceCarrier>)base.Find(q);
		}
		/// <summary>
		/// Execute a stored procedure returning a IEntityObjectList of InsuranceCarrier
		/// </summary>
		public Neo.Core.IEntityObjectList<InsuranceCarrier> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<InsuranceCarrier>) base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Find all objects.
		///</summary>
		public Neo.Core.IEntityObjectList<InsuranceCarrier> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<InsuranceCarrier>) base.FindAllObjects();
		}
	
		/// <summary>
		/// Execute a stored procedure returning a EntityViewList of InsuranceCarrier replacing existing ones
		/// </summary>
		public Neo.Core.IEntityObjectList<InsuranceCarrier> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather
			// than the factory's stored procedure lookup, so carriers already held in the context
			// are replaced by the fetched rows.
			return (Neo.Core.IEntityObjectList<InsuranceCarrier>) base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public  Neo.Core.IEntityObjectList<InsuranceCarrier> FindWithLimit(  int limit, string qualifierFormat, params object[] parameters )
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat,parameters);
			// The limit goes to the base FindWithLimit together with the formatted qualifier, so
			// the cap applies to rows matching the query rather than to all carriers.
			return (Neo.Core.IEntityObjectList<InsuranceCarrier>) base.FindWithLimit( limit, q);
		}
		
	}
	
}
