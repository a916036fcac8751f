using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity Object that represents a row in the table ERAClaimEntity.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ERAClaimEntityBase : EntityObject<ERAClaimEntity>
    {
		#region Constructors. Do not add anything to this class!
        /// <summary>
        /// ERAClaimEntityBase constructor comment.
        /// </summary>
        public ERAClaimEntityBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for rows this object creates, so rows loaded from the
			// database keep their stored key and timestamp. Each default is written only when the
			// column is still DBNull, so a key or date set before construction is never
			// overwritten.
			if (IsCreated) {
				// The row writes run under the table's write lock, keyed by the table name, so
				// other code taking that lock on the same table does not see a half-initialised
				// row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["ERAClaimEntityUid"] == DBNull.Value) Row["ERAClaimEntityUid"] = Guid.NewGuid(); //BusinessObjectNewGuidPK
					// The timestamp is stored in UTC, matching the property setter and the map's
					// ConvertToUniversal behaviour, so a new row never holds local time.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow; //BusinessObjectTimestampAttribute bLog=True

				});
			}
 

			// add Relation
			AddRelation("ERAClaimPaymentInfo", base.EntityMap.GetRelationInfo("ERAClaimPaymentInfo"));
		}
        #endregion

        #region Class Property Declarations

        /// <summary>
        /// Gets or sets the value of the ERAClaimEntityUid property.
        /// The database column ERAClaimEntity.ERAClaimEntityUid is of type uniqueidentifier.
        /// </summary>
        public virtual System.Guid ERAClaimEntityUid {
            set { SetRowValue<System.Guid>("ERAClaimEntityUid", value, true); }
            get { return GetRowValue<System.Guid>("ERAClaimEntityUid", false); }
        }
        
        /// <summary>
        /// Gets or sets the value of the ERAClaimPaymentInfoUid property.
        /// The database column ERAClaimEntity.ERAClaimPaymentInfoUid is of type uniqueidentifier.
        /// </summary>
        public virtual System.Guid ERAClaimPaymentInfoUid {
            set { SetRowValue<System.Guid>("ERAClaimPaymentInfoUid", value, true); }
            get { return GetRowValue<System.Guid>("ERAClaimPaymentInfoUid", false); }
        }
        
        /// <summary>
        /// Gets or sets the value of the IdentifierCode property.
        /// The database column ERAClaimEntity.IdentifierCode is of type varchar.
        /// </summary>
        public virtual System.String IdentifierCode {
            set { SetRowValue<System.String>("IdentifierCode", value, true); }
            get { return GetRowValue<System.String>("IdentifierCode", true); }
        }
        
        /// <summary>
        /// Gets or sets the value of the TypeQualifier property.
        /// The database column ERAClaimEntity.TypeQualifier is of type char.
        /// </summary>
        public virtual System.String TypeQualifier {
            set { SetRowValue<System.String>("TypeQualifier", value, true); }
            get { return GetRowValue<System.String>("TypeQualifier", true); }
        }
        
        /// <summary>
        /// Gets or sets the value of the LastName property.
        /// The database column ERAClaimEntity.LastName is of type varchar.
        /// </summary>
        public virtual System.String LastName {
            set { SetRowValue<System.String>("LastName", value, false); }
            get { return GetRowValue<System.String>("LastName", false); }
        }
        
        /// <summary>
        /// Gets or sets the value of the FirstName property.
        /// The database column ERAClaimEntity.FirstName is of type varchar.
        /// </summary>
        public virtual System.String FirstName {
            set { SetRowValue<System.String>("FirstName", value, false); }
            get { return GetRowValue<System.String>("FirstName", false); }
        }
        
        /// <summary>
        /// Gets or sets the value of the MiddleName property.
        /// The database column ERAClaimEntity.MiddleName is of type varchar.
        /// </summary>
        public virtual System.String MiddleName {
            set { SetRowValue<System.String>("MiddleName", value, false); }
            get { return GetRowValue<System.String>("MiddleName", false); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Suffix property.
        /// The database column ERAClaimEntity.Suffix is of type varchar.
        /// </summary>
        public virtual System.String Suffix {
            set { SetRowValue<System.String>("Suffix", value, false); }
            get { return GetRowValue<System.String>("Suffix", false); }
        }
        
        /// <summary>
        /// Gets or sets the value of the IDCodeQualifier property.
        /// The database column ERAClaimEntity.IDCodeQualifier is of type varchar.
        /// </summary>
        public virtual System.String IDCodeQualifier {
            set { SetRowValue<System.String>("IDCodeQualifier", value, false); }
            get { return GetRowValue<System.String>("IDCodeQualifier", false); }
        }
        
        /// <summary>
        /// Gets or sets the value of the IDCode property.
        /// The database column ERAClaimEntity.IDCode is of type varchar.
        /// </summary>
        public virtual System.String IDCode {
            set { SetRowValue<System.String>("IDCode", value, false); }
            get { return GetRowValue<System.String>("IDCode", false); }
        }
        
        /// <summary>
        /// Gets or sets the LastModifiedDate.
        /// The database column ERAClaimEntity.LastModifiedDate is of type datetime.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // DateTime.MinValue is stored unconverted as the "unset" marker, since converting it
            // to UTC could shift it below the minimum or change its value. Any other value is
            // stored as UTC.
            set { var datetime = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", datetime == DateTime.MinValue ? datetime : datetime.ToUniversalTime(), true); } //BusinessObjectTimestampAttribute bLog=True
            // The mirror of the setter: the stored UTC value is returned as local time, except
            // MinValue, which comes back unchanged so callers can still test for "unset".
            get { var datetime = GetRowValue<System.DateTime>("LastModifiedDate", true) ; return datetime == DateTime.MinValue ? datetime : datetime.ToLocalTime(); } //BusinessObjectTimestampAttribute bLog=True
        }
        #endregion
        #region Declarations of properties to access related objects.
        /// <summary>
        /// Gets or sets the ERAClaimPaymentInfo.
		/// </summary>
        public virtual ERAClaimPaymentInfo ERAClaimPaymentInfo
		{
			set { SetRelatedObject(value, "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid"); }
			get {
				// DBNull in the foreign key yields null instead of a lookup, so an unlinked entity
				// has no payment record rather than throwing.
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ERAClaimPaymentInfoUid"]);
				return value == DBNull.Value ? null : (ERAClaimPaymentInfo) GetRelatedObject("ERAClaimPaymentInfo", value);
			}
		}
        /// <summary>
        /// Gets or sets the ERAClaimPaymentInfo. Uses LoadRule.Preferred.
		/// </summary>
        public virtual ERAClaimPaymentInfo ERAClaimPaymentInfoPreferred
		{
			set { SetRelatedObject(value, "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid"); }
			get {
				// Unlike the plain accessor, the lookup runs inside the read lock and loads
				// through the context with LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = Row["ERAClaimPaymentInfoUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ERAClaimPaymentInfo>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
		}
        #endregion
        #region IsDBNullValue, IsComplete, GetProperty, SetProperty
		
        /// <summary>
        /// Checks a value for DBNull.
        /// </summary>
        public override bool IsDBNullValue(string propName){ 
			// Any property name not listed falls to default and reports false, so a misspelt name
			// looks like a non-null value instead of failing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "ERAClaimEntityUid" : return Row["ERAClaimEntityUid"] == DBNull.Value;
					case "ERAClaimPaymentInfoUid" : return Row["ERAClaimPaymentInfoUid"] == DBNull.Value;
					case "IdentifierCode" : return Row["IdentifierCode"] == DBNull.Value;
					case "TypeQualifier" : return Row["TypeQualifier"] == DBNull.Value;
					case "LastName" : return Row["LastName"] == DBNull.Value;
					case "FirstName" : return Row["FirstName"] == DBNull.Value;
					case "MiddleName" : return Row["MiddleName"] == DBNull.Value;
					case "Suffix" : return Row["Suffix"] == DBNull.Value;
					case "IDCodeQualifier" : return Row["IDCodeQualifier"] == DBNull.Value;
					case "IDCode" : return Row["IDCode"] == DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
					default : return false;
				}
			});
		}

        /// <summary>
        /// Indicates whether the object is complete.
        /// </summary>
        public override bool IsComplete { get { 
				// These four columns are the ones the map marks as required apart from
				// LastModifiedDate, which the constructor always fills on creation. The check
				// reads Row without taking the table lock.
				return Row["ERAClaimEntityUid"] != DBNull.Value && Row["ERAClaimPaymentInfoUid"] != DBNull.Value && Row["IdentifierCode"] != DBNull.Value && Row["TypeQualifier"] != DBNull.Value;
		}}
		
		/// <summary>
        /// Gets the value of a specific property.
        /// </summary>
        public override object GetProperty(string propName) { 
			switch (propName)
			{
				// The two Guid columns return their typed value directly with no DBNull check,
				// unlike the nullable string and date columns below, which map DBNull to null.
				case "ERAClaimEntityUid": return ERAClaimEntityUid;
				case "ERAClaimPaymentInfoUid": return ERAClaimPaymentInfoUid;
				case "IdentifierCode": return Row["IdentifierCode"] == DBNull.Value ? null : IdentifierCode;
				case "TypeQualifier": return Row["TypeQualifier"] == DBNull.Value ? null : TypeQualifier;
				case "LastName": return Row["LastName"] == DBNull.Value ? null : LastName;
				case "FirstName": return Row["FirstName"] == DBNull.Value ? null : FirstName;
				case "MiddleName": return Row["MiddleName"] == DBNull.Value ? null : MiddleName;
				case "Suffix": return Row["Suffix"] == DBNull.Value ? null : Suffix;
				case "IDCodeQualifier": return Row["IDCodeQualifier"] == DBNull.Value ? null : IDCodeQualifier;
				case "IDCode": return Row["IDCode"] == DBNull.Value ? null : IDCode;
				// The date is cast to object so both branches of the conditional share one type;
				// DBNull gives null and anything else gives the local-time value from the getter.
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
				case "ERAClaimPaymentInfo": return ERAClaimPaymentInfo;
				default: return base.GetProperty(propName);
			}
		}
		
        /// <summary>
        /// Sets the value of a specific property.
        /// </summary>
        public override void SetProperty(string propName, object value) { 
			switch (propName)
			{
				// A null value becomes Guid.Empty, so these key columns are never set to DBNull
				// through this path.
				case "ERAClaimEntityUid": ERAClaimEntityUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "ERAClaimPaymentInfoUid": ERAClaimPaymentInfoUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "IdentifierCode": 
					// Null is stored as DBNull directly under the write lock, bypassing the typed
					// setter. The same pattern repeats for every nullable column below.
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "IdentifierCode" ] = DBNull.Value );
					}
					else
					{
					    IdentifierCode = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "TypeQualifier": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "TypeQualifier" ] = DBNull.Value );
					}
					else
					{
					    TypeQualifier = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "LastName": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "LastName" ] = DBNull.Value );
					}
					else
					{
					    LastName = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "FirstName": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "FirstName" ] = DBNull.Value );
					}
					else
					{
					    FirstName = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "MiddleName": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "MiddleName" ] = DBNull.Value );
					}
					else
					{
					    MiddleName = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Suffix": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "Suffix" ] = DBNull.Value );
					}
					else
					{
					    Suffix = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "IDCodeQualifier": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "IDCodeQualifier" ] = DBNull.Value );
					}
					else
					{
					    IDCodeQualifier = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "IDCode": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "IDCode" ] = DBNull.Value );
					}
					else
					{
					    IDCode = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "LastModifiedDate": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "LastModifiedDate" ] = DBNull.Value );
					}
					else
					{
					    LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				// Names not handled here, including the relation name ERAClaimPaymentInfo, go to
				// the base class.
				default: base.SetProperty(propName, value); break;
			}
		}
        #endregion
    }
}
