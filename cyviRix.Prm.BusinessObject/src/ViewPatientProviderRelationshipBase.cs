/*
 * Wraps one row of a relationship view as a read-only entity: each typed property reads its column
 * from the underlying DataRow through GetRowValue, and no property has a setter. Three members
 * answer by property name for generic callers. IsDBNullValue tests a column for DBNull under the
 * context's read lock for the mapped table, IsComplete checks that a fixed set of columns is
 * filled, and GetProperty returns a boxed value or null. The property names in all three must
 * match the column names exactly, so renaming a column means editing every one of them in step.
 */
namespace cyviRix.Prm.BusinessObject
{   
	/// <summary>
	/// Keeps the class out of code coverage results; it has no effect at run time.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientProviderRelationshipBase : Neo.Framework.EntityObject<ViewPatientProviderRelationship>
	{
		
		//============================
		//Constructor
		public ViewPatientProviderRelationshipBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			:base(aRow, aContext)
		{
		    if( this.IsCreated )
		    {
	        }
	    }	
				
		//============================
		//Essential Property Interface
		public virtual System.Guid PatientProviderRelationshipUid
		{
			get
			{
			    // The second argument is false here and for most columns; only HasReferrals,
			    // Inactive, LastModifiedDate and OwnerNames pass true.
			    return this.GetRowValue< System.Guid >( "PatientProviderRelationshipUid", false );		    
			}
		}
		public virtual System.Guid PatientUid
		{
			get
			{
			    return this.GetRowValue< System.Guid >( "PatientUid", false );		    
			}
		}
		public virtual System.Guid ProviderUid
		{
			get
			{
			    return this.GetRowValue< System.Guid >( "ProviderUid", false );		    
			}
		}
		public virtual System.Guid ProviderCareTypeUid
		{
			get
			{
			    return this.GetRowValue< System.Guid >( "ProviderCareTypeUid", false );		    
			}
		}
		public virtual System.Guid ServiceSiteUid
		{
			get
			{
			    return this.GetRowValue< System.Guid >( "ServiceSiteUid", false );		    
			}
		}
		public virtual int HasReferrals
		{
			get
			{
			    // HasReferrals is read as an int, not a bool, so callers compare it to a number.
			    return this.GetRowValue< int >( "HasReferrals", true );		    
			}
		}
		public virtual string Notes
		{
			get
			{
			    return this.GetRowValue< string >( "Notes", false );		    
			}
		}
		public virtual bool Inactive
		{
			get
			{
			    return this.GetRowValue< bool >( "Inactive", true );		    
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
			    return this.GetRowValue< System.Guid >( "LastModifiedByUid", false );		    
			}
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Reads the stored value with the flag set to true, then converts it for display.
				System.DateTime dt = this.GetRowValue< System.DateTime >( "LastModifiedDate", true );
				// DateTime.MinValue is passed through untouched so it stays usable as a marker,
				// because ToLocalTime on it could shift it by the local offset. Any other value is
				// converted: a Utc or Unspecified 14:00 read on a machine two hours ahead of UTC
				// becomes 16:00, while a value already of kind Local comes back unchanged.
				return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime();
			}
		}
		public virtual string PatientName
		{
			get
			{
			    return this.GetRowValue< string >( "PatientName", false );		    
			}
		}
		public virtual string ReferToProviderName
		{
			get
			{
			    return this.GetRowValue< string >( "ReferToProviderName", false );		    
			}
		}
		public virtual string ProviderRole
		{
			get
			{
			    return this.GetRowValue< string >( "ProviderRole", false );		    
			}
		}
		public virtual Neo.Core.NeoDate RoleActiveFrom
		{
			get
			{
			    // Returns the framework's NeoDate type rather than System.DateTime, so no
			    // local-time conversion is applied, unlike LastModifiedDate.
			    return this.GetRowValue< Neo.Core.NeoDate >( "RoleActiveFrom", false );		    
			}
		}
		public virtual Neo.Core.NeoDate RoleActiveUntil
		{
			get
			{
			    return this.GetRowValue< Neo.Core.NeoDate >( "RoleActiveUntil", false );		    
			}
		}
		public virtual string ServiceSiteName
		{
			get
			{
			    return this.GetRowValue< string >( "ServiceSiteName", false );		    
			}
		}
		public virtual System.Guid SpecialtyUid
		{
			get
			{
			    return this.GetRowValue< System.Guid >( "SpecialtyUid", false );		    
			}
		}
		public virtual string SpecialtyName
		{
			get
			{
			    return this.GetRowValue< string >( "SpecialtyName", false );		    
			}
		}
		public virtual System.Guid MedicalServicesProviderUid
		{
			get
			{
			    return this.GetRowValue< System.Guid >( "MedicalServicesProviderUid", false );		    
			}
		}
		public virtual string MedicalServicesProviderName
		{
			get
			{
			    return this.GetRowValue< string >( "MedicalServicesProviderName", false );		    
			}
		}
		public virtual string OwnerNames
		{
			get
			{
			    return this.GetRowValue< string >( "OwnerNames", true );		    
			}
		}
		public virtual string OwnerUids
		{
			get
			{
			    return this.GetRowValue< string >( "OwnerUids", false );		    
			}
		}
		
