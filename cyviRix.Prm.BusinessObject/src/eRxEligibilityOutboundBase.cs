/*
 * Maps one database row of an outbound eligibility message record to typed properties, and wires
 * it to related entities such as account, patient, provider, pharmacy clearinghouse and
 * transmission configuration. Each scalar property reads or writes a named column of the
 * underlying DataRow. The nullable "...Null" properties and the relation getters take the entity
 * lock keyed by emap.TableName around their raw row access. When a new row is created, the
 * constructor fills a fresh key, Processed = false and a UTC LastModifiedDate, under that lock.
 * GetProperty, SetProperty and IsDBNullValue route string column names to the same properties, so
 * callers can work with columns by name.
 */
namespace cyviRix.Prm.BusinessObject
{
    #region
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	#endregion
	#region Using Neo.Framework;....
	using Neo.Core;
	using Neo.Framework;
	#endregion

	/// <summary>
	/// Entity base for the outbound eligibility table: the typed accessors, relation navigation and
	/// name-based property access all read and write the single Row passed to the constructor.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxEligibilityOutboundBase : EntityObject<eRxEligibilityOutbound>
	{
		/// <summary>
		/// Relation object created once in the constructor, registered with AddRelation and exposed
		/// read-only through MessageeRxEligibilityeRxEligibilityOutbound; it is passed Rule.None
		/// for both rule arguments.
		/// </summary>
		private readonly MessageeRxEligibilityRelation _MessageeRxEligibilityeRxEligibilityOutbound;
		#region Constructor

		/// <summary>
		/// Sets defaults only for newly created rows, then registers every relation by name with
		/// the metadata from EntityMap.GetRelationInfo. The relation names registered here are the
		/// ones GetProperty also answers to.
		/// </summary>
		public eRxEligibilityOutboundBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{

			// Defaults are applied only when IsCreated is true, so rows loaded from storage are
			// never altered here. The writes run under the table write lock, so other lock users
			// cannot see a half-initialised row.
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is written only if the column is still DBNull, so a value the
					// caller already put in the row (for example a chosen key) is kept.
					// LastModifiedDate is stored as UTC, matching the UTC storage that the
					// LastModifiedDate setter produces.
					if (Row["eRxEligibilityOutboundUid"] == DBNull.Value)
						Row["eRxEligibilityOutboundUid"] = Guid.NewGuid();
					if (Row["Processed"] == DBNull.Value)
						Row["Processed"] = false;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});

			// This relation is kept in a field so its typed object can be returned later; the
			// plain AddRelation calls below pass no relation object.
			this._MessageeRxEligibilityeRxEligibilityOutbound = new MessageeRxEligibilityRelation(this, "MessageeRxEligibilityeRxEligibilityOutbound",
															  Rule.None, Rule.None);
			this.AddRelation("MessageeRxEligibilityeRxEligibilityOutbound", EntityMap.GetRelationInfo("MessageeRxEligibilityeRxEligibilityOutbound"), _MessageeRxEligibilityeRxEligibilityOutbound);

