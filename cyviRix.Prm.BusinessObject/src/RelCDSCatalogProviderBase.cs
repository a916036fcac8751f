/*
 * Exposes one row of the RelCDSCatalogProvider table as a typed entity linking a CDSCatalog to a
 * Provider, with every column read and written through the row by name. Reads and writes of the
 * row go through the context's EntityObjectLock, keyed by the table name. The string-keyed
 * GetProperty, SetProperty and IsDBNullValue switch on the same column names that the typed
 * properties use. The constructor fills defaults only for newly created rows, then registers the
 * two relations that the CDSCatalog and Provider getters resolve through GetRelatedObject.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class RelCDSCatalogProviderBase : EntityObject<RelCDSCatalogProvider> {
		#region PUBLIC PROPERTIES

		/// <summary>
		/// Primary key; for a newly created object the constructor assigns Guid.NewGuid() when this
		/// column is still DBNull.
		/// </summary>
		public virtual System.Guid RelCDSCatalogProviderUid {
			get { return this.GetRowValue<System.Guid>("RelCDSCatalogProviderUid"); }
			set { this.SetRowValue<System.Guid>("RelCDSCatalogProviderUid", value); }
		}

		public virtual System.Guid CDSCatalogUid {
			get { return this.GetRowValue<System.Guid>("CDSCatalogUid"); }
			set { this.SetRowValue<System.Guid>("CDSCatalogUid", value); }
		}

		public virtual System.Guid ProviderUid {
			get { return this.GetRowValue<System.Guid>("ProviderUid"); }
			set { this.SetRowValue<System.Guid>("ProviderUid", value); }
		}

		public virtual bool Inactive {
			get { return this.GetRowValue<bool>("Inactive", true); }
			set { this.SetRowValue<bool>("Inactive", value); }
		}

		public virtual System.Guid LastModifiedByUid {
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Stored as UTC and returned in local time, while DateTime.MinValue passes through
		/// unconverted in both directions. For example, in a UTC+2 zone, setting 14:00 local writes
		/// 12:00, and reading that back gives 14:00 again; the map declares this column with
		/// DateTimeBehavior.Utc.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
			set {
				System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime());
			}
		}

		/// <summary>
		/// Reads the foreign key under the read lock, then resolves the catalog through
		/// GetRelatedObject outside the lock, using the relation registered in the constructor; a
		/// DBNull key gives null.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.CDSCatalog CDSCatalog {
			get {
				object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return Row["CDSCatalogUid"];
				});
				return (v != DBNull.Value) ? (cyviRix.Prm.BusinessObject.CDSCatalog)this.GetRelatedObject("CDSCatalog", v) : null;
			}
			set { SetRelatedObject(value, "CDSCatalogUid", "CDSCatalogUid"); }
		}

		/// <summary>
		/// Unlike CDSCatalog, looks the catalog up directly with Context.GetObjectFromTable and
		/// does so while still holding the read lock; a DBNull key gives null.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.CDSCatalog CDSCatalogPreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object v = Row["CDSCatalogUid"];
					return (v != DBNull.Value) ? (cyviRix.Prm.BusinessObject.CDSCatalog)this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.CDSCatalog>(v) : null;
				});
			}
			set { SetRelatedObject(value, "CDSCatalogUid", "CDSCatalogUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.Provider Provider {
			get {
				object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return Row["ProviderUid"];
				});
				return (v != DBNull.Value) ? (cyviRix.Prm.BusinessObject.Provider)this.GetRelatedObject("Provider", v) : null;
			}
			// The Provider side joins this row's ProviderUid to the provider's PersonUid, matching
			// the relation defined in the map.
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.Provider ProviderPreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object v = Row["ProviderUid"];
					return (v != DBNull.Value) ? (cyviRix.Prm.BusinessObject.Provider)this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Provider>(v) : null;
				});
			}
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}

		#endregion

		#region PROTECTED METHODS

		/// <summary>
		/// Answers only for the six column names; any other name, including the relation names
		/// CDSCatalog and Provider, returns false rather than deferring to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName) {
					case "RelCDSCatalogProviderUid": return Row["RelCDSCatalogProviderUid"] == DBNull.Value;
					case "CDSCatalogUid": return Row["CDSCatalogUid"] == DBNull.Value;
					case "ProviderUid": return Row["ProviderUid"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					default: break;
				}
				return false;
			});
		}

		/// <summary>
		/// Checks only the key, both foreign keys and Inactive; LastModifiedByUid and
		/// LastModifiedDate are not checked. A new object gets its key and Inactive from the
		/// constructor, so it becomes complete once CDSCatalogUid and ProviderUid are set.
		/// </summary>
		public override bool IsComplete {
			get {
				return
					(Row["RelCDSCatalogProviderUid"] != DBNull.Value) &&
					(Row["CDSCatalogUid"] != DBNull.Value) &&
					(Row["ProviderUid"] != DBNull.Value) &&
					(Row["Inactive"] != DBNull.Value) &&
					true;
			}
		}

		/// <summary>
		/// Inactive and LastModifiedDate return null for a DBNull column, which lets callers tell
		/// an unset value from false or MinValue; the other columns go through their typed getters,
		/// and unknown names fall to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName) {
				case "RelCDSCatalogProviderUid": return this.RelCDSCatalogProviderUid;
				case "CDSCatalogUid": return this.CDSCatalogUid;
				case "ProviderUid": return this.ProviderUid;
				case "Inactive": return (Row["Inactive"] != DBNull.Value) ? (object)this.Inactive : null;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return (Row["LastModifiedDate"] != DBNull.Value) ? (object)this.LastModifiedDate : null;
				case "CDSCatalog": return this.CDSCatalog;
				case "Provider": return this.Provider;
				default: break;
			}
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value) {
			switch(propName) {
				// A null Guid argument is stored as Guid.Empty, not DBNull; a non-null value must
				// already be a Guid, since Convert.ChangeType cannot turn other types such as
				// strings into a Guid.
				case "RelCDSCatalogProviderUid": this.RelCDSCatalogProviderUid = (System.Guid)(Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid))); break;
				case "CDSCatalogUid": this.CDSCatalogUid = (System.Guid)(Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid))); break;
				case "ProviderUid": this.ProviderUid = (System.Guid)(Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid))); break;
				// For Inactive and LastModifiedDate, null writes DBNull under the write lock
				// instead of a default value.
				case "Inactive": if(value != null) { this.Inactive = (bool)(Convert.ChangeType(value, typeof(bool))); } else { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); } break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)(Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid))); break;
				case "LastModifiedDate": if(value != null) { this.LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))); } else { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); } break;
				default: base.SetProperty(propName, value); break;
			}
		}

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Defaults are applied only when IsCreated is true, and only to columns still DBNull, so
		/// values already placed in the row are kept and other rows are left untouched.
		/// </summary>
		public RelCDSCatalogProviderBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
			if(this.IsCreated) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if(Row["RelCDSCatalogProviderUid"] == DBNull.Value) { Row["RelCDSCatalogProviderUid"] = Guid.NewGuid(); }
					if(Row["Inactive"] == DBNull.Value) { Row["Inactive"] = false; }
					if(Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
				});
			}

			// Relation registration runs for every instance, created or not; the CDSCatalog and
			// Provider getters look up these names.
			this.AddRelation("CDSCatalog", this.EntityMap.GetRelationInfo("CDSCatalog"));
			this.AddRelation("Provider", this.EntityMap.GetRelationInfo("Provider"));
		}

		#endregion
	}
}
