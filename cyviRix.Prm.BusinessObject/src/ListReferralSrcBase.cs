/*
 * Entity object for one ListReferralSrc row, reading and writing DataRow columns through
 * GetRowValue and SetRowValue. A newly created row gets defaults for its key, Inactive,
 * UserDefined and LastModifiedDate under the context's write lock for this table, and three
 * relations, to Appointment, Patient and Superbill, are registered with Rule.None. GetProperty and
 * SetProperty give name-based access that turns DBNull into null and back. LastModifiedDate is
 * stored in UTC and shown in local time.
 */
using System;
using System.Data;
using Newtonsoft.Json;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListReferralSrcBase : EntityObject < ListReferralSrc >
	{
		#region Relation definitions
		/// <summary>
		/// Assigned once in the constructor; the relation properties below return these same
		/// instances.
		/// </summary>
		readonly AppointmentRelation _AppointmentReferralSrc;
		readonly PatientRelation _PatientReferralSrc;
		readonly SuperbillRelation _SuperbillReferralSrc;
		#endregion
		
		#region constructor
		public ListReferralSrcBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
            // Defaults apply only to created rows, and each fills a column only while it is
            // DBNull, so values already in the row are kept.
            if(this.IsCreated) {
    			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					if (Row["ReferralSrcUid"] == DBNull.Value) 
						Row["ReferralSrcUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) 
						Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value) 
						Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value) 
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
            }

			// Each relation is registered under the same name used to look up its RelationInfo in
			// the map, so these strings must match the map's relation names.
			_AppointmentReferralSrc = new AppointmentRelation(this, "AppointmentReferralSrc", Rule.None, Rule.None);
			AddRelation<Appointment>("AppointmentReferralSrc", EntityMap.GetRelationInfo("AppointmentReferralSrc"), _AppointmentReferralSrc);
			_PatientReferralSrc = new PatientRelation(this, "PatientReferralSrc", Rule.None, Rule.None);
			AddRelation<Patient>("PatientReferralSrc", EntityMap.GetRelationInfo("PatientReferralSrc"), _PatientReferralSrc);
			_SuperbillReferralSrc = new SuperbillRelation(this, "SuperbillReferralSrc", Rule.None, Rule.None);
			AddRelation<Superbill>("SuperbillReferralSrc", EntityMap.GetRelationInfo("SuperbillReferralSrc"), _SuperbillReferralSrc);

		}
		#endregion
		
		#region Public Properties
		public virtual System.Guid ReferralSrcUid
		{
			get { return GetRowValue < System.Guid >("ReferralSrcUid", false); }
			set { SetRowValue < System.Guid >("ReferralSrcUid", value, true); }
		}
		public virtual System.String ExternalID
		{
			get { return GetRowValue < System.String >("ExternalID", false); }
			set { SetRowValue < System.String >("ExternalID", value, false); }
		}
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue < System.Boolean >("Inactive", true); }
			set { SetRowValue < System.Boolean >("Inactive", value, true); }
		}
		public virtual System.String Name
		{
			get { return GetRowValue < System.String >("Name", true); }
			set { SetRowValue < System.String >("Name", value, true); }
		}
		public virtual System.String Notes
		{
			get { return GetRowValue < System.String >("Notes", false); }
			set { SetRowValue < System.String >("Notes", value, false); }
		}
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue < System.Int16 >("UserDefined", true); }
			set { SetRowValue < System.Int16 >("UserDefined", value, true); }
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue < System.Guid >("LastModifiedByUid", false); }
			set { SetRowValue < System.Guid >("LastModifiedByUid", value, false); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue passes through unchanged; any other value is converted from stored
			// UTC to local time, so 12:00 stored and read at UTC+2 returns 14:00.
			get { System.DateTime dt = (System.DateTime) GetRowValue < System.DateTime >("LastModifiedDate", true); return (DateTime.MinValue == dt ? dt : dt.ToLocalTime()); }
			// Converted to UTC before storing, MinValue excepted; per DateTime.ToUniversalTime, a
			// value of unspecified kind is treated as local, so 14:00 set at UTC+2 stores 12:00.
			set { System.DateTime dt = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue < System.DateTime >("LastModifiedDate", (DateTime.MinValue == dt ? dt : dt.ToUniversalTime()), true); }
		}
		#endregion

		#region Public Relation Properties

		public AppointmentRelation AppointmentReferralSrc
		{
			get { return _AppointmentReferralSrc; }
		}
		public PatientRelation PatientReferralSrc
		{
			get { return _PatientReferralSrc; }
		}
		public SuperbillRelation SuperbillReferralSrc
		{
			get { return _SuperbillReferralSrc; }
		}
		#endregion
		
		#region INeoObject implementation
		
		/// <summary>
		/// Runs under the read lock; a name outside the eight properties returns false instead of
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { 
				switch (propName) {
					case "ReferralSrcUid": return (Row["ReferralSrcUid"] == DBNull.Value);
					case "ExternalID": return (Row["ExternalID"] == DBNull.Value);
					case "Inactive": return (Row["Inactive"] == DBNull.Value);
					case "Name": return (Row["Name"] == DBNull.Value);
					case "Notes": return (Row["Notes"] == DBNull.Value);
					case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
					default:  return false;
				} 
			});
		}

		/// <summary>
		/// True only when the key, Inactive, Name and UserDefined all hold values; ExternalID,
		/// Notes, LastModifiedByUid and LastModifiedDate may still be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
					Row["ReferralSrcUid"] !=  DBNull.Value &&
					Row["Inactive"] !=  DBNull.Value &&
					Row["Name"] !=  DBNull.Value &&
					Row["UserDefined"] !=  DBNull.Value;
			}
		}
		#endregion

		#region Get/Set Property Methods

		/// <summary>
		/// Columns that can be DBNull come back as null rather than through the typed getter;
		/// ReferralSrcUid and LastModifiedByUid skip that check. Unknown names go to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName) {
				case "ReferralSrcUid" : return ReferralSrcUid;
			
				case "ExternalID" : { if (Row["ExternalID"] == DBNull.Value) return null; else
					return ExternalID; }
			
				case "Inactive" : { if (Row["Inactive"] == DBNull.Value) return null; else
					return Inactive; }
			
				case "Name" : { if (Row["Name"] == DBNull.Value) return null; else
					return Name; }
			
				case "Notes" : { if (Row["Notes"] == DBNull.Value) return null; else
					return Notes; }
			
				case "UserDefined" : { if (Row["UserDefined"] == DBNull.Value) return null; else
					return UserDefined; }
			
				case "LastModifiedByUid" : return LastModifiedByUid;
			
				case "LastModifiedDate" : { if (Row["LastModifiedDate"] == DBNull.Value) return null; else
					return LastModifiedDate; }
			
				default : return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value writes DBNull under the write lock for that column; otherwise the value is
		/// converted with Convert.ChangeType and passed through the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName) {
				// Null becomes Guid.Empty, not DBNull; a non-null value must already be a Guid,
				// since Convert.ChangeType cannot turn a string into a Guid and throws
				// InvalidCastException.
				case "ReferralSrcUid" :
					ReferralSrcUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				
				case "ExternalID" : 
					if ( value == null ) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["ExternalID"] = DBNull.Value; });
						return;
					} else {					
						ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					return;
				
				case "Inactive" : 
					if ( value == null ) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Inactive"] = DBNull.Value; });
						return;
					} else {					
						Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					return;
				
				case "Name" : 
					if ( value == null ) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Name"] = DBNull.Value; });
						return;
					} else {					
						Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					return;
				
				case "Notes" : 
					if ( value == null ) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Notes"] = DBNull.Value; });
						return;
					} else {					
						Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					return;
				
				case "UserDefined" : 
					if ( value == null ) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["UserDefined"] = DBNull.Value; });
						return;
					} else {					
						// Convert.ChangeType throws OverflowException for numbers outside the
						// Int16 range, for example 40000.
						UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					}
					return;
				
				case "LastModifiedByUid" :
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				
				case "LastModifiedDate" : 
					if ( value == null ) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; });
						return;
					} else {					
						// The property setter then converts this value to UTC before it reaches
						// the row.
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					return;
				
				// Names not handled here go to the base class.
				default :
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