			// The names here must match the names GetRelationInfo knows; the typed getters below
			// look objects up under their own type names, which are not always the same (for
			// example "eRxMessageType" here and "ListeRxMessageType" in the getter).
			AddRelation("Account", EntityMap.GetRelationInfo("Account"));
			AddRelation("eRxMessageType", EntityMap.GetRelationInfo("eRxMessageType"));
			AddRelation("eRxStatus", EntityMap.GetRelationInfo("eRxStatus"));
			AddRelation("PharmacyClearinghouse", EntityMap.GetRelationInfo("PharmacyClearinghouse"));
			AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
			AddRelation("SubmitBy", EntityMap.GetRelationInfo("SubmitBy"));
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
			AddRelation("TransmissionConfiguration", EntityMap.GetRelationInfo("TransmissionConfiguration"));
			// The view relation is given a fresh generic relation object in place of a stored
			// field, so it is not reachable as a typed relation member of this class.
			this.AddRelation("VieweRxEligibilityOutboundeRxEligibilityOutbound", 
EntityMap.GetRelationInfo("VieweRxEligibilityOutboundeRxEligibilityOutbound"), 
new ObjectRelationBase<VieweRxEligibilityOutbound>(this, "VieweRxEligibilityOutboundeRxEligibilityOutbound", Rule.None, Rule.None));

		}
        #endregion Constructor

        #region Public Properties

        /// <summary>
        /// Primary Key
        /// </summary>
        public virtual Guid eRxEligibilityOutboundUid
		{
			// The Guid column accessors all follow this pattern: GetRowValue<Guid> with false and
			// SetRowValue with a flag. Some columns pass true and others false as that flag, and
			// the difference should be kept when editing.
			get { return GetRowValue<Guid>("eRxEligibilityOutboundUid", false); }
			set { SetRowValue("eRxEligibilityOutboundUid", value, true); }
		}
		public virtual Guid ProviderUid
		{
			get { return GetRowValue<Guid>("ProviderUid", false); }
			set { SetRowValue("ProviderUid", value, true); }
		}
		public virtual Guid PharmacyClearinghouseUid
		{
			get { return GetRowValue<Guid>("PharmacyClearinghouseUid", false); }
			set { SetRowValue("PharmacyClearinghouseUid", value, true); }
		}
		public virtual Guid eRxMessageTypeUid
		{
			get { return GetRowValue<Guid>("eRxMessageTypeUid", false); }
			set { SetRowValue("eRxMessageTypeUid", value, true); }
		}
		public virtual Guid eRxStatusUid
		{
			get { return GetRowValue<Guid>("eRxStatusUid", false); }
			set { SetRowValue("eRxStatusUid", value, false); }
		}
		public virtual Guid ServiceSiteUid
		{
			get { return GetRowValue<Guid>("ServiceSiteUid", false); }
			set { SetRowValue("ServiceSiteUid", value, false); }
		}
		public virtual Guid PatientUid
		{
			get { return GetRowValue<Guid>("PatientUid", false); }
			set { SetRowValue("PatientUid", value, true); }
		}
		public virtual Guid AccountUid
		{
			get { return GetRowValue<Guid>("AccountUid", false); }
			set { SetRowValue("AccountUid", value, false); }
		}
		/// <summary>
		/// Wraps the stored DateTime in PrmDateTime. Unlike OrderDateTime and LastModifiedDate, no
		/// UTC or local conversion is done in either direction.
		/// </summary>
		public virtual cyviRix.Framework.Types.PrmDateTime RequestDate
		{
			get
			{
                // This getter passes true to GetRowValue, while most other getters pass false.
                return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<DateTime>("RequestDate", true));
			}

			set
			{
				// Both a null value and PrmDateTime.Min clear the column to DBNull. Any other
				// value is converted through Convert.ChangeType before it is stored, so
				// PrmDateTime.Min reads back from an empty column rather than as a stored date.
				SetRowValue("RequestDate", (value == null || value == cyviRix.Framework.Types.PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime))), true);
			}
		}
		public virtual string MessageXML
		{
			// Uses the single-argument GetRowValue overload, as do Processed and LastModifiedDate.
			// All three are columns that IsComplete requires or that the constructor fills.
			get { return GetRowValue<string>("MessageXML"); }
			set { SetRowValue("MessageXML", value, true); }
		}
		public virtual string MessageSent
		{
			get { return GetRowValue<string>("MessageSent", false); }
			set { SetRowValue("MessageSent", value, false); }
		}
		public virtual string SendResponse
		{
			get { return GetRowValue<string>("SendResponse", false); }
			set { SetRowValue("SendResponse", value, false); }
		}
		public virtual bool Processed
		{
			get { return GetRowValue<bool>("Processed"); }
			set { SetRowValue("Processed", value, true); }
		}
		public virtual bool Successful
		{
			get { return GetRowValue<bool>("Successful", false); }
			set { SetRowValue("Successful", value, false); }
		}
		/// <summary>
		/// Tri-state view of Successful. It returns null when the column is DBNull, and otherwise
		/// the value read through the plain Successful getter.
		/// </summary>
		public virtual bool? SuccessfulNull
		{
			get
			{
				// The DBNull test and the typed read happen inside one read-lock call, so the
				// column cannot be cleared between the check and the read.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["Successful"] == DBNull.Value ? null : ((bool?)Successful));
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() =>
					{
						// Null writes DBNull directly. A value goes through the Successful setter,
						// which runs while this write lock is still held.
						if (value == null) row["Successful"] = DBNull.Value; else Successful = ((bool)value);
					});
			}
		}
		public virtual string OrderNumber
		{
			get { return GetRowValue<string>("OrderNumber", false); }
			set { SetRowValue("OrderNumber", value, false); }
		}
		/// <summary>
		/// Stored as UTC and returned in local time. DateTime.MinValue is a sentinel that skips
		/// conversion both ways, so it round-trips unchanged and is never shifted out of range.
		/// </summary>
		public virtual DateTime OrderDateTime
		{
			get
			{
				// Example: at UTC+2, a stored 10:00 is returned as 12:00 local. A stored MinValue
				// comes back as MinValue.
				var val = (DateTime)GetRowValue<DateTime>("OrderDateTime", false);
				if (val != DateTime.MinValue)
					val = val.ToLocalTime();
				return val;
			}
            set
			{
				// Convert.ChangeType on a DateTime returns it unchanged. ToUniversalTime then
				// treats a value of Unspecified kind as local time, so callers should pass local
				// or UTC-kind values.
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Example: at UTC+2, a local 12:00 is stored as 10:00 UTC.
				SetRowValue("OrderDateTime", (val != DateTime.MinValue ? val.ToUniversalTime() : val), false);
			}           
		}
		/// <summary>
		/// Nullable wrapper for OrderDateTime. A non-null read goes through the local-time getter,
		/// and a non-null write goes through the UTC-converting setter, all inside a single lock
		/// call.
		/// </summary>
		public virtual DateTime? OrderDateTimeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["OrderDateTime"] == DBNull.Value ? null : ((DateTime?)OrderDateTime));
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() =>
					{
						if (value == null) row["OrderDateTime"] = DBNull.Value; else OrderDateTime = ((DateTime)value);
					});
			}
		}
		public virtual Guid SubmitByUid
		{
			get { return GetRowValue<Guid>("SubmitByUid", false); }
			set { SetRowValue("SubmitByUid", value, false); }
		}
		public virtual int MessageId
		{
			get { return GetRowValue<int>("MessageId", false); }
			set { SetRowValue("MessageId", value, false); }
		}
		/// <summary>
		/// Nullable wrapper for MessageId, with the same pattern as SuccessfulNull: DBNull maps to
		/// null, and other values are read or written through MessageId under the table lock.
		/// </summary>
		public virtual int? MessageIdNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["MessageId"] == DBNull.Value ? null : ((int?)MessageId));
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() =>
					{
						if (value == null) row["MessageId"] = DBNull.Value; else MessageId = ((int)value);
					});
			}
		}
		public virtual string RequestXML
		{
			get { return GetRowValue<string>("RequestXML", false); }
			set { SetRowValue("RequestXML", value, false); }
		}
		public virtual string RequestX12
		{
			get { return GetRowValue<string>("RequestX12", false); }
			set { SetRowValue("RequestX12", value, false); }
		}
		public virtual string ResponseXML
		{
			get { return GetRowValue<string>("ResponseXML", false); }
			set { SetRowValue("ResponseXML", value, false); }
		}
		public virtual string ResponseX12
		{
			get { return GetRowValue<string>("ResponseX12", false); }
			set { SetRowValue("ResponseX12", value, false); }
		}
		public virtual string ProcessStatus
		{
			get { return GetRowValue<string>("ProcessStatus", false); }
			set { SetRowValue("ProcessStatus", value, false); }
		}
		public virtual Guid TransmissionConfigurationUid
		{
			get { return GetRowValue<Guid>("TransmissionConfigurationUid", false); }
			set { SetRowValue("TransmissionConfigurationUid", value, false); }
		}
		public virtual bool DownloadeMedHX
		{
			get { return GetRowValue<bool>("DownloadeMedHX", false); }
			set { SetRowValue("DownloadeMedHX", value, false); }
		}
		/// <summary>
		/// Nullable wrapper for the DownloadeMedHX flag. Null clears the column; any other value is
		/// written through the plain boolean setter while the write lock is held.
		/// </summary>
		public virtual bool? DownloadeMedHXNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["DownloadeMedHX"] == DBNull.Value ? null : ((bool?)DownloadeMedHX));
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() =>
					{
						if (value == null) row["DownloadeMedHX"] = DBNull.Value; else DownloadeMedHX = ((bool)value);
					});
			}
		}
		/// <summary>
		/// Same UTC storage and local return as OrderDateTime, with the MinValue sentinel left
		/// unconverted. The constructor's default is written as DateTime.UtcNow, so it reads back
		/// as the local creation time.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// Uses the single-argument GetRowValue overload, unlike OrderDateTime, which
				// passes false.
				var val = (DateTime)GetRowValue<DateTime>("LastModifiedDate");
				if (val != DateTime.MinValue)
					val = val.ToLocalTime();
				return val;
			}
            set
			{
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("LastModifiedDate", (val != DateTime.MinValue ? val.ToUniversalTime() : val), true);
			}           
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}

        #endregion Public Properties

        #region Public Relations

        /// <summary>
        /// Reads the foreign key under the read lock, then resolves the object through
        /// GetRelatedObject after the lock is released. A DBNull key yields null without any
        /// lookup.
        /// </summary>
        public virtual Account Account
		{
			get
			{
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["AccountUid"]);
				// Only DBNull is treated as "no relation". A stored Guid.Empty is still passed to
				// GetRelatedObject.
				if (uid != DBNull.Value)
					return ((Account)GetRelatedObject("Account", uid));
				return null;
			}
			set
			{
				// The first column name is this row's foreign key and the second is the key column
				// on the related entity; here both sides use AccountUid.
				SetRelatedObject(value, "AccountUid", "AccountUid");


			}
		}
		/// <summary>
		/// Preferred variant: loads the related row with ObjectContext.LoadRules.Preferred through
		/// GetObjectFromTable, and does the whole lookup inside the read lock. Its setter is
		/// identical to the plain property's setter.
		/// </summary>
		public virtual Account AccountPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() =>
					{
						var _uid = row["AccountUid"];
						if (_uid != DBNull.Value)
							return Context.GetObjectFromTable<Account>(_uid, ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set
			{
				SetRelatedObject(value, "AccountUid", "AccountUid");


			}
		}
		/// <summary>
		/// The lookup type name passed to GetRelatedObject is "ListeRxMessageType", which differs
		/// from the relation name registered in the constructor.
		/// </summary>
		public virtual ListeRxMessageType eRxMessageType
		{
			get
			{
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["eRxMessageTypeUid"]);
				if (uid != DBNull.Value)
					return ((ListeRxMessageType)GetRelatedObject("ListeRxMessageType", uid));
				return null;
			}
			set
			{
				SetRelatedObject(value, "eRxMessageTypeUid", "eRxMessageTypeUid");


			}
		}
		public virtual ListeRxMessageType eRxMessageTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() =>
					{
						var _uid = row["eRxMessageTypeUid"];
						if (_uid != DBNull.Value)
							return Context.GetObjectFromTable<ListeRxMessageType>(_uid, ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set
			{
				SetRelatedObject(value, "eRxMessageTypeUid", "eRxMessageTypeUid");


			}
		}
		public virtual ListeRxStatus eRxStatus
		{
			get
			{
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["eRxStatusUid"]);
				if (uid != DBNull.Value)
					return ((ListeRxStatus)GetRelatedObject("ListeRxStatus", uid));
				return null;
			}
			set
			{
				SetRelatedObject(value, "eRxStatusUid", "eRxStatusUid");


			}
		}
		public virtual ListeRxStatus eRxStatusPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() =>
					{
						var _uid = row["eRxStatusUid"];
						if (_uid != DBNull.Value)
							return Context.GetObjectFromTable<ListeRxStatus>(_uid, ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set
			{
				SetRelatedObject(value, "eRxStatusUid", "eRxStatusUid");


			}
		}
		public virtual ListPharmacyClearinghouse PharmacyClearinghouse
		{
			get
			{
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["PharmacyClearinghouseUid"]);
				if (uid != DBNull.Value)
					return ((ListPharmacyClearinghouse)GetRelatedObject("ListPharmacyClearinghouse", uid));
				return null;
			}
			set
			{
				SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid");


			}
		}
		public virtual ListPharmacyClearinghouse PharmacyClearinghousePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() =>
					{
						var _uid = row["PharmacyClearinghouseUid"];
						if (_uid != DBNull.Value)
							return Context.GetObjectFromTable<ListPharmacyClearinghouse>(_uid, ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set
			{
				SetRelatedObject(value, "PharmacyClearinghouseUid", "PharmacyClearinghouseUid");


			}
		}
		public virtual ListServiceSite ServiceSite
		{
			get
			{
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["ServiceSiteUid"]);
				if (uid != DBNull.Value)
					return ((ListServiceSite)GetRelatedObject("ListServiceSite", uid));
				return null;
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");


			}
		}
		public virtual ListServiceSite ServiceSitePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() =>
					{
						var _uid = row["ServiceSiteUid"];
						if (_uid != DBNull.Value)
							return Context.GetObjectFromTable<ListServiceSite>(_uid, ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");


			}
		}
		/// <summary>
		/// The patient link maps this row's PatientUid to PersonUid on the related entity. SubmitBy
		/// and Provider map to PersonUid in the same way.
		/// </summary>
		public virtual Patient Patient
		{
			get
			{
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["PatientUid"]);
				if (uid != DBNull.Value)
					return ((Patient)GetRelatedObject("Patient", uid));
				return null;
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");


			}
		}
		public virtual Patient PatientPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() =>
					{
						var _uid = row["PatientUid"];
						if (_uid != DBNull.Value)
							return Context.GetObjectFromTable<Patient>(_uid, ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");


			}
		}
		/// <summary>
		/// Resolves the submitting user from SubmitByUid through the "UserPRM" lookup. The setter
		/// maps the key to the related entity's PersonUid.
		/// </summary>
		public virtual UserPRM SubmitBy
		{
			get
			{
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["SubmitByUid"]);
				if (uid != DBNull.Value)
					return ((UserPRM)GetRelatedObject("UserPRM", uid));
				return null;
			}
			set
			{
				SetRelatedObject(value, "SubmitByUid", "PersonUid");


			}
		}
		public virtual UserPRM SubmitByPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() =>
					{
						var _uid = row["SubmitByUid"];
						if (_uid != DBNull.Value)
							return Context.GetObjectFromTable<UserPRM>(_uid, ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set
			{
				SetRelatedObject(value, "SubmitByUid", "PersonUid");


			}
		}
		public virtual Provider Provider
		{
			get
			{
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["ProviderUid"]);
				if (uid != DBNull.Value)
					return ((Provider)GetRelatedObject("Provider", uid));
				return null;
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");


			}
		}
		public virtual Provider ProviderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() =>
					{
						var _uid = row["ProviderUid"];
						if (_uid != DBNull.Value)
							return Context.GetObjectFromTable<Provider>(_uid, ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");


			}
		}
		/// <summary>
		/// Resolves the transmission configuration from TransmissionConfigurationUid; both sides of
		/// the setter's mapping use the same column name.
		/// </summary>
		public virtual TransmissionConfiguration TransmissionConfiguration
		{
			get
			{
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["TransmissionConfigurationUid"]);
				if (uid != DBNull.Value)
					return ((TransmissionConfiguration)GetRelatedObject("TransmissionConfiguration", uid));
				return null;
			}
			set
			{
				SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid");


			}
		}
		public virtual TransmissionConfiguration TransmissionConfigurationPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() =>
					{
						var _uid = row["TransmissionConfigurationUid"];
						if (_uid != DBNull.Value)
							return Context.GetObjectFromTable<TransmissionConfiguration>(_uid, ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set
			{
				SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid");


			}
		}
		/// <summary>
		/// Looks up the view row that shares this record's own primary key. It uses
		/// GetInverseRelatedObject, because the key lives on the view side rather than in a
		/// foreign-key column here.
		/// </summary>
		public virtual VieweRxEligibilityOutbound VieweRxEligibilityOutboundeRxEligibilityOutbound
		{
			get
			{
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => row["eRxEligibilityOutboundUid"]);
				if (uid != DBNull.Value)
					return ((VieweRxEligibilityOutbound)GetInverseRelatedObject("VieweRxEligibilityOutbound", uid));
				return null;
			}
			set
			{
				// The setter writes through the primary key column eRxEligibilityOutboundUid, so
				// assigning a view object goes through SetRelatedObject on this row's own key
				// column.
				SetRelatedObject(value, "eRxEligibilityOutboundUid", "eRxEligibilityOutboundUid");


			}
		}
		/// <summary>
		/// Preferred load of the same view row, keyed by this record's primary key, done entirely
		/// inside the read lock.
		/// </summary>
		public virtual VieweRxEligibilityOutbound VieweRxEligibilityOutboundeRxEligibilityOutboundPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() =>
					{
						var _uid = row["eRxEligibilityOutboundUid"];
						if (_uid != DBNull.Value)
							return Context.GetObjectFromTable<VieweRxEligibilityOutbound>(_uid, ObjectContext.LoadRules.Preferred);
						return null;
					});
			}
			set
			{
				SetRelatedObject(value, "eRxEligibilityOutboundUid", "eRxEligibilityOutboundUid");


			}
		}

		#endregion Public Relations


		#region Public Relationships

		/// <summary>
		/// Returns the relation object built in the constructor; the same instance is returned on
		/// every call.
		/// </summary>
		public MessageeRxEligibilityRelation MessageeRxEligibilityeRxEligibilityOutbound
		{
			get { return _MessageeRxEligibilityeRxEligibilityOutbound; }
		}

		#endregion Public Relationships

		#region IsDBNull, GetProperty, SetProperty Method

        /// <summary>
        /// Check whether the column is empty.
        /// </summary>
        /// <param name="propName">ColumnName</param>
        /// <returns>ReturnValue</returns>
		public override bool IsDBNullValue(string propName)

		{
			// Tests the raw column for DBNull under the read lock. This lets callers tell an empty
			// column apart from the default values that the typed getters return.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() =>
				{
					switch (propName)
					{
						case "eRxEligibilityOutboundUid": return row["eRxEligibilityOutboundUid"] == DBNull.Value;
						case "ProviderUid": return row["ProviderUid"] == DBNull.Value;
						case "PharmacyClearinghouseUid": return row["PharmacyClearinghouseUid"] == DBNull.Value;
						case "eRxMessageTypeUid": return row["eRxMessageTypeUid"] == DBNull.Value;
						case "eRxStatusUid": return row["eRxStatusUid"] == DBNull.Value;
						case "ServiceSiteUid": return row["ServiceSiteUid"] == DBNull.Value;
						case "PatientUid": return row["PatientUid"] == DBNull.Value;
						case "AccountUid": return row["AccountUid"] == DBNull.Value;
						case "RequestDate": return row["RequestDate"] == DBNull.Value;
						case "MessageXML": return row["MessageXML"] == DBNull.Value;
						case "MessageSent": return row["MessageSent"] == DBNull.Value;
						case "SendResponse": return row["SendResponse"] == DBNull.Value;
						case "Processed": return row["Processed"] == DBNull.Value;
						case "Successful": return row["Successful"] == DBNull.Value;
						case "OrderNumber": return row["OrderNumber"] == DBNull.Value;
						case "OrderDateTime": return row["OrderDateTime"] == DBNull.Value;
						case "SubmitByUid": return row["SubmitByUid"] == DBNull.Value;
						case "MessageId": return row["MessageId"] == DBNull.Value;
						case "RequestXML": return row["RequestXML"] == DBNull.Value;
						case "RequestX12": return row["RequestX12"] == DBNull.Value;
						case "ResponseXML": return row["ResponseXML"] == DBNull.Value;
						case "ResponseX12": return row["ResponseX12"] == DBNull.Value;
						case "ProcessStatus": return row["ProcessStatus"] == DBNull.Value;
						case "TransmissionConfigurationUid": return row["TransmissionConfigurationUid"] == DBNull.Value;
						case "DownloadeMedHX": return row["DownloadeMedHX"] == DBNull.Value;
						case "LastModifiedDate": return row["LastModifiedDate"] == DBNull.Value;
						case "LastModifiedByUid": return row["LastModifiedByUid"] == DBNull.Value;
					}
					// Any name not listed, including the relation names, returns false rather than
					// throwing.
					return false;
				});
		}

		/// <summary>
		/// True only when all eight columns checked here are non-null. For a newly created row, the
		/// constructor already fills the key and Processed, so the caller must still supply
		/// provider, clearinghouse, message type, patient, RequestDate and MessageXML. This check
		/// reads base.Row directly, without taking the entity lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return base.Row["eRxEligibilityOutboundUid"] != DBNull.Value