		public override bool IsDBNullValue( string propName )
		{
		    // Evaluates the test through the context's EntityObjectLock.PerformUsingReadLock,
		    // keyed by the mapped table name, and returns whatever the lambda yields.
		    return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, 
		    	() =>
		        {
			        // Walks the names in column order, and the first match decides whether that
			        // cell holds DBNull. A name not in the list, including one with different
			        // letter case, falls through to false, so "patientuid" reports false whatever
			        // the column holds.
			        return propName ==  "PatientProviderRelationshipUid" ?  base.Row[ "PatientProviderRelationshipUid" ] == System.DBNull.Value :
			               propName ==  "PatientUid" ?  base.Row[ "PatientUid" ] == System.DBNull.Value :
			               propName ==  "ProviderUid" ?  base.Row[ "ProviderUid" ] == System.DBNull.Value :
			               propName ==  "ProviderCareTypeUid" ?  base.Row[ "ProviderCareTypeUid" ] == System.DBNull.Value :
			               propName ==  "ServiceSiteUid" ?  base.Row[ "ServiceSiteUid" ] == System.DBNull.Value :
			               propName ==  "HasReferrals" ?  base.Row[ "HasReferrals" ] == System.DBNull.Value :
			               propName ==  "Notes" ?  base.Row[ "Notes" ] == System.DBNull.Value :
			               propName ==  "Inactive" ?  base.Row[ "Inactive" ] == System.DBNull.Value :
			               propName ==  "LastModifiedByUid" ?  base.Row[ "LastModifiedByUid" ] == System.DBNull.Value :
			               propName ==  "LastModifiedDate" ?  base.Row[ "LastModifiedDate" ] == System.DBNull.Value :
			               propName ==  "PatientName" ?  base.Row[ "PatientName" ] == System.DBNull.Value :
			               propName ==  "ReferToProviderName" ?  base.Row[ "ReferToProviderName" ] == System.DBNull.Value :
			               propName ==  "ProviderRole" ?  base.Row[ "ProviderRole" ] == System.DBNull.Value :
			               propName ==  "RoleActiveFrom" ?  base.Row[ "RoleActiveFrom" ] == System.DBNull.Value :
			               propName ==  "RoleActiveUntil" ?  base.Row[ "RoleActiveUntil" ] == System.DBNull.Value :
			               propName ==  "ServiceSiteName" ?  base.Row[ "ServiceSiteName" ] == System.DBNull.Value :
			               propName ==  "SpecialtyUid" ?  base.Row[ "SpecialtyUid" ] == System.DBNull.Value :
			               propName ==  "SpecialtyName" ?  base.Row[ "SpecialtyName" ] == System.DBNull.Value :
			               propName ==  "MedicalServicesProviderUid" ?  base.Row[ "MedicalServicesProviderUid" ] == System.DBNull.Value :
			               propName ==  "MedicalServicesProviderName" ?  base.Row[ "MedicalServicesProviderName" ] == System.DBNull.Value :
			               propName ==  "OwnerNames" ?  base.Row[ "OwnerNames" ] == System.DBNull.Value :
			               propName ==  "OwnerUids" ?  base.Row[ "OwnerUids" ] == System.DBNull.Value :
			             false;
			   });
		}
		
		public override bool IsComplete
		{
			get
			{
			    // Only these five columns must be non-null for the row to count as complete;
			    // ProviderUid, LastModifiedDate and every other column may be DBNull. The trailing
			    // true just ends the && chain.
			    return  base.Row[ "PatientProviderRelationshipUid" ] != System.DBNull.Value &&
			            base.Row[ "PatientUid" ] != System.DBNull.Value &&
			            base.Row[ "HasReferrals" ] != System.DBNull.Value &&
			            base.Row[ "Inactive" ] != System.DBNull.Value &&
			            base.Row[ "OwnerNames" ] != System.DBNull.Value &&
			          true;
			}
		}
		
		public override object GetProperty( string propName )
		{			
			// Guid columns go straight to their typed getter. Every other column is first checked
			// for DBNull and yields null if so, letting callers tell a missing value from a type
			// default such as 0 or false.
			switch( propName )
			{
				case "PatientProviderRelationshipUid":
						return  this.PatientProviderRelationshipUid;
				case "PatientUid":
						return  this.PatientUid;
				case "ProviderUid":
						return  this.ProviderUid;
				case "ProviderCareTypeUid":
						return  this.ProviderCareTypeUid;
				case "ServiceSiteUid":
						return  this.ServiceSiteUid;
				case "HasReferrals":
						return base.Row[ "HasReferrals" ] == System.DBNull.Value ?  (object) null : ( object )this.HasReferrals;
				case "Notes":
						return base.Row[ "Notes" ] == System.DBNull.Value ?  (object) null : ( object )this.Notes;
				case "Inactive":
						return base.Row[ "Inactive" ] == System.DBNull.Value ?  (object) null : ( object )this.Inactive;
				case "LastModifiedByUid":
						return  this.LastModifiedByUid;
				case "LastModifiedDate":
						return base.Row[ "LastModifiedDate" ] == System.DBNull.Value ?  (object) null : ( object )this.LastModifiedDate;
				case "PatientName":
						return base.Row[ "PatientName" ] == System.DBNull.Value ?  (object) null : ( object )this.PatientName;
				case "ReferToProviderName":
						return base.Row[ "ReferToProviderName" ] == System.DBNull.Value ?  (object) null : ( object )this.ReferToProviderName;
				case "ProviderRole":
						return base.Row[ "ProviderRole" ] == System.DBNull.Value ?  (object) null : ( object )this.ProviderRole;
				case "RoleActiveFrom":
						return base.Row[ "RoleActiveFrom" ] == System.DBNull.Value ?  (object) null : ( object )this.RoleActiveFrom;
				case "RoleActiveUntil":
						return base.Row[ "RoleActiveUntil" ] == System.DBNull.Value ?  (object) null : ( object )this.RoleActiveUntil;
				case "ServiceSiteName":
						return base.Row[ "ServiceSiteName" ] == System.DBNull.Value ?  (object) null : ( object )this.ServiceSiteName;
				case "SpecialtyUid":
						return  this.SpecialtyUid;
				case "SpecialtyName":
						return base.Row[ "SpecialtyName" ] == System.DBNull.Value ?  (object) null : ( object )this.SpecialtyName;
				case "MedicalServicesProviderUid":
						return  this.MedicalServicesProviderUid;
				case "MedicalServicesProviderName":
						return base.Row[ "MedicalServicesProviderName" ] == System.DBNull.Value ?  (object) null : ( object )this.MedicalServicesProviderName;
				case "OwnerNames":
						return base.Row[ "OwnerNames" ] == System.DBNull.Value ?  (object) null : ( object )this.OwnerNames;
				case "OwnerUids":
						return base.Row[ "OwnerUids" ] == System.DBNull.Value ?  (object) null : ( object )this.OwnerUids;
                // Any other name, including a miscased column name, is handed to the base
                // EntityObject implementation.
                default:
                    return base.GetProperty( propName );
            }
        }
	}
}
