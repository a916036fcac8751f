/*
 * Wraps one row of the message subtypes view as a read-only entity whose typed getters read the
 * DataRow through GetRowValue. IsDBNullValue, IsComplete and GetProperty answer by property name
 * for generic callers. Their name lists must match the twelve columns declared by
 * ViewPremiumPatientPortalMessageSubTypesMap. The second argument to GetRowValue is true for
 * exactly the columns that map marks required, apart from the MessageSubTypeUid key.
 */
namespace cyviRix.Prm.BusinessObject
{   
	/// <summary>
	/// Keeps the class out of code coverage results.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPremiumPatientPortalMessageSubTypesBase : Neo.Framework.EntityObject<ViewPremiumPatientPortalMessageSubTypes>
	{
		
		//============================
		//Constructor
		public ViewPremiumPatientPortalMessageSubTypesBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			:base(aRow, aContext)
		{
		    if( this.IsCreated )
		    {
	        }
	    }	
				
		//============================
		//Essential Property Interface
		public virtual System.Guid MessageSubTypeUid
		{
			get
			{
			    return this.GetRowValue< System.Guid >( "MessageSubTypeUid", false );		    
			}
		}
		public virtual string ExternalID
		{
			get
			{
			    return this.GetRowValue< string >( "ExternalID", false );		    
			}
		}
		public virtual string Name
		{
			get
			{
			    return this.GetRowValue< string >( "Name", true );		    
			}
		}
		/// <summary>
		/// Stored as an INTEGER column and exposed as an int, not a bool, so any whole number can
		/// come back.
		/// </summary>
		public virtual int IsSystemGeneratedMessage
		{
			get
			{
			    return this.GetRowValue< int >( "IsSystemGeneratedMessage", true );		    
			}
		}
		public virtual bool Inactive
		{
			get
			{
			    return this.GetRowValue< bool >( "Inactive", true );		    
			}
		}
		/// <summary>
		/// Exposed as a short, while the map gives the database type as TINYINT, whose 0 to 255
		/// range fits in a short.
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
			    return this.GetRowValue< short >( "UserDefined", true );		    
			}
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime dt = this.GetRowValue< System.DateTime >( "LastModifiedDate", true );
				// MinValue is returned as is so that marker survives. Any other value is converted
				// from UTC or Unspecified kind to local time, so 09:30 read with a local offset of
				// minus five hours gives 04:30.
				return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime();
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
			    return this.GetRowValue< System.Guid >( "LastModifiedByUid", false );		    
			}
		}
		public virtual string Notes
		{
			get
			{
			    return this.GetRowValue< string >( "Notes", false );		    
			}
		}
		public virtual int Color
		{
			get
			{
			    return this.GetRowValue< int >( "Color", true );		    
			}
		}
		public virtual string ConfigurationXML
		{
			get
			{
			    // Comes back as a raw string, although the map gives its database type as XML; no
			    // parsing happens here.
			    return this.GetRowValue< string >( "ConfigurationXML", false );		    
			}
		}
		public virtual System.Guid MessageTypeUid
		{
			get
			{
			    return this.GetRowValue< System.Guid >( "MessageTypeUid", false );		    
			}
		}
		
		public override bool IsDBNullValue( string propName )
		{
		    // Uses the same EntityObjectLock read lock keyed by the mapped table name. Names
		    // outside the twelve columns, or with other letter case, yield false.
		    return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, 
		    	() =>
		        {
			        return propName ==  "MessageSubTypeUid" ?  base.Row[ "MessageSubTypeUid" ] == System.DBNull.Value :
			               propName ==  "ExternalID" ?  base.Row[ "ExternalID" ] == System.DBNull.Value :
			               propName ==  "Name" ?  base.Row[ "Name" ] == System.DBNull.Value :
			               propName ==  "IsSystemGeneratedMessage" ?  base.Row[ "IsSystemGeneratedMessage" ] == System.DBNull.Value :
			               propName ==  "Inactive" ?  base.Row[ "Inactive" ] == System.DBNull.Value :
			               propName ==  "UserDefined" ?  base.Row[ "UserDefined" ] == System.DBNull.Value :
			               propName ==  "LastModifiedDate" ?  base.Row[ "LastModifiedDate" ] == System.DBNull.Value :
			               propName ==  "LastModifiedByUid" ?  base.Row[ "LastModifiedByUid" ] == System.DBNull.Value :
			               propName ==  "Notes" ?  base.Row[ "Notes" ] == System.DBNull.Value :
			               propName ==  "Color" ?  base.Row[ "Color" ] == System.DBNull.Value :
			               propName ==  "ConfigurationXML" ?  base.Row[ "ConfigurationXML" ] == System.DBNull.Value :
			               propName ==  "MessageTypeUid" ?  base.Row[ "MessageTypeUid" ] == System.DBNull.Value :
			             false;
			   });
		}
		
		public override bool IsComplete
		{
			get
			{
			    // Six columns must be non-null; LastModifiedDate and the five nullable columns may
			    // be DBNull.
			    return  base.Row[ "MessageSubTypeUid" ] != System.DBNull.Value &&
			            base.Row[ "Name" ] != System.DBNull.Value &&
			            base.Row[ "IsSystemGeneratedMessage" ] != System.DBNull.Value &&
			            base.Row[ "Inactive" ] != System.DBNull.Value &&
			            base.Row[ "UserDefined" ] != System.DBNull.Value &&
			            base.Row[ "Color" ] != System.DBNull.Value &&
			          true;
			}
		}
		
		public override object GetProperty( string propName )
		{			
			// The three Guid columns are returned directly. Every other column returns null when
			// its cell is DBNull, so a missing Color reads as null rather than 0.
			switch( propName )
			{
				case "MessageSubTypeUid":
						return  this.MessageSubTypeUid;
				case "ExternalID":
						return base.Row[ "ExternalID" ] == System.DBNull.Value ?  (object) null : ( object )this.ExternalID;
				case "Name":
						return base.Row[ "Name" ] == System.DBNull.Value ?  (object) null : ( object )this.Name;
				case "IsSystemGeneratedMessage":
						return base.Row[ "IsSystemGeneratedMessage" ] == System.DBNull.Value ?  (object) null : ( object )this.IsSystemGeneratedMessage;
				case "Inactive":
						return base.Row[ "Inactive" ] == System.DBNull.Value ?  (object) null : ( object )this.Inactive;
				case "UserDefined":
						return base.Row[ "UserDefined" ] == System.DBNull.Value ?  (object) null : ( object )this.UserDefined;
				case "LastModifiedDate":
						return base.Row[ "LastModifiedDate" ] == System.DBNull.Value ?  (object) null : ( object )this.LastModifiedDate;
				case "LastModifiedByUid":
						return  this.LastModifiedByUid;
				case "Notes":
						return base.Row[ "Notes" ] == System.DBNull.Value ?  (object) null : ( object )this.Notes;
				case "Color":
						return base.Row[ "Color" ] == System.DBNull.Value ?  (object) null : ( object )this.Color;
				case "ConfigurationXML":
						return base.Row[ "ConfigurationXML" ] == System.DBNull.Value ?  (object) null : ( object )this.ConfigurationXML;
				case "MessageTypeUid":
						return  this.MessageTypeUid;
                // Unknown names go to the base EntityObject.GetProperty.
                default:
                    return base.GetProperty( propName );
            }
        }
	}
}