&& base.Row["ProviderUid"] != DBNull.Value
&& base.Row["PharmacyClearinghouseUid"] != DBNull.Value
&& base.Row["eRxMessageTypeUid"] != DBNull.Value
&& base.Row["PatientUid"] != DBNull.Value
&& base.Row["RequestDate"] != DBNull.Value
&& base.Row["MessageXML"] != DBNull.Value
&& base.Row["Processed"] != DBNull.Value
;
			}
		}

		/// <summary>
		/// Name-based read used by generic callers. Columns that can be empty return null when
		/// DBNull, relation names return the related object, and unknown names fall through to the
		/// base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Guid columns are returned straight from their getters with no DBNull check, so
				// an empty key column yields whatever GetRowValue gives for DBNull rather than
				// null.
				case "eRxEligibilityOutboundUid":
					return eRxEligibilityOutboundUid;
				case "ProviderUid":
					return ProviderUid;
				case "PharmacyClearinghouseUid":
					return PharmacyClearinghouseUid;
				case "eRxMessageTypeUid":
					return eRxMessageTypeUid;
				case "eRxStatusUid":
					return eRxStatusUid;
				case "ServiceSiteUid":
					return ServiceSiteUid;
				case "PatientUid":
					return PatientUid;
				case "AccountUid":
					return AccountUid;
				case "RequestDate":
					// The DBNull check reads Row without the lock and then calls the getter.
					// Example: an empty RequestDate returns null here, while the property itself
					// would still build a PrmDateTime.
					if (Row["RequestDate"] == DBNull.Value) return null;
					return RequestDate;
				case "MessageXML":
					if (Row["MessageXML"] == DBNull.Value) return null;
					return MessageXML;
				case "MessageSent":
					if (Row["MessageSent"] == DBNull.Value) return null;
					return MessageSent;
				case "SendResponse":
					if (Row["SendResponse"] == DBNull.Value) return null;
					return SendResponse;
				case "Processed":
					if (Row["Processed"] == DBNull.Value) return null;
					return Processed;
				case "Successful":
					if (Row["Successful"] == DBNull.Value) return null;
					return Successful;
				case "OrderNumber":
					if (Row["OrderNumber"] == DBNull.Value) return null;
					return OrderNumber;
				case "OrderDateTime":
					if (Row["OrderDateTime"] == DBNull.Value) return null;
					return OrderDateTime;
				case "SubmitByUid":
					return SubmitByUid;
				case "MessageId":
					if (Row["MessageId"] == DBNull.Value) return null;
					return MessageId;
				case "RequestXML":
					if (Row["RequestXML"] == DBNull.Value) return null;
					return RequestXML;
				case "RequestX12":
					if (Row["RequestX12"] == DBNull.Value) return null;
					return RequestX12;
				case "ResponseXML":
					if (Row["ResponseXML"] == DBNull.Value) return null;
					return ResponseXML;
				case "ResponseX12":
					if (Row["ResponseX12"] == DBNull.Value) return null;
					return ResponseX12;
				case "ProcessStatus":
					if (Row["ProcessStatus"] == DBNull.Value) return null;
					return ProcessStatus;
				case "TransmissionConfigurationUid":
					return TransmissionConfigurationUid;
				case "DownloadeMedHX":
					if (Row["DownloadeMedHX"] == DBNull.Value) return null;
					return DownloadeMedHX;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				// Relation names resolve through the plain (non-Preferred) getters, so a DBNull
				// foreign key returns null.
				case "Account":
					return Account;
				case "eRxMessageType":
					return eRxMessageType;
				case "eRxStatus":
					return eRxStatus;
				case "PharmacyClearinghouse":
					return PharmacyClearinghouse;
				case "ServiceSite":
					return ServiceSite;
				case "Patient":
					return Patient;
				case "SubmitBy":
					return SubmitBy;
				case "Provider":
					return Provider;
				case "TransmissionConfiguration":
					return TransmissionConfiguration;
				case "VieweRxEligibilityOutboundeRxEligibilityOutbound":
					return VieweRxEligibilityOutboundeRxEligibilityOutbound;
				default:
					// Anything not matched here is handled by the base entity.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Name-based write. Guid columns turn null into Guid.Empty, other columns turn null into
		/// DBNull under the write lock, and non-null values are converted with Convert.ChangeType
		/// and then assigned through the typed property setters.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "eRxEligibilityOutboundUid":
					// Null becomes Guid.Empty, so these key columns are never set to DBNull
					// through this path. Convert.ChangeType returns a value that is already a Guid
					// unchanged, but a string or any other type throws InvalidCastException.
					eRxEligibilityOutboundUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "ProviderUid":
					ProviderUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "PharmacyClearinghouseUid":
					PharmacyClearinghouseUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "eRxMessageTypeUid":
					eRxMessageTypeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "eRxStatusUid":
					eRxStatusUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "ServiceSiteUid":
					ServiceSiteUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "PatientUid":
					PatientUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "AccountUid":
					AccountUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "RequestDate":
					// Null clears the column directly; any other value is wrapped in a new
					// PrmDateTime and assigned through RequestDate, whose setter also clears the
					// column when the value equals PrmDateTime.Min.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["RequestDate"] = DBNull.Value);
					else
						RequestDate = new cyviRix.Framework.Types.PrmDateTime(value);
					break;
				case "MessageXML":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["MessageXML"] = DBNull.Value);
					else
						MessageXML = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "MessageSent":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["MessageSent"] = DBNull.Value);
					else
						MessageSent = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "SendResponse":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["SendResponse"] = DBNull.Value);
					else
						SendResponse = (string)Convert.ChangeType(value, typeof(string));
					break;
				// Passing null stores DBNull, which replaces the constructor's false default and
				// makes IsComplete return false.
				case "Processed":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["Processed"] = DBNull.Value);
					else
						Processed = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Successful":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["Successful"] = DBNull.Value);
					else
						Successful = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "OrderNumber":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["OrderNumber"] = DBNull.Value);
					else
						OrderNumber = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "OrderDateTime":
					// A non-null value goes through the OrderDateTime setter, so it is converted
					// to UTC unless it is DateTime.MinValue.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["OrderDateTime"] = DBNull.Value);
					else
						OrderDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "SubmitByUid":
					SubmitByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "MessageId":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["MessageId"] = DBNull.Value);
					else
						MessageId = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "RequestXML":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["RequestXML"] = DBNull.Value);
					else
						RequestXML = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "RequestX12":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["RequestX12"] = DBNull.Value);
					else
						RequestX12 = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ResponseXML":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["ResponseXML"] = DBNull.Value);
					else
						ResponseXML = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ResponseX12":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["ResponseX12"] = DBNull.Value);
					else
						ResponseX12 = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ProcessStatus":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["ProcessStatus"] = DBNull.Value);
					else
						ProcessStatus = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "TransmissionConfigurationUid":
					TransmissionConfigurationUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "DownloadeMedHX":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["DownloadeMedHX"] = DBNull.Value);
					else
						DownloadeMedHX = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				default:
					// Names this class does not handle are passed to the base entity.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
