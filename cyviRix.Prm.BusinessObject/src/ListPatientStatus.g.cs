#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Reflection;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


#endregion


namespace cyviRix.Prm.BusinessObject
{		
	/// <summary>
	/// Represents an entity object from the <code>ListPatientStatus</code> entity.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "It is generated code")]
	[ExcludeFromCodeCoverage]
	public class ListPatientStatusBase : EntityObject<ListPatientStatus>  
	{
		
#region Private Variables
		
		
		private readonly RelPatientStatusRelation _RelPatientStatusPatientStatus;


		
#endregion
		
#region Constructors/Destructors
		
		
		public ListPatientStatusBase( DataRow aRow, ObjectContext aContext ) :
			base( aRow, aContext )
		{
			if( IsCreated ) 
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						if( Row["PatientStatusUid"] == DBNull.Value ) 
							Row["PatientStatusUid"] = Guid.NewGuid();
						if( Row["Inactive"] == DBNull.Value ) 
							Row["Inactive"] = false;
						if( Row["UserDefined"] == DBNull.Value ) 
							Row["UserDefined"] = (Int16)1;
						if( Row["LastModifiedDate"] == DBNull.Value ) 
							Row["LastModifiedDate"] = DateTime.UtcNow;
					} );
			}
			_RelPatientStatusPatientStatus = new RelPatientStatusRelation( this, "RelPatientStatusPatientStatus", Rule.None, Rule.None);
			AddRelation<RelPatientStatus>("RelPatientStatusPatientStatus", EntityMap.GetRelationInfo("RelPatientStatusPatientStatus"), _RelPatientStatusPatientStatus);
		}
				
#endregion
		
#region Public Properties
				
		
		public virtual System.Guid PatientStatusUid
		{
			get 
			{ 
				return GetRowValue<System.Guid>( "PatientStatusUid", false );
			}
			set
			{
				SetRowValue<System.Guid>( "PatientStatusUid", value, true );
			}
		}
		
		public virtual System.String ExternalID
		{
			get 
			{ 
				return GetRowValue<System.String>( "ExternalID", false );
			}
			set
			{
				SetRowValue<System.String>( "ExternalID", value, false );
			}
		}
		
		public virtual System.String Name
		{
			get 
			{ 
				return GetRowValue<System.String>( "Name", true );
			}
			set
			{
				SetRowValue<System.String>( "Name", value, true );
			}
		}
		
		public virtual System.String Notes
		{
			get 
			{ 
				return GetRowValue<System.String>( "Notes", false );
			}
			set
			{
				SetRowValue<System.String>( "Notes", value, false );
			}
		}
		
		public virtual System.Boolean Inactive
		{
			get 
			{ 
				return GetRowValue<System.Boolean>( "Inactive", true );
			}
			set
			{
				SetRowValue<System.Boolean>( "Inactive", value, true );
			}
		}
		
		public virtual System.Int16 UserDefined
		{
			get 
			{ 
				return GetRowValue<System.Int16>( "UserDefined", true );
			}
			set
			{
				SetRowValue<System.Int16>( "UserDefined", value, true );
			}
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{ 
				DateTime v = GetRowValue<System.DateTime>( "LastModifiedDate", true );
				return (v == DateTime.MinValue) ? DateTime.MinValue : v.ToLocalTime();
			}
			set
			{
				DateTime v = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
				SetRowValue<System.DateTime>( "LastModifiedDate", (v == DateTime.MinValue) ? v : v.ToUniversalTime(), true );
			}
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get 
			{ 
				return GetRowValue<System.Guid>( "LastModifiedByUid", false );
			}
			set
			{
				SetRowValue<System.Guid>( "LastModifiedByUid", value, false );
			}
		}
		

		
#endregion
		
#region Relations

		public RelPatientStatusRelation RelPatientStatusPatientStatus
		{
			get
			{
				return _RelPatientStatusPatientStatus;
			}
		}
		

		
#endregion


#region Public Methods
		
		
			public override bool IsDBNullValue( string propName )
			{			
				return( 
					this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{ 
						return propName == "PatientStatusUid" ? Row["PatientStatusUid"] == DBNull.Value : 
						propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value : 
						propName == "Name" ? Row["Name"] == DBNull.Value : 
						propName == "Notes" ? Row["Notes"] == DBNull.Value : 
						propName == "Inactive" ? Row["Inactive"] == DBNull.Value : 
						propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : 
						propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
						propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : 
						false;
					} ) );
			}
		
		public override bool IsComplete
		{
			get
			{ 
				return Row["PatientStatusUid"] == DBNull.Value ? false : 
				Row["Name"] == DBNull.Value ? false : 
				Row["Inactive"] == DBNull.Value ? false : 
				Row["UserDefined"] == DBNull.Value ? false : 
				true;
			}
		}

		
		public override object GetProperty( string propName )
		{			
			switch( propName )
			{
				case "PatientStatusUid" : return this.PatientStatusUid;
				case "ExternalID" :
				{ 
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					return this.ExternalID;
				}
				case "Name" :
				{ 
					if (Row["Name"] == DBNull.Value)
						return null;
					return this.Name;
				}
				case "Notes" :
				{ 
					if (Row["Notes"] == DBNull.Value)
						return null;
					return this.Notes;
				}
				case "Inactive" :
				{ 
					if (Row["Inactive"] == DBNull.Value)
						return null;
					return this.Inactive;
				}
				case "UserDefined" :
				{ 
					if (Row["UserDefined"] == DBNull.Value)
						return null;
					return this.UserDefined;
				}
				case "LastModifiedDate" :
				{ 
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return this.LastModifiedDate;
				}
				case "LastModifiedByUid" : return this.LastModifiedByUid;
				default : return base.GetProperty( propName );
			}
		}
		
		
		public override void SetProperty( string propName, object value )
		{
			switch( propName )
			{
				case "PatientStatusUid" : 
				{
					this.PatientStatusUid = (System.Guid)Convert.ChangeType( ( value != null ) ? value : System.Guid.Empty, typeof( System.Guid ) );
					break;
				}
				case "ExternalID" :
				{
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ExternalID"] = DBNull.Value; } );
					else
						this.ExternalID = (System.String)Convert.ChangeType( value, typeof( System.String ) );
					break;
				}
				case "Name" :
				{
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Name"] = DBNull.Value; } );
					else
						this.Name = (System.String)Convert.ChangeType( value, typeof( System.String ) );
					break;
				}
				case "Notes" :
				{
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Notes"] = DBNull.Value; } );
					else
						this.Notes = (System.String)Convert.ChangeType( value, typeof( System.String ) );
					break;
				}
				case "Inactive" :
				{
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Inactive"] = DBNull.Value; } );
					else
						this.Inactive = (System.Boolean)Convert.ChangeType( value, typeof( System.Boolean ) );
					break;
				}
				case "UserDefined" :
				{
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["UserDefined"] = DBNull.Value; } );
					else
						this.UserDefined = (System.Int16)Convert.ChangeType( value, typeof( System.Int16 ) );
					break;
				}
				case "LastModifiedDate" :
				{
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value; } );
					else
						this.LastModifiedDate = (System.DateTime)Convert.ChangeType( value, typeof( System.DateTime ) );
					break;
				}
				case "LastModifiedByUid" : 
				{
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType( ( value != null ) ? value : System.Guid.Empty, typeof( System.Guid ) );
					break;
				}
				default :
					base.SetProperty( propName, value );
					break;
			}
		}

		
#endregion
		
	}
}
