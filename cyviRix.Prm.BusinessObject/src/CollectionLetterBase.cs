/*
 * Wraps one DataRow of the CollectionLetter table: typed properties read and write its columns,
 * and GetProperty and SetProperty give access by name, turning DBNull into null on reads and null
 * into DBNull (or Guid.Empty) on writes. A newly created row gets its key and default values in
 * the constructor, under a write lock keyed by the table name, the same lock the null-writing
 * paths of SetProperty take. LastModifiedDate is kept in UTC in the row and shown in local time.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo;
	using Neo.Core;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class CollectionLetterBase : EntityObject<CollectionLetter> {
		/// <summary>
		/// Defaults apply only when IsCreated is true, and each fills a column only if it is still
		/// DBNull, so values already in the row are kept.
		/// </summary>
		public CollectionLetterBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if (IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["CollectionLetterUid"] == DBNull.Value) Row["CollectionLetterUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
				});
			}
		}

		#region Accessors
		public virtual System.Guid CollectionLetterUid {
			get { return GetRowValue<System.Guid>("CollectionLetterUid", false); }
			set { SetRowValue<System.Guid>("CollectionLetterUid", value); }
		}
		public virtual System.String ExternalID {
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}
		public virtual System.String Name {
			get { return GetRowValue<System.String>("Name"); }
			set { SetRowValue<System.String>("Name", value); }
		}
		public virtual System.Boolean Inactive {
			get { return GetRowValue<System.Boolean>("Inactive"); }
			set { SetRowValue<System.Boolean>("Inactive", value); }
		}
		public virtual System.Guid LastModifiedByUid {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// The getter turns the stored UTC value into local time: 12:00 stored reads as 14:00 in a
		/// UTC+2 zone. DateTime.MinValue is returned as is so that an unset value is not moved by
		/// the zone offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get { 
				DateTime utc = GetRowValue<System.DateTime>("LastModifiedDate");
				return utc == DateTime.MinValue ? utc : utc.ToLocalTime();
			}
			set { 
				System.DateTime utc = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime treats an Unspecified Kind as local, so 14:00 given in a UTC+2
				// zone is stored as 12:00; MinValue is stored unchanged.
				SetRowValue<System.DateTime>("LastModifiedDate", utc == DateTime.MinValue ? utc : utc.ToUniversalTime()); 
			}
		}
		public virtual System.Int16 UserDefined {
			get { return GetRowValue<System.Int16>("UserDefined"); }
			set { SetRowValue<System.Int16>("UserDefined", value); }
		}
		#endregion
		#region Utility Methods
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) {
					case "CollectionLetterUid": return Row["CollectionLetterUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
				}
				return false;
			});
		}
		/// <summary>
		/// Requires the key, Name, Inactive and UserDefined; ExternalID, LastModifiedByUid and
		/// LastModifiedDate may still be DBNull.
		/// </summary>
		public override bool IsComplete {
			get {
				return Row["CollectionLetterUid"] != DBNull.Value
					&& Row["Name"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value
					&& Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Nullable columns return null when DBNull; the two Guid columns return their accessor
		/// value directly, and unknown names go to the base.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "CollectionLetterUid": return CollectionLetterUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
				case "Name": return Row["Name"] == DBNull.Value ? null : Name;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value) {
			switch (propName) {
				// For the two Guid columns a null becomes Guid.Empty, not DBNull; any other value
				// is converted with Convert.ChangeType.
				case "CollectionLetterUid": CollectionLetterUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "ExternalID": { 
					// For the other columns a null writes DBNull straight into the row under the
					// write lock, skipping the typed setter; a non-null value is converted first,
					// so the string "true" sets Inactive to true.
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					} else
						ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
				} break;
				case "Name": { 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					} else
						Name = (System.String)Convert.ChangeType(value, typeof(System.String));
				} break;
				case "Inactive": { 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					} else
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				} break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "LastModifiedDate": { 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					} else {
						// Goes through the property setter, so the value is converted to UTC
						// before it is stored.
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
					}
				} break;
				case "UserDefined": { 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					} else
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				} break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
