/*
 * Wraps one DataRow of the ListInstantMessageStatus table inside an ObjectContext and exposes its
 * columns as typed properties read and written through GetRowValue and SetRowValue. A newly
 * created row gets defaults under the context's write lock for the table. LastModifiedDate is
 * stored in UTC and shown in local time. GetProperty and SetProperty route string names to those
 * properties, turning DBNull into null and null back into DBNull, except for the two Guid columns.
 * The constructor registers a one-to-many relation to UserPRM records that share
 * InstantMessageStatusUid.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	
	/// <summary>
	/// Basic Entity Object which maps to a data source record and provides a
	/// concrete set of methods and properties for its management.
	/// It is generated from a template and is not intended to be altered.  Inherit from 
	/// this class to provide additional business logic to the underlying entity object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListInstantMessageStatusBase: EntityObject<ListInstantMessageStatus> {
/// <summary>
/// Built once in the constructor and handed out by the UserPRMInstantMessageStatus property, so
/// every caller gets the same relation object.
/// </summary>
readonly UserPRMRelation _UserPRMInstantMessageStatus;

		public ListInstantMessageStatusBase(DataRow aRow,ObjectContext aContext ) : base(aRow, aContext) {
			// Defaults are filled only when the base reports IsCreated; rows loaded from the
			// source are left as they are.
			if(IsCreated) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(
				EntityMap.TableName, () => {
					// Each default replaces only DBNull, so a value already set is kept. For a
					// fresh row this gives a new Guid key, Inactive false, the current UTC time
					// and UserDefined 1; Name gets no default, so IsComplete stays false until
					// Name is set.
					if(this.Row["InstantMessageStatusUid"] == System.DBNull.Value) {
						this.Row["InstantMessageStatusUid"] = System.Guid.NewGuid();
					}
					if(this.Row["Inactive"] == System.DBNull.Value) {
						this.Row["Inactive"] = false;
					}
					if(this.Row["LastModifiedDate"] == System.DBNull.Value) {
						this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
					if(this.Row["UserDefined"] == System.DBNull.Value) {
						this.Row["UserDefined"] = 1;
					}
					
				});
			}

			// The relation name must match the key that
			// ListInstantMessageStatusMap.GetRelationInfos registers, because GetRelationInfo
			// looks the RelationInfo up by that name; both the update rule and the delete rule are
			// None.
			this._UserPRMInstantMessageStatus = new UserPRMRelation(this, "UserPRMInstantMessageStatus", Rule.None, Rule.None);
			this.AddRelation<UserPRM>("UserPRMInstantMessageStatus", EntityMap.GetRelationInfo("UserPRMInstantMessageStatus"), this._UserPRMInstantMessageStatus);

		}
		


		

		public virtual System.Guid InstantMessageStatusUid { 
			get { return GetRowValue<System.Guid> ("InstantMessageStatusUid", false);}
			set { SetRowValue("InstantMessageStatusUid", value, true); } 
		}



		public virtual string ExternalID { 
			get { return GetRowValue<string> ("ExternalID", false);}
			set { SetRowValue("ExternalID", value, false); } 
		}



		public virtual bool Inactive { 
			get { return GetRowValue<bool> ("Inactive", true);}
			set { SetRowValue("Inactive", value, true); } 
		}



		public virtual string Name { 
			get { return GetRowValue<string> ("Name", true);}
			set { SetRowValue("Name", value, true); } 
		}



		public virtual string Notes { 
			get { return GetRowValue<string> ("Notes", false);}
			set { SetRowValue("Notes", value, false); } 
		}



		public virtual System.Guid LastModifiedByUid { 
			get { return GetRowValue<System.Guid> ("LastModifiedByUid", false);}
			set { SetRowValue("LastModifiedByUid", value, false); } 
		}



		public virtual System.DateTime LastModifiedDate { 
			// The row holds UTC and the getter converts it to local time, so 12:00 stored on a
			// UTC+2 machine reads as 14:00; DateTime.MinValue is returned without conversion, not
			// shifted by the offset.
			get { DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (val != DateTime.MinValue) return val.ToLocalTime(); else return val; }
			// The reverse of the getter: 14:00 local at UTC+2 is stored as 12:00. ToUniversalTime
			// treats an Unspecified kind as local time, and MinValue is stored unchanged.
			set { DateTime val = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true); } 
		}



		public virtual short UserDefined { 
			get { return GetRowValue<short> ("UserDefined", true);}
			set { SetRowValue("UserDefined", value, true); } 
		}

		public UserPRMRelation UserPRMInstantMessageStatus {
			get { return _UserPRMInstantMessageStatus; }
		}
	






		/// <summary>
		/// Identifies if a property value is DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
        {
            // The check runs under the table's read lock. A name that matches no column returns
            // false instead of throwing.
            return this.Context.EntityObjectLock.PerformUsingReadLock(
			EntityMap.TableName, () => {
				switch(propName) {
					case "InstantMessageStatusUid": return Row["InstantMessageStatusUid"] == System.DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == System.DBNull.Value;
					case "Inactive": return Row["Inactive"] == System.DBNull.Value;
					case "Name": return Row["Name"] == System.DBNull.Value;
					case "Notes": return Row["Notes"] == System.DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;

					default: break;
				}
				return false;
		});
		}

		/// <summary>
		/// Identifies if an EntityObject has all required values set.
		/// </summary>
		public override bool IsComplete {
			get {
				// Only these four columns are checked, under no lock. A constructor-filled row
				// passes all of them except Name.
				if(Row["InstantMessageStatusUid"] == System.DBNull.Value) {
					return false;
				}
				if(Row["Inactive"] == System.DBNull.Value) {
					return false;
				}
				if(Row["Name"] == System.DBNull.Value) {
					return false;
				}
				if(Row["UserDefined"] == System.DBNull.Value) {
					return false;
				}
				else return true;
			}
		}
		
		

		/// <summary>
		/// Gets the value of a property using a string to identify it.
		/// </summary>
		public override object GetProperty(string propName) {
			// Nullable columns give null when they hold DBNull, so callers can tell an unset value
			// from a default. The two Guid columns skip that check and go straight to their
			// getters. Unknown names go to the base.
			switch(propName) {
				case "InstantMessageStatusUid":
					return InstantMessageStatusUid;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value) 
						return null;
					return ExternalID;
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value) 
						return null;
					return Inactive;
				case "Name":
					if (Row["Name"] == System.DBNull.Value) 
						return null;
					return Name;
				case "Notes":
					if (Row["Notes"] == System.DBNull.Value) 
						return null;
					return Notes;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) 
						return null;
					return LastModifiedDate;
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value) 
						return null;
					return UserDefined;
 
			}
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// Sets the value of a property using a string to identify it.
		/// If value is null the property is set to its respective DBNull or default value.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			// A null value writes DBNull under the write lock. Any other value passes through
			// Convert.ChangeType and the property setter, so the string "1" for UserDefined
			// becomes short 1, while "70000" throws OverflowException.
			switch(propName) {
				case "InstantMessageStatusUid":
					// For the two Guid columns a null becomes Guid.Empty instead of DBNull.
					this.InstantMessageStatusUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					return;
				case "ExternalID":
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(
						EntityMap.TableName, () => { return Row["ExternalID"] = System.DBNull.Value; }); return; }
					this.ExternalID = (string) Convert.ChangeType(value, typeof(string));
					return;
				case "Inactive":
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(
						EntityMap.TableName, () => { return Row["Inactive"] = System.DBNull.Value; }); return; }
					this.Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					return;
				case "Name":
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(
						EntityMap.TableName, () => { return Row["Name"] = System.DBNull.Value; }); return; }
					this.Name = (string) Convert.ChangeType(value, typeof(string));
					return;
				case "Notes":
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(
						EntityMap.TableName, () => { return Row["Notes"] = System.DBNull.Value; }); return; }
					this.Notes = (string) Convert.ChangeType(value, typeof(string));
					return;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					return;
				case "LastModifiedDate":
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(
						EntityMap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; }); return; }
					// Going through the property setter means a value set by name is converted to
					// UTC just like a direct assignment.
					this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "UserDefined":
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(
						EntityMap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value; }); return; }
					this.UserDefined = (short) Convert.ChangeType(value, typeof(short));
					return;

				default:
				break;
			}
			// Names outside this table's columns are passed to the base implementation.
			base.SetProperty(propName, value);
		}
	}
}
