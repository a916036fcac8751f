/*
 * Wraps one DataRow of the RelInsurancePlanProviderInNetworkStatus table as an entity that links
 * an insurance plan to a provider, with optional effective and expiration dates and last-modified
 * data. Typed properties read and write row columns, and the relation properties turn the two
 * foreign key columns into related InsurancePlan and Provider objects. Most Row access goes
 * through the context's EntityObjectLock, keyed by the table name from the entity map. GetProperty
 * and SetProperty give string-keyed access to the same columns, with null standing for DBNull on
 * the three date columns.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Reflection;
using System.Xml.XPath;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
[ExcludeFromCodeCoverage]
public class RelInsurancePlanProviderInNetworkStatusBase : EntityObject<RelInsurancePlanProviderInNetworkStatus> {
        /// <summary>
        /// Defaults are applied only to rows this object is creating, under a write lock, and each
        /// one only where the column is still DBNull. The relation names registered afterwards must
        /// match the keys the map's GetRelationInfos returns.
        /// </summary>
        public RelInsurancePlanProviderInNetworkStatusBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            if (IsCreated) {
                // Set the default values
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    // A key already placed in the row is kept, so callers can create the row with
                    // a chosen Guid.
                    if (Row["RelInsurancePlanProviderInNetworkStatusUid"] == DBNull.Value) Row["RelInsurancePlanProviderInNetworkStatusUid"] = Guid.NewGuid();
                    // Stored in UTC, and the LastModifiedDate getter converts it back to local
                    // time.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            AddRelation("InsurancePlan", EntityMap.GetRelationInfo("InsurancePlan"));
            AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
        }
        
		public virtual Guid RelInsurancePlanProviderInNetworkStatusUid {
			get { return GetRowValue<Guid>("RelInsurancePlanProviderInNetworkStatusUid", false); }
			set { SetRowValue<Guid>("RelInsurancePlanProviderInNetworkStatusUid", value, true); }
		}
		public virtual Guid InsurancePlanUid {
			get { return GetRowValue<Guid>("InsurancePlanUid", false); }
			set { SetRowValue<Guid>("InsurancePlanUid", value, true); }
		}
		public virtual Guid ProviderUid {
			get { return GetRowValue<Guid>("ProviderUid", false); }
			set { SetRowValue<Guid>("ProviderUid", value, true); }
		}
		public virtual Neo.Core.NeoDate EffectiveDate {
			get { return GetRowValue<Neo.Core.NeoDate>("EffectiveDate", false); }
			// Only the underlying DateTime goes into the row, matching the DateTime column type in
			// the map's schema.
			set { SetRowValue<Neo.Core.NeoDate>("EffectiveDate", value.DateTime, false); }
		}
		public virtual Neo.Core.NeoDate ExpirationDate {
			get { return GetRowValue<Neo.Core.NeoDate>("ExpirationDate", false); }
			set { SetRowValue<Neo.Core.NeoDate>("ExpirationDate", value.DateTime, false); }
		}
		public virtual Guid LastModifiedByUid {
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		public virtual DateTime LastModifiedDate {
			// DateTime.MinValue is passed through unconverted, so an unset value stays MinValue
			// instead of being shifted by the local offset.
			get { DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);  return (dt != DateTime.MinValue) ? dt.ToLocalTime() : dt; }
			// The converse of the getter: a local value is stored in UTC, except MinValue, which
			// is stored as it is.
			set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (dt != DateTime.MinValue) ? dt.ToUniversalTime() : dt, true); }
		}
		public virtual InsurancePlan InsurancePlan {
			get {
			// Only the key read is locked, and the related object is resolved after the lock is
			// released. A DBNull key yields null rather than a lookup.
			object fkval = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["InsurancePlanUid"]);
			return (fkval != System.DBNull.Value) ? (InsurancePlan)GetRelatedObject("InsurancePlan", fkval) : null;
			}
			set { SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid"); }
		}
		/// <summary>
		/// Unlike InsurancePlan, the lookup runs inside the read lock and goes through
		/// GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject. The setter is
		/// the same as InsurancePlan's.
		/// </summary>
		public virtual InsurancePlan InsurancePlanPreferred {
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object fkval = Row["InsurancePlanUid"];
				return (fkval != System.DBNull.Value) ? Context.GetObjectFromTable<InsurancePlan>(fkval, ObjectContext.LoadRules.Preferred) : null; }); }
			set { SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid"); }
		}
		public virtual Provider Provider {
			get {
			object fkval = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProviderUid"]);
			return (fkval != System.DBNull.Value) ? (Provider)GetRelatedObject("Provider", fkval) : null;
			}
			// The related column is PersonUid, because in the map Provider's PersonUid is the
			// parent column of this table's ProviderUid.
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}
		public virtual Provider ProviderPreferred {
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object fkval = Row["ProviderUid"];
				return (fkval != System.DBNull.Value) ? Context.GetObjectFromTable<Provider>(fkval, ObjectContext.LoadRules.Preferred) : null; }); }
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}
		/// <summary>
		/// Unknown names, including the relation names InsurancePlan and Provider, return false
		/// rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            switch (propName) {
            	case "RelInsurancePlanProviderInNetworkStatusUid" : return Row["RelInsurancePlanProviderInNetworkStatusUid"] == DBNull.Value ;
            	case "InsurancePlanUid" : return Row["InsurancePlanUid"] == DBNull.Value ;
            	case "ProviderUid" : return Row["ProviderUid"] == DBNull.Value ;
            	case "EffectiveDate" : return Row["EffectiveDate"] == DBNull.Value ;
            	case "ExpirationDate" : return Row["ExpirationDate"] == DBNull.Value ;
            	case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value ;
            	case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ;
            default : return false;
            }
			});
		}
		/// <summary>
		/// Only the primary key and the two foreign keys must be set. The dates and
		/// LastModifiedByUid may stay DBNull.
		/// </summary>
		public override bool IsComplete {
			get {
            return 
				Row["RelInsurancePlanProviderInNetworkStatusUid"] != DBNull.Value &&
				Row["InsurancePlanUid"] != DBNull.Value &&
				Row["ProviderUid"] != DBNull.Value;
			}
		}
		/// <summary>
		/// The Guid columns are returned through their typed getters, while the date columns are
		/// checked for DBNull first, so an empty EffectiveDate comes back as null, not as a
		/// NeoDate. Names not handled here go to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
            switch (propName) {
            	case "RelInsurancePlanProviderInNetworkStatusUid" : return RelInsurancePlanProviderInNetworkStatusUid;
            	case "InsurancePlanUid" : return InsurancePlanUid;
            	case "ProviderUid" : return ProviderUid;
            	case "EffectiveDate" : return Row["EffectiveDate"] == DBNull.Value ? null : (object)EffectiveDate;
            	case "ExpirationDate" : return Row["ExpirationDate"] == DBNull.Value ? null : (object)ExpirationDate;
            	case "LastModifiedByUid" : return LastModifiedByUid;
            	case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
			case "InsurancePlan" : return this.InsurancePlan;
			case "Provider" : return this.Provider;
            		default : return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// A null for a Guid column becomes Guid.Empty, and a null for a date column writes DBNull
		/// straight into the row under a write lock, bypassing the setter. Convert.ChangeType to
		/// Guid succeeds only when the value is already a Guid; a string such as a formatted Guid
		/// throws InvalidCastException.
		/// </summary>
		public override void SetProperty(string propName, object value) {
            switch (propName) {
            	case "RelInsurancePlanProviderInNetworkStatusUid" : RelInsurancePlanProviderInNetworkStatusUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
            	case "InsurancePlanUid" : InsurancePlanUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
            	case "ProviderUid" : ProviderUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
            	// A non-null value is wrapped in a new NeoDate, and the setter then stores its
            	// DateTime.
            	case "EffectiveDate" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EffectiveDate"] = System.DBNull.Value); } else EffectiveDate = new Neo.Core.NeoDate(value); break;
            	case "ExpirationDate" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExpirationDate"] = System.DBNull.Value); } else ExpirationDate = new Neo.Core.NeoDate(value); break;
            	case "LastModifiedByUid" : LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
            	// The value goes through the LastModifiedDate setter, so a local time is turned
            	// into UTC before it is stored.
            	case "LastModifiedDate" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value); } else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				default: base.SetProperty(propName, value); break;
            }
		}
    }
    
}
