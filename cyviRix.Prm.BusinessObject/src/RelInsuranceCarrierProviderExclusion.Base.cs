/*
 * Wraps one DataRow of the RelInsuranceCarrierProviderExclusion table as an entity. It exposes
 * typed column properties and links to the InsuranceCarrier and Provider objects through the
 * CorporationUid and ProviderUid foreign keys. Row reads and writes mostly go through the
 * context's per-table read and write locks. LastModifiedDate is stored in UTC and handed out in
 * local time. GetProperty, SetProperty and IsDBNullValue give name-based access to the same
 * columns.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Data;

	/// <summary>
	/// Corporation provider exclusion association table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelInsuranceCarrierProviderExclusionBase : EntityObject<RelInsuranceCarrierProviderExclusion>
	{
		#region Constructor
		public RelInsuranceCarrierProviderExclusionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only a newly created row gets a default timestamp, and an existing value is kept.
			// The write lock keeps this row change from interleaving with other access to the same
			// table.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// These names must match the keys that the map's GetRelationInfos returns, or the
			// lookup has nothing to register.
			AddRelation("Corporation", base.EntityMap.GetRelationInfo("Corporation"));
			AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
		}
		#endregion Constructor

		#region Properties
		public virtual Guid RelInsuranceCarrierProviderExclusion
		{
			get { return GetRowValue<Guid>("RelInsuranceCarrierProviderExclusion",false); }
			set { SetRowValue<Guid>("RelInsuranceCarrierProviderExclusion", value, true); }
		}

		/// <summary>
		/// GUID of Corporation.
		/// </summary>
		public virtual Guid CorporationUid
		{
			get { return GetRowValue<Guid>("CorporationUid",false); }
			set { SetRowValue<Guid>("CorporationUid", value, true); }
		}

		/// <summary>
		/// FK to PROVIDER.PersonUid.
		/// </summary>
		public virtual Guid ProviderUid
		{
			get { return GetRowValue<Guid>("ProviderUid",false); }
			set { SetRowValue<Guid>("ProviderUid", value, true); }
		}

		/// <summary>
		/// Last modifying user.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid",false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Date of last modification.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// The getter converts to local time, but DateTime.MinValue is returned unconverted
				// so the "no value" sentinel survives time-zone shifts.
				var val = GetRowValue<DateTime>("LastModifiedDate",true);
				if (val != DateTime.MinValue)
			   		return val.ToLocalTime();
			   	else
			   		return val;
			}
			set
			{
				// The setter turns a local value into UTC before storing it, and stores MinValue
				// as is. For example, 10:00 local on a UTC+2 machine is stored as 08:00.
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Corporation.
		/// </summary>
		public virtual InsuranceCarrier Corporation
		{
			get
			{
				// The key is read under the read lock, while the related-object lookup runs after
				// the lock is released. A DBNull key gives null instead of a lookup.
				var key = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, 
					() => this.Row["CorporationUid"]);
				if( key != DBNull.Value )
					return (InsuranceCarrier)GetRelatedObject("InsuranceCarrier", key);
				return null;
			}
			set { SetRelatedObject(value, "CorporationUid", "CorporationUid"); }
		}

		/// <summary>
		/// Corporation (Change Return Type (LoadRules.Preferred) to See InActive records.).
		/// </summary>
		public virtual InsuranceCarrier CorporationPreferred
		{
			get
			{
				// Unlike Corporation, the whole lookup runs inside the read lock. It loads through
				// GetObjectFromTable with LoadRules.Preferred.
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var key = this.Row["CorporationUid"];
					if(key != DBNull.Value)
						return this.Context.GetObjectFromTable<InsuranceCarrier>(key, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "CorporationUid", "CorporationUid"); }
		}

		/// <summary>
		/// FK to PROVIDER.PersonUid.
		/// </summary>
		public virtual Provider Provider
		{
			get
			{
				var key = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, 
					() => this.Row["ProviderUid"]);
				if( key != DBNull.Value )
					return (Provider)GetRelatedObject("Provider", key);
				return null;
			}
			// Assigning a provider pairs this row's ProviderUid with the provider's PersonUid, the
			// same column pair the map uses for this relation.
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}

		/// <summary>
		/// FK to PROVIDER.PersonUid (Change Return Type (LoadRules.Preferred) to See InActive records.).
		/// </summary>
		public virtual Provider ProviderPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					var key = this.Row["ProviderUid"];
					if(key != DBNull.Value)
						return this.Context.GetObjectFromTable<Provider>(key, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}
		#endregion Properties

		#region Methods
		public override bool IsDBNullValue(string propName)
		{
			// Checks the raw row cell for DBNull under the read lock. Any name that is not one of
			// the five columns returns false.
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>propName == "RelInsuranceCarrierProviderExclusion" ? Row["RelInsuranceCarrierProviderExclusion"] == DBNull.Value : propName == "CorporationUid" ? Row["CorporationUid"] == DBNull.Value : propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : false);
		}

		public override bool IsComplete
		{
			// Only the key and the two foreign-key columns are checked. LastModifiedDate is left
			// out, and the constructor fills it for new rows.
			get { return Row["RelInsuranceCarrierProviderExclusion"] != DBNull.Value && Row["CorporationUid"] != DBNull.Value && Row["ProviderUid"] != DBNull.Value; }
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelInsuranceCarrierProviderExclusion":
					return this.RelInsuranceCarrierProviderExclusion;
				case "CorporationUid":
					return this.CorporationUid;
				case "ProviderUid":
					return this.ProviderUid;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					// A DBNull date is reported as null rather than as the getter's
					// DateTime.MinValue, so callers can tell "unset" apart from a real value.
					return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "Corporation":
					return this.Corporation;
				case "Provider":
					return this.Provider;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelInsuranceCarrierProviderExclusion":
					// A null value becomes Guid.Empty instead of DBNull, so these columns cannot
					// be cleared through SetProperty.
					this.RelInsuranceCarrierProviderExclusion = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "CorporationUid":
					this.CorporationUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "ProviderUid":
					this.ProviderUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "LastModifiedDate":
					// Null skips the converting setter and writes DBNull straight into the row
					// under the write lock. Only this column can be cleared this way.
					if(value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						return;
					}
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion Methods
	}
}
