/*
 * Wraps one row of the ListDiagnosisCategory table as a typed entity whose properties read and
 * write their columns through the base GetRowValue and SetRowValue helpers. The constructor fills
 * defaults into newly created rows and registers two relations by the names the map declares.
 * Direct row access in this class mostly runs inside the context's EntityObjectLock, as a read or
 * write lock on this table. GetProperty and SetProperty give access by name and map DBNull to null
 * and back. LastModifiedDate is stored in UTC and read back in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	#region ListDiagnosisCategoryBase

	/// <summary>
	/// Object representation of the ListDiagnosisCategory table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class 
	ListDiagnosisCategoryBase : EntityObject<ListDiagnosisCategory>
	{
		#region Private Members

		/// <summary>
		/// Holds the to-many link to RelChargeTicketCategoryDiagnosis rows that share this row's
		/// DiagnosisCategoryUid. It is built once in the constructor and exposed read-only by the
		/// property of the same name.
		/// </summary>
		private readonly RelChargeTicketCategoryDiagnosisRelation _RelChargeTicketCategoryDiagnosisDiagnosisCategory;

		#endregion

		#region Constructors
		
		/// <summary>
		/// Simple constructor to initialize the new row and context.
		/// </summary> 
		public 
		ListDiagnosisCategoryBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
				// Initialize if new
		if (this.IsCreated)
		{
			// Defaults are written only for rows the context has just created, and only into
			// columns that are still DBNull, so values already in the row are kept. The writes run
			// under the context's write lock for this table.
			EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock,
				emap.TableName, 
				delegate()
				{
 					// This gives a new row a Guid key even when the caller supplied none, matching
 					// the NewGuidPkInitializer that the map returns.
 					if (this.Row["DiagnosisCategoryUid"] == DBNull.Value)
						this.Row["DiagnosisCategoryUid"] = Guid.NewGuid();

 					if (this.Row["Inactive"] == DBNull.Value)
						this.Row["Inactive"] = false;

 					// New rows start with UserDefined = 1 and DisplayOrder = 0. The short casts
 					// match the Int16 column types that the map's WriteBasicSchema declares.
 					if (this.Row["UserDefined"] == DBNull.Value)
						this.Row["UserDefined"] = (short)1;

 					if (this.Row["DisplayOrder"] == DBNull.Value)
						this.Row["DisplayOrder"] = (short)0;

					// The seed value is in UTC, which matches the setter (it converts to UTC
					// before storing) and the getter (it converts back to local time).
					if (this.Row["LastModifiedDate"] == DBNull.Value)
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

					// The Cascade update rule and None delete rule are the same pair that the
					// map's GetRelationInfos and WriteRelations give this relation.
					_RelChargeTicketCategoryDiagnosisDiagnosisCategory = new RelChargeTicketCategoryDiagnosisRelation(this, "RelChargeTicketCategoryDiagnosisDiagnosisCategory", Rule.Cascade, Rule.None );
			
			// Establish associations
			AddRelation( "RelChargeTicketCategoryDiagnosisDiagnosisCategory", this.EntityMap.GetRelationInfo( "RelChargeTicketCategoryDiagnosisDiagnosisCategory" ), _RelChargeTicketCategoryDiagnosisDiagnosisCategory );
			// UIControl is registered without a relation object because it is a to-one link,
			// resolved on demand from the UIControlUid foreign key by the UIControl property.
			AddRelation( "UIControl", this.EntityMap.GetRelationInfo( "UIControl" ) );
		}

		#endregion
		
		#region Public Properties
			
		/// <summary>
		/// DiagnosisCategoryUid
		/// </summary>
		virtual public Guid DiagnosisCategoryUid
		{
			get { return GetRowValue<Guid>("DiagnosisCategoryUid", false ); }
			set { SetRowValue<Guid>("DiagnosisCategoryUid", value, true ); }
		}
			
		/// <summary>
		/// ExternalID
		/// </summary>
		virtual public string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false ); }
			set { SetRowValue<string>("ExternalID", value, false ); }
		}
			
		/// <summary>
		/// Name
		/// </summary>
		virtual public string Name
		{
			get { return GetRowValue<string>("Name", true ); }
			set { SetRowValue<string>("Name", value, true ); }
		}
			
		/// <summary>
		/// Notes
		/// </summary>
		virtual public string Notes
		{
			get { return GetRowValue<string>("Notes", false ); }
			set { SetRowValue<string>("Notes", value, false ); }
		}
			
		/// <summary>
		/// Inactive
		/// </summary>
		virtual public bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true ); }
			set { SetRowValue<bool>("Inactive", value, true ); }
		}
			
		/// <summary>
		/// UserDefined
		/// </summary>
		virtual public short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true ); }
			set { SetRowValue<short>("UserDefined", value, true ); }
		}
			
		/// <summary>
		/// DisplayOrder
		/// </summary>
		virtual public short DisplayOrder
		{
			get { return GetRowValue<short>("DisplayOrder", true ); }
			set { SetRowValue<short>("DisplayOrder", value, true ); }
		}
			
		/// <summary>
		/// UIControlUid
		/// </summary>
		virtual public Guid UIControlUid
		{
			// The column allows DBNull in the schema, but this property is a non-nullable Guid.
			// Use IsDBNullValue("UIControlUid") to test for a missing link; the UIControl getter
			// does this check itself.
			get { return GetRowValue<Guid>("UIControlUid", false ); }
			set { SetRowValue<Guid>("UIControlUid", value, false ); }
		}
			
		/// <summary>
		/// UIControlData
		/// </summary>
		virtual public string UIControlData
		{
			get { return GetRowValue<string>("UIControlData", false ); }
			set { SetRowValue<string>("UIControlData", value, false ); }
		}
			
		/// <summary>
		/// LastModifiedByUid
		/// </summary>
		virtual public Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false ); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false ); }
		}
			
		/// <summary>
		/// LastModifiedDate
		/// </summary>
		virtual public DateTime LastModifiedDate
		{
			get
			{
				DateTime rtn = GetRowValue<DateTime>("LastModifiedDate", true );
				// MinValue passes through unchanged in both directions, so an unset date is not
				// shifted by the local offset. Any other value is held in UTC and returned in
				// local time; for example, a stored 10:00 UTC reads back as 12:00 in a UTC+2 zone.
				return rtn != System.DateTime.MinValue ? rtn.ToLocalTime() : rtn;
			}
			set
			{
				// ChangeType returns a DateTime unchanged. ToUniversalTime then uses the value's
				// Kind: Utc stays as it is, while Local or Unspecified is treated as local time
				// and shifted.
				DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime) );
				SetRowValue<DateTime>("LastModifiedDate", date != System.DateTime.MinValue ? date.ToUniversalTime() : date, true );
			}
		}
		#endregion

		#region Public Methods (Relations)
 
 		/// <summary> 
 		/// Gets or sets the relationship which represents ListDiagnosisCategory belongs to ListUIControl.  
 		/// </summary>  
		virtual public ListUIControl UIControl
		{
			get 
			{
			    // Only the raw foreign key is read under the read lock. GetRelatedObject runs
			    // after the lock is released, and a DBNull key returns null without any lookup.
			    object fkvalue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock,
					emap.TableName,
				    delegate
					{
						return this.Row["UIControlUid"];
					});
				return fkvalue == DBNull.Value ? null : (ListUIControl)GetRelatedObject("ListUIControl", fkvalue);
				
			}
			
			set 
			{
					// SetRelatedObject receives the key column name on each side, which is
					// UIControlUid on both this table and ListUIControl.
					SetRelatedObject(value, "UIControlUid", "UIControlUid");
			}
		}

		virtual public ListUIControl UIControlPreferred
		{
			get 
			{
				// Unlike UIControl, this lookup runs inside the read lock. It calls
				// GetObjectFromTable with the LocalOnly and Preferred load rules instead of going
				// through GetRelatedObject. A DBNull key still gives null.
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock,
					emap.TableName,
				    delegate
					{
						object fkvalue = this.Row["UIControlUid"];
						return fkvalue == DBNull.Value ? null : this.Context.GetObjectFromTable<ListUIControl>( fkvalue, ObjectContext.LoadRules.LocalOnly | ObjectContext.LoadRules.Preferred );
					});
			}   
			
			set
			{
					SetRelatedObject(value, "UIControlUid", "UIControlUid");
			}
		}

		#endregion

		#region Public Properties (Relations)

		public RelChargeTicketCategoryDiagnosisRelation RelChargeTicketCategoryDiagnosisDiagnosisCategory
		{
			get { return _RelChargeTicketCategoryDiagnosisDiagnosisCategory; }
		}

		#endregion

		#region Public Methods
		
		/// <summary>
		/// Returns true if the column value of the given property is DBNull.Value.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			// Any name outside the eleven mapped columns, including the relation name UIControl,
			// returns false instead of throwing.
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock,
				emap.TableName, 
				delegate()
				{
				return 
 					propName == "DiagnosisCategoryUid" ? this.Row["DiagnosisCategoryUid"] == DBNull.Value : 
					propName == "ExternalID" ? this.Row["ExternalID"] == DBNull.Value : 
					propName == "Name" ? this.Row["Name"] == DBNull.Value : 
					propName == "Notes" ? this.Row["Notes"] == DBNull.Value : 
					propName == "Inactive" ? this.Row["Inactive"] == DBNull.Value : 
					propName == "UserDefined" ? this.Row["UserDefined"] == DBNull.Value : 
					propName == "DisplayOrder" ? this.Row["DisplayOrder"] == DBNull.Value : 
					propName == "UIControlUid" ? this.Row["UIControlUid"] == DBNull.Value : 
					propName == "UIControlData" ? this.Row["UIControlData"] == DBNull.Value : 
					propName == "LastModifiedByUid" ? this.Row["LastModifiedByUid"] == DBNull.Value : 
					propName == "LastModifiedDate" ? this.Row["LastModifiedDate"] == DBNull.Value : 
					false;
				});
		}

		/// <summary>
		/// Returns true if all non-optional column values are not DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// A row from the constructor already has every column checked here except Name.
				// For a new row, this result therefore mostly shows whether Name has been set.
				return 
 					this.Row["DiagnosisCategoryUid"] != DBNull.Value && 
					this.Row["Name"] != DBNull.Value && 
					this.Row["Inactive"] != DBNull.Value && 
					this.Row["UserDefined"] != DBNull.Value && 
					this.Row["DisplayOrder"] != DBNull.Value && 
					true;
			}
		}

		/// <summary>
		/// Gets the value of a column.
		/// </summary>
		public override object GetProperty( string propName )
		{
			// Nullable columns return null for DBNull, so callers can tell a missing value from a
			// default. The three Guid columns go straight through their typed getters. Names not
			// listed here fall through to the base class.
			switch ( propName )
			{
 				case "DiagnosisCategoryUid":
					return this.DiagnosisCategoryUid;
				case "ExternalID":
					return this.Row["ExternalID"] != DBNull.Value ? (object)this.ExternalID : (object)null;
				case "Name":
					return this.Row["Name"] != DBNull.Value ? (object)this.Name : (object)null;
				case "Notes":
					return this.Row["Notes"] != DBNull.Value ? (object)this.Notes : (object)null;
				case "Inactive":
					return this.Row["Inactive"] != DBNull.Value ? (object)this.Inactive : (object)null;
				case "UserDefined":
					return this.Row["UserDefined"] != DBNull.Value ? (object)this.UserDefined : (object)null;
				case "DisplayOrder":
					return this.Row["DisplayOrder"] != DBNull.Value ? (object)this.DisplayOrder : (object)null;
				case "UIControlUid":
					return this.UIControlUid;
				case "UIControlData":
					return this.Row["UIControlData"] != DBNull.Value ? (object)this.UIControlData : (object)null;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return this.Row["LastModifiedDate"] != DBNull.Value ? (object)this.LastModifiedDate : (object)null;
				case "UIControl":
					return this.UIControl;
			}
			return base.GetProperty( propName );
		}
		
		/// <summary>
		/// Sets the value of a column.
		/// </summary>
		public override void SetProperty( string propName, object value )
		{
			// A null value writes DBNull directly under the write lock and bypasses the typed
			// setter. Other values go through Convert.ChangeType and then the setter. For example,
			// the string "7" for DisplayOrder becomes short 7, while "70000" throws
			// OverflowException.
			switch ( propName )
			{
 				case "DiagnosisCategoryUid":
					// The three Guid columns never receive DBNull from this method, because null
					// becomes Guid.Empty. Guid is not IConvertible, so ChangeType accepts only a
					// value that is already a Guid and throws InvalidCastException for anything
					// else, such as a Guid string.
					this.DiagnosisCategoryUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof( Guid ) );
					break;
				case "ExternalID":
					if ( value == null ) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { object result = null; this.Row["ExternalID"] = result = DBNull.Value; return result; });
 } else { this.ExternalID = (string)Convert.ChangeType(value, typeof( string ) ); }
					break;
				case "Name":
					if ( value == null ) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { object result = null; this.Row["Name"] = result = DBNull.Value; return result; });
 } else { this.Name = (string)Convert.ChangeType(value, typeof( string ) ); }
					break;
				case "Notes":
					if ( value == null ) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { object result = null; this.Row["Notes"] = result = DBNull.Value; return result; });
 } else { this.Notes = (string)Convert.ChangeType(value, typeof( string ) ); }
					break;
				case "Inactive":
					if ( value == null ) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { object result = null; this.Row["Inactive"] = result = DBNull.Value; return result; });
 } else { this.Inactive = (bool)Convert.ChangeType(value, typeof( bool ) ); }
					break;
				case "UserDefined":
					if ( value == null ) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { object result = null; this.Row["UserDefined"] = result = DBNull.Value; return result; });
 } else { this.UserDefined = (short)Convert.ChangeType(value, typeof( short ) ); }
					break;
				case "DisplayOrder":
					if ( value == null ) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { object result = null; this.Row["DisplayOrder"] = result = DBNull.Value; return result; });
 } else { this.DisplayOrder = (short)Convert.ChangeType(value, typeof( short ) ); }
					break;
				case "UIControlUid":
					this.UIControlUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof( Guid ) );
					break;
				case "UIControlData":
					if ( value == null ) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { object result = null; this.Row["UIControlData"] = result = DBNull.Value; return result; });
 } else { this.UIControlData = (string)Convert.ChangeType(value, typeof( string ) ); }
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof( Guid ) );
					break;
				case "LastModifiedDate":
					if ( value == null ) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { object result = null; this.Row["LastModifiedDate"] = result = DBNull.Value; return result; });
 } else { this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof( DateTime ) ); }
					break;
				default:
					base.SetProperty( propName, value );
					break;
			}
		}

		#endregion
	}
	#endregion
}
