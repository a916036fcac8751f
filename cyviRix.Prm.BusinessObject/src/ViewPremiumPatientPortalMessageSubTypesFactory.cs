/*
 * Query entry point for the message subtypes view. Each method hands a key, a qualifier, a stored
 * procedure name or nothing to the base ObjectFactoryView or the context, then casts the result to
 * the typed entity or list. The string Find builds a Qualifier with Qualifier.Format and reuses
 * the Qualifier overload.
 */
namespace cyviRix.Prm.BusinessObject
{    
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewPremiumPatientPortalMessageSubTypesFactory : Neo.Framework.ObjectFactoryView< ViewPremiumPatientPortalMessageSubTypes >
    {
		public ViewPremiumPatientPortalMessageSubTypesFactory(Neo.Core.ObjectContext context)
			:base(context)
		{
		}
		
		public ViewPremiumPatientPortalMessageSubTypes ReplaceObject( System.Guid arg0 )
		{
			// Wraps the single Guid in a one-element key array to match the map's one-column
			// primary key, and calls the base ReloadObject.
			return base.ReloadObject( new object[] { arg0 } );
		}
		
		public ViewPremiumPatientPortalMessageSubTypes FindObject( System.Guid arg0 )
		{
			return base.FindObject( new object[] { arg0 } );
		}

		public Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > Find( Neo.Core.Qualifier q )
        {
             return base.Find( q );
        }
        
        public Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > Find( string qualifierFormat, params object[] parameters )
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
        	return this.Find( q );
        }
        
    	public Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > FetchEntityList( string sSPName, params object[] args )
    	{
			// The args are passed as given to the stored procedure call; the cast throws if the
			// result is not the typed list.
			return ( Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > ) base.FindStoredProcedure( sSPName, args );
		}    

    	public Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > FindAllObjects()
    	{
    		return ( Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > ) base.FindAllObjects();
		}
		
		public Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > ReplaceEntityList( string sSPName, params object[] args )
    	{
			return ( Neo.Core.IEntityObjectList< ViewPremiumPatientPortalMessageSubTypes > ) base.Context.ReplaceEntityList( sSPName, args );
		}
	}
}
