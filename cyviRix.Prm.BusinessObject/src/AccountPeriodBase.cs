using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for AccountPeriod
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AccountPeriodBase : EntityObject<AccountPeriod>
	{
		readonly AccountInsuranceRelation _AccountInsuranceAccountPeriod;
		readonly CaseAuthorizationRelation _CaseAuthorizationAccountPeriod;
		readonly RelAlternateAccountPeriodRelation _RelAlternateAccountPeriodAlternateAccountPeriod;
		readonly RelAlternateAccountPeriodRelation _RelAlternateAccountPeriodMasterAccountPeriod;
		readonly ViewPrimaryInsuranceRelation _ViewPrimaryInsuranceAccountPeriod;
		readonly ViewAccountPersonInsurancePlanRelation _ViewAccountPersonInsurancePlanAccountPeriod;

		/// <summary>
		/// The base constructor.
		/// </summary>
		/// <param name="aRow"></param>
		/// <param name="aContext"></param>
		public AccountPeriodBase(DataRow aRow, ObjectContext aContext) :
			base(aRow, aContext)
		{
			// Defaults are filled in only for newly created rows, so rows loaded from the database
			// keep their stored key and timestamp.
			if (IsCreated)
			{
				// Both columns are written under the table's write lock, the same lock every
				// getter here reads under, so no reader sees a half-initialised row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// An existing key is never overwritten, so a caller that supplied the primary
					// key before construction keeps it.
					if (Row["AccountPeriodUid"] == DBNull.Value)
					{
						Row["AccountPeriodUid"] = Guid.NewGuid();
					}
					// The default timestamp is UTC, matching the LastModifiedDate setter, which
					// stores universal time.
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			// Insurance and authorization rows are registered with a cascading delete rule, so
			// deleting this period also removes its AccountInsurance and CaseAuthorization
			// children; the alternate-period links and the views below use Rule.None.
			_AccountInsuranceAccountPeriod = new AccountInsuranceRelation(this, "AccountInsuranceAccountPeriod", Rule.None, Rule.Cascade);
			AddRelation<AccountInsurance>("AccountInsuranceAccountPeriod", EntityMap.GetRelationInfo("AccountInsuranceAccountPeriod"), _AccountInsuranceAccountPeriod);
			_CaseAuthorizationAccountPeriod = new CaseAuthorizationRelation(this, "CaseAuthorizationAccountPeriod", Rule.None, Rule.Cascade);
			AddRelation<CaseAuthorization>("CaseAuthorizationAccountPeriod", EntityMap.GetRelationInfo("CaseAuthorizationAccountPeriod"), _CaseAuthorizationAccountPeriod);
			// Two separate relations to the same link type: one where this period is the alternate
			// side and one where it is the master side. Each needs its own name so the map
			// resolves the right foreign key.
			_RelAlternateAccountPeriodAlternateAccountPeriod = new RelAlternateAccountPeriodRelation(this, "RelAlternateAccountPeriodAlternateAccountPeriod", Rule.None, Rule.None);
			AddRelation<RelAlternateAccountPeriod>("RelAlternateAccountPeriodAlternateAccountPeriod", EntityMap.GetRelationInfo("RelAlternateAccountPeriodAlternateAccountPeriod"), _RelAlternateAccountPeriodAlternateAccountPeriod);
			_RelAlternateAccountPeriodMasterAccountPeriod = new RelAlternateAccountPeriodRelation(this, "RelAlternateAccountPeriodMasterAccountPeriod", Rule.None, Rule.None);
			AddRelation<RelAlternateAccountPeriod>("RelAlternateAccountPeriodMasterAccountPeriod", EntityMap.GetRelationInfo("RelAlternateAccountPeriodMasterAccountPeriod"), _RelAlternateAccountPeriodMasterAccountPeriod);
			_ViewPrimaryInsuranceAccountPeriod = new ViewPrimaryInsuranceRelation(this, "ViewPrimaryInsuranceAccountPeriod", Rule.None, Rule.None);
			AddRelation<ViewPrimaryInsurance>("ViewPrimaryInsuranceAccountPeriod", EntityMap.GetRelationInfo("ViewPrimaryInsuranceAccountPeriod"), _ViewPrimaryInsuranceAccountPeriod);
			_ViewAccountPersonInsurancePlanAccountPeriod = new ViewAccountPersonInsurancePlanRelation(this, "ViewAccountPersonInsurancePlanAccountPeriod", Rule.None, Rule.None);
			AddRelation<ViewAccountPersonInsurancePlan>("ViewAccountPersonInsurancePlanAccountPeriod", EntityMap.GetRelationInfo("ViewAccountPersonInsurancePlanAccountPeriod"), _ViewAccountPersonInsurancePlanAccountPeriod);
			// These single-object relations have no backing list field; the matching properties
			// below look them up by key on demand.
			AddRelation("Account", EntityMap.GetRelationInfo("Account"));
			AddRelation("PayorPlanSet", EntityMap.GetRelationInfo("PayorPlanSet"));
			AddRelation("AccountType", EntityMap.GetRelationInfo("AccountType"));
			AddRelation("EligibilityFund", EntityMap.GetRelationInfo("EligibilityFund"));
			AddRelation("FundType", EntityMap.GetRelationInfo("FundType"));
			AddRelation("MedicareSecondaryReasonCode", EntityMap.GetRelationInfo("MedicareSecondaryReasonCode"));
			AddRelation("Region", EntityMap.GetRelationInfo("Region"));
		}


		/// <summary>
		/// 	This property gets or sets the value for the AccountPeriodUid field.
		/// </summary>
		public virtual Guid AccountPeriodUid
		{
			// The second argument is false here and true for LastModifiedDate; the key columns are
			// read as non-nullable Guids.
			get { return GetRowValue<Guid>("AccountPeriodUid", false); }
			// The extra true argument is passed only for the two key columns and LastModifiedDate,
			// which IsComplete and the constructor treat as required.
			set { SetRowValue<Guid>("AccountPeriodUid", value, true); }
		}

		/// <summary>
		/// 	This property gets or sets the value for the AccountUid field.
		/// </summary>
		public virtual Guid AccountUid
		{
			get { return GetRowValue<Guid>("AccountUid", false); }
			set { SetRowValue<Guid>("AccountUid", value, true); }
		}

		/// <summary>
		/// 	This property gets or sets the value for the AccountTypeUid field.
		/// </summary>
		public virtual Guid AccountTypeUid
		{
			get { return GetRowValue<Guid>("AccountTypeUid", false); }
			set { SetRowValue<Guid>("AccountTypeUid", value); }
		}

		/// <summary>
		/// 	This property gets or sets the value for the FundTypeUid field.
		/// </summary>
		public virtual Guid FundTypeUid
		{
			get { return GetRowValue<Guid>("FundTypeUid", false); }
			set { SetRowValue<Guid>("FundTypeUid", value); }
		}

		/// <summary>
		/// 	This property gets or sets the value for the EligibilityFundUid field.
		/// </summary>
		public virtual Guid EligibilityFundUid
		{
			get { return GetRowValue<Guid>("EligibilityFundUid", false); }
			set { SetRowValue<Guid>("EligibilityFundUid", value); }
		}

		/// <summary>
		/// 	This property gets or sets the value for the RegionUid field.
		/// </summary>
		public virtual Guid RegionUid
		{
			get { return GetRowValue<Guid>("RegionUid", false); }
			set { SetRowValue<Guid>("RegionUid", value); }
		}

		/// <summary>
		/// 	This property gets or sets the value for the PayorPlanSetUid field.
		/// </summary>
		public virtual Guid PayorPlanSetUid
		{
			get { return GetRowValue<Guid>("PayorPlanSetUid", false); }
			set { SetRowValue<Guid>("PayorPlanSetUid", value); }
		}

		/// <summary>
		/// 	This property gets or sets the value for the EffectiveDate field.
		/// </summary>
		public virtual NeoDate EffectiveDate
		{
			get { return GetRowValue<NeoDate>("EffectiveDate", false); }
			// Only the DateTime part of the NeoDate is written to the row.
			set { SetRowValue<NeoDate>("EffectiveDate", value.DateTime); }
		}

		/// <summary>
		/// 	This property gets or sets the value for the ExpirationDate field.
		/// </summary>
		public virtual NeoDate ExpirationDate
		{
			get { return GetRowValue<NeoDate>("ExpirationDate", false); }
			set { SetRowValue<NeoDate>("ExpirationDate", value.DateTime); }
		}

		/// <summary>
		/// 	This property gets or sets the value for the LastModifiedDate field.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unconverted so an unset value stays
				// MinValue; shifting it to local time could move it outside the representable
				// range or make it look like a real timestamp.
				return dt == DateTime.MinValue ? dt: dt.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType on a DateTime returns the same value; it throws only if the
				// value cannot be turned into a DateTime.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// The column holds UTC and the property exposes local time; MinValue is stored as
				// is, mirroring the getter, so a default value round-trips unchanged.
				SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt: dt.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// 	This property gets or sets the value for the LastModifiedByUid field.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value); }
		}

		/// <summary>
		/// 	This property gets or sets the value for the MedicareSecondaryReasonCodeUid field.
		/// </summary>
		public virtual Guid MedicareSecondaryReasonCodeUid
		{
			get { return GetRowValue<Guid>("MedicareSecondaryReasonCodeUid", false); }
			set { SetRowValue<Guid>("MedicareSecondaryReasonCodeUid", value); }
		}

		/// <summary>
		/// Retrieves the related <see cref="Account">Account</see> entity.
		/// </summary>
		public virtual Account Account
		{
			get
			{
				// The key is read under the read lock, but the related lookup runs after the lock
				// is released, so the lock is not held while loading another entity.
				object akey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AccountUid"]);
				if (akey != DBNull.Value)
					return (Account)GetRelatedObject("Account", akey);
				return null;
			}
			set
			{
				// Both getters share this setter; assigning a related object copies its key into
				// AccountUid.
				SetRelatedObject(value, "AccountUid", "AccountUid");
			}
		}

		/// <summary>
		/// Retrieves the related <see cref="Account">Account</see> entity, using the preferred load-rules.
		/// </summary>
		public virtual Account AccountPreferred
		{
			get
			{
				// Unlike the plain getter, the whole lookup runs inside the read lock and uses the
				// ForeignKeySingle load rule.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object akey = Row["AccountUid"];
					// A DBNull key returns null instead of attempting a lookup.
					return akey != DBNull.Value ? Context.GetObjectFromTable<Account>(akey, ObjectContext.LoadRules.Preferred): null;
				});
			}
			set
			{
				SetRelatedObject(value, "AccountUid", "AccountUid");
			}
		}

		/// <summary>
		/// Retrieves the related <see cref="GarvivexListPayorPlanSet">GarvivexListPayorPlanSet</see> entity.
		/// </summary>
		public virtual GarvivexListPayorPlanSet PayorPlanSet
		{
			get
			{
				object akey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PayorPlanSetUid"]);
				if (akey != DBNull.Value)
					return (GarvivexListPayorPlanSet)GetRelatedObject("GarvivexListPayorPlanSet", akey);
				return null;
			}
			set
			{
				SetRelatedObject(value, "PayorPlanSetUid", "PayorPlanSetUid");
			}
		}

		/// <summary>
		/// Retrieves the related <see cref="GarvivexListPayorPlanSet">GarvivexListPayorPlanSet</see> entity, using the preferred load-rules.
		/// </summary>
		public virtual GarvivexListPayorPlanSet PayorPlanSetPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object akey = Row["PayorPlanSetUid"];
					return akey != DBNull.Value ? Context.GetObjectFromTable<GarvivexListPayorPlanSet>(akey, ObjectContext.LoadRules.Preferred): null;
				});
			}
			set
			{
				SetRelatedObject(value, "PayorPlanSetUid", "PayorPlanSetUid");
			}
		}

		/// <summary>
		/// Retrieves the related <see cref="ListAccountType">ListAccountType</see> entity.
		/// </summary>
		public virtual ListAccountType AccountType
		{
			get
			{
				object akey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AccountTypeUid"]);
				if (akey != DBNull.Value)
					return (ListAccountType)GetRelatedObject("ListAccountType", akey);
				return null;
			}
			set
			{
				SetRelatedObject(value, "AccountTypeUid", "AccountTypeUid");
			}
		}

		/// <summary>
		/// Retrieves the related <see cref="ListAccountType">ListAccountType</see> entity, using the preferred load-rules.
		/// </summary>
		public virtual ListAccountType AccountTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object akey = Row["AccountTypeUid"];
					return akey != DBNull.Value ? Context.GetObjectFromTable<ListAccountType>(akey, ObjectContext.LoadRules.Preferred): null;
				});
			}
			set
			{
				SetRelatedObject(value, "AccountTypeUid", "AccountTypeUid");
			}
		}

		/// <summary>
		/// Retrieves the related <see cref="ListEligibilityFund">ListEligibilityFund</see> entity.
		/// </summary>
		public virtual ListEligibilityFund EligibilityFund
		{
			get
			{
				object akey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["EligibilityFundUid"]);
				if (akey != DBNull.Value)
					return (ListEligibilityFund)GetRelatedObject("ListEligibilityFund", akey);
				return null;
			}
			set
			{
				SetRelatedObject(value, "EligibilityFundUid", "EligibilityFundUid");
			}
		}

		/// <summary>
		/// Retrieves the related <see cref="ListEligibilityFund">ListEligibilityFund</see> entity, using the preferred load-rules.
		/// </summary>
		public virtual ListEligibilityFund EligibilityFundPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object akey = Row["EligibilityFundUid"];
					return akey != DBNull.Value ? Context.GetObjectFromTable<ListEligibilityFund>(akey, ObjectContext.LoadRules.Preferred): null;
				});
			}
			set
			{
				SetRelatedObject(value, "EligibilityFundUid", "EligibilityFundUid");
			}
		}

		/// <summary>
		/// Retrieves the related <see cref="ListFundType">ListFundType</see> entity.
		/// </summary>
		public virtual ListFundType FundType
		{
			get
			{
				object akey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FundTypeUid"]);
				if (akey != DBNull.Value)
					return (ListFundType)GetRelatedObject("ListFundType", akey);
				return null;
			}
			set
			{
				SetRelatedObject(value, "FundTypeUid", "FundTypeUid");
			}
		}

		/// <summary>
		/// Retrieves the related <see cref="ListFundType">ListFundType</see> entity, using the preferred load-rules.
		/// </summary>
		public virtual ListFundType FundTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object akey = Row["FundTypeUid"];
					return akey != DBNull.Value ? Context.GetObjectFromTable<ListFundType>(akey, ObjectContext.LoadRules.Preferred): null;
				});
			}
			set
			{
				SetRelatedObject(value, "FundTypeUid", "FundTypeUid");
			}
		}

		/// <summary>
		/// Retrieves the related <see cref="ListMedicareSecondaryReasonCode">ListMedicareSecondaryReasonCode</see> entity.
		/// </summary>
		public virtual ListMedicareSecondaryReasonCode MedicareSecondaryReasonCode
		{
			get
			{
				object akey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MedicareSecondaryReasonCodeUid"]);
				if (akey != DBNull.Value)
					return (ListMedicareSecondaryReasonCode)GetRelatedObject("ListMedicareSecondaryReasonCode", akey);
				return null;
			}
			set
			{
				SetRelatedObject(value, "MedicareSecondaryReasonCodeUid", "MedicareSecondaryReasonCodeUid");
			}
		}

		/// <summary>
		/// Retrieves the related <see cref="ListMedicareSecondaryReasonCode">ListMedicareSecondaryReasonCode</see> entity, using the preferred load-rules.
		/// </summary>
		public virtual ListMedicareSecondaryReasonCode MedicareSecondaryReasonCodePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object akey = Row["MedicareSecondaryReasonCodeUid"];
					return akey != DBNull.Value ? Context.GetObjectFromTable<ListMedicareSecondaryReasonCode>(akey, ObjectContext.LoadRules.Preferred): null;
				});
			}
			set
			{
				SetRelatedObject(value, "MedicareSecondaryReasonCodeUid", "MedicareSecondaryReasonCodeUid");
			}
		}

		/// <summary>
		/// Retrieves the related <see cref="ListRegion">ListRegion</see> entity.
		/// </summary>
		public virtual ListRegion Region
		{
			get
			{
				object akey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RegionUid"]);
				if (akey != DBNull.Value)
					return (ListRegion)GetRelatedObject("ListRegion", akey);
				return null;
			}
			set
			{
				SetRelatedObject(value, "RegionUid", "RegionUid");
			}
		}

		/// <summary>
		/// Retrieves the related <see cref="ListRegion">ListRegion</see> entity, using the preferred load-rules.
		/// </summary>
		public virtual ListRegion RegionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object akey = Row["RegionUid"];
					return akey != DBNull.Value ? Context.GetObjectFromTable<ListRegion>(akey, ObjectContext.LoadRules.Preferred): null;
				});
			}
			set
			{
				SetRelatedObject(value, "RegionUid", "RegionUid");
			}
		}


		/// <summary>
		/// Navigates from <see cref="AccountPeriod">AccountPeriod</see> to <see cref="AccountInsurance">AccountInsurance</see>.
		/// </summary>
		public AccountInsuranceRelation AccountInsuranceAccountPeriod
		{
			get
			{
				return _AccountInsuranceAccountPeriod;
			}
		}

		/// <summary>
		/// Navigates from <see cref="AccountPeriod">AccountPeriod</see> to <see cref="CaseAuthorization">CaseAuthorization</see>.
		/// </summary>
		public CaseAuthorizationRelation CaseAuthorizationAccountPeriod
		{
			get
			{
				return _CaseAuthorizationAccountPeriod;
			}
		}

		/// <summary>
		/// Navigates from <see cref="AccountPeriod">AccountPeriod</see> to <see cref="RelAlternateAccountPeriod">RelAlternateAccountPeriod</see>.
		/// </summary>
		public RelAlternateAccountPeriodRelation RelAlternateAccountPeriodAlternateAccountPeriod
		{
			get
			{
				return _RelAlternateAccountPeriodAlternateAccountPeriod;
			}
		}

		/// <summary>
		/// Navigates from <see cref="AccountPeriod">AccountPeriod</see> to <see cref="RelAlternateAccountPeriod">RelAlternateAccountPeriod</see>.
		/// </summary>
		public RelAlternateAccountPeriodRelation RelAlternateAccountPeriodMasterAccountPeriod
		{
			get
			{
				return _RelAlternateAccountPeriodMasterAccountPeriod;
			}
		}

		/// <summary>
		/// Navigates from <see cref="AccountPeriod">AccountPeriod</see> to <see cref="ViewPrimaryInsurance">ViewPrimaryInsurance</see>.
		/// </summary>
		public ViewPrimaryInsuranceRelation ViewPrimaryInsuranceAccountPeriod
		{
			get
			{
				return _ViewPrimaryInsuranceAccountPeriod;
			}
		}

		/// <summary>
		/// Navigates from <see cref="AccountPeriod">AccountPeriod</see> to <see cref="ViewAccountPersonInsurancePlan">ViewAccountPersonInsurancePlan</see>.
		/// </summary>
		public ViewAccountPersonInsurancePlanRelation ViewAccountPersonInsurancePlanAccountPeriod
		{
			get
			{
				return _ViewAccountPersonInsurancePlanAccountPeriod;
			}
		}

		/// <summary>
		/// IsDBNull overload based on string column
		/// This provides more options to evaluate whether the underlying column is DBNULL
		/// </summary>
		/// <param name="propName">The database column name.</param>
		/// <returns></returns>
		public override bool IsDBNullValue(string propName)
		{
			// Only names matching a column are checked; any other name, including relation names,
			// reports false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "AccountPeriodUid":
						return Row["AccountPeriodUid"] == DBNull.Value;
					case "AccountUid":
						return Row["AccountUid"] == DBNull.Value;
					case "AccountTypeUid":
						return Row["AccountTypeUid"] == DBNull.Value;
					case "FundTypeUid":
						return Row["FundTypeUid"] == DBNull.Value;
					case "EligibilityFundUid":
						return Row["EligibilityFundUid"] == DBNull.Value;
					case "RegionUid":
						return Row["RegionUid"] == DBNull.Value;
					case "PayorPlanSetUid":
						return Row["PayorPlanSetUid"] == DBNull.Value;
					case "EffectiveDate":
						return Row["EffectiveDate"] == DBNull.Value;
					case "ExpirationDate":
						return Row["ExpirationDate"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "MedicareSecondaryReasonCodeUid":
						return Row["MedicareSecondaryReasonCodeUid"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// A row counts as complete only when both the primary key and the owning account key are
		/// present; all other columns may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return !(
					Row["AccountPeriodUid"] == DBNull.Value ||
					Row["AccountUid"] == DBNull.Value
				);
			}
		}

		/// <summary>
		/// Retreive value of column based on string name
		/// </summary>
		/// <param name="propName">The database column name.</param>
		/// <returns></returns>
		public override object GetProperty(string propName)
		{
			// Guid columns return their typed value even when the column is DBNull; only the three
			// date columns map DBNull to null.
			switch (propName)         	    
			{         		    
				case "AccountPeriodUid":
					return AccountPeriodUid;
				case "AccountUid":
					return AccountUid;
				case "AccountTypeUid":
					return AccountTypeUid;
				case "FundTypeUid":
					return FundTypeUid;
				case "EligibilityFundUid":
					return EligibilityFundUid;
				case "RegionUid":
					return RegionUid;
				case "PayorPlanSetUid":
					return PayorPlanSetUid;
				case "EffectiveDate":
					// The explicit DBNull test lets callers tell an unset date from a real one
					// instead of receiving a default NeoDate.
					return (Row["EffectiveDate"] == DBNull.Value) ? null: EffectiveDate;
				case "ExpirationDate":
					return (Row["ExpirationDate"] == DBNull.Value) ? null: ExpirationDate;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value) ? null: LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "MedicareSecondaryReasonCodeUid":
					return MedicareSecondaryReasonCodeUid;
				// Relation names are resolved here as well as column names, and return null when
				// the key column is DBNull.
				case "Account":
					return Account;
				case "PayorPlanSet":
					return PayorPlanSet;
				case "AccountType":
					return AccountType;
				case "EligibilityFund":
					return EligibilityFund;
				case "FundType":
					return FundType;
				case "MedicareSecondaryReasonCode":
					return MedicareSecondaryReasonCode;
				case "Region":
					return Region;
				default:
					// Names not listed fall back to the base class.
					return base.GetProperty(propName);
			}         	
		}


		/// <summary>
		/// Update a value for a column of a record based on string column name
		/// </summary>
		/// <param name="propName">The database column name.</param>
		/// <param name="value">The value to set as a proper type.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "AccountPeriodUid":
					// A null value is stored as Guid.Empty rather than DBNull, so after a null
					// assignment IsDBNullValue reports false for this column.
					AccountPeriodUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty: value, typeof(Guid));
					break;
				case "AccountUid":
					AccountUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty: value, typeof(Guid));
					break;
				case "AccountTypeUid":
					AccountTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty: value, typeof(Guid));
					break;
				case "FundTypeUid":
					FundTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty: value, typeof(Guid));
					break;
				case "EligibilityFundUid":
					EligibilityFundUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty: value, typeof(Guid));
					break;
				case "RegionUid":
					RegionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty: value, typeof(Guid));
					break;
				case "PayorPlanSetUid":
					PayorPlanSetUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty: value, typeof(Guid));
					break;
				case "EffectiveDate":
					// Null clears the column to DBNull directly under the write lock, bypassing
					// the typed setter, which has no way to express an empty date.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EffectiveDate"] = DBNull.Value);
					}
					else
					{
						// Any non-null value is handed to the NeoDate constructor; a value it
						// cannot interpret fails there.
						EffectiveDate = new NeoDate(value);
					}
					break;
				case "ExpirationDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExpirationDate"] = DBNull.Value);
					}
					else
					{
						ExpirationDate = new NeoDate(value);
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty: value, typeof(Guid));
					break;
				case "MedicareSecondaryReasonCodeUid":
					MedicareSecondaryReasonCodeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty: value, typeof(Guid));
					break;
				default:
					// Unknown names are passed to the base class unchanged.
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AccountPeriodRelation : ObjectRelationBase<AccountPeriod>
	{

		public AccountPeriodRelation(IEntityObject eo, string aRelation) :
			base(eo, aRelation)
		{}
		public AccountPeriodRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
			base(eo, aRelation, updateRule, deleteRule)
		{}


		/// <summary>
		/// The returned list is a fresh copy made read-only, so changes to the relation afterwards
		/// do not show up in it.
		/// </summary>
		public IEntityObjectList<AccountPeriod> GetReadOnlyList()
		{
			IEntityObjectList<AccountPeriod> ret = ObjectContext.EntityMapFactory.CreateEntityList<AccountPeriod>();
			CopyToListAndMakeReadOnly(ret);
			return ret;
		}
		/// <summary>
		/// Sorting happens on a new list; the relation's own order is left alone.
		/// </summary>
		public IEntityObjectList<AccountPeriod> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<AccountPeriod> ret = ObjectContext.EntityMapFactory.CreateEntityList<AccountPeriod>();
			CopyToListAndSort(ret, propName, dir);
			return ret;
		}
		/// <summary>
		/// Several property names sort by each in turn, all in the same direction.
		/// </summary>
		public IEntityObjectList<AccountPeriod> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AccountPeriod> ret = ObjectContext.EntityMapFactory.CreateEntityList<AccountPeriod>();
			CopyToListAndSort(ret, propertyNames, dir);
			return ret;
		}
		/// <summary>
		/// Uses the caller's comparer instead of property names.
		/// </summary>
		public IEntityObjectList<AccountPeriod> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<AccountPeriod> ret = ObjectContext.EntityMapFactory.CreateEntityList<AccountPeriod>();
			CopyToListAndSort(ret, comparer);
			return ret;
		}

		/// <summary>
		/// Searches within this relation's objects only, using the same placeholder format as the
		/// factory Find.
		/// </summary>
		public IEntityObjectList<AccountPeriod> Find(string qualifierFormat,params object[] parameters)
		{
			return (IEntityObjectList<AccountPeriod>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AccountPeriodFactory: ObjectFactoryTable<AccountPeriod>
	{

		/// <summary>
		/// Factory Constructor
		/// </summary>
	    /// <param name="context"><see cref="ObjectContext">ObjectContext</see> instance</param>
		public AccountPeriodFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Creates a new object
		/// </summary>
		/// <param name="pkvalue">
		/// AccountPeriodUid
		/// <br></br>Column Type (SqlDbType.UniqueIdentifier)
		/// <br></br>Nullable (false)
		/// <br></br>Remarks: Primary Key, UniqueIdentifier
		/// </param>
		public AccountPeriod CreateObject(Guid pkvalue)
		{
				// The primary key must be supplied by the caller; a Guid.Empty key is passed
				// through unchanged.
				return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Replace the object's values with new values
		/// </summary>
		/// <param name="arg0">
		/// AccountPeriodUid
		/// <br></br>Column Type (SqlDbType.UniqueIdentifier)
		/// <br></br>Nullable (false)
		/// <br></br>Remarks: Primary Key, UniqueIdentifier
		/// </param>
		public AccountPeriod ReplaceObject(Guid arg0)
		{
			// Despite the name, this reloads the object's values from the database by key.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Finds a <see cref="AccountPeriod">AccountPeriod</see> object
		/// </summary>
		/// <param name="arg0">
		/// AccountPeriodUid
		/// <br></br>Column Type (SqlDbType.UniqueIdentifier)
		/// <br></br>Nullable (false)
		/// <br></br>Remarks: Primary Key, UniqueIdentifier
		/// </param>
		public AccountPeriod FindObject(Guid arg0)
		{
			// Returns the object with this primary key as the base factory resolves it.
			return base.FindObject(arg0);
		}


		/// <summary>
		///  Find using a prepared <see cref="Neo.Core.Qualifier">Qualifier</see>
		/// </summary>
		/// <param name="q">An instance of a <see cref="Neo.Core.Qualifier">Qualifier</see></param>
		public IEntityObjectList<AccountPeriod> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Returns an IEntityObjectList of the AccountPeriod Objects matching the qualifier
		/// </summary>
		/// <param name="qualifierFormat">the qualifier constructed using Format placeholders: PropName eg. {0}</param>
		/// <param name="parameters">parameters to replace (and quote to database type) the placeholders</param>
		public IEntityObjectList<AccountPeriod> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are substituted into the {0}-style placeholders and quoted for the
			// database type by Qualifier.Format, rather than being concatenated into the query
			// text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Returns IEntityObjectList from a custom stored procedure
		/// </summary>
		/// <param name="sSPName">The StoredProcedure name to execute</param>
		/// <param name="args">Any arguments needed to execute the procedure</param>
		public IEntityObjectList<AccountPeriod> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure's result set is cast to a list of AccountPeriod, so it must return
			// rows shaped like this table.
			return (IEntityObjectList<AccountPeriod>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns an IEntityObjectList of all AccountPeriod Objects
		/// </summary>
		public IEntityObjectList<AccountPeriod> FindAllObjects()
		{
			// Loads every row of the table; on large tables prefer Find or FindWithLimit.
			return (IEntityObjectList<AccountPeriod>)base.FindAllObjects();
		}

		/// <summary>
		/// Replaces IEntityObjectList from a custom stored procedure
		/// </summary>
		/// <param name="sSPName">The StoredProcedure name to execute</param>
		/// <param name="args">Any arguments needed to execute the procedure</param>
		public IEntityObjectList<AccountPeriod> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Runs through the context rather than the factory base, replacing objects already
			// loaded with the procedure's results.
			return (IEntityObjectList<AccountPeriod>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Returns an IEntityObjectList limited upto a specified size
		/// </summary>
		/// <param name="limit">the number of entities to return</param>
		/// <param name="qualifierFormat">the qualifier constructed using Format placeholders: PropName eg. {0}</param>
		/// <param name="parameters">parameters to replace (and quote to database type) the placeholders</param>
		public IEntityObjectList<AccountPeriod> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built the same way as in Find; limit caps how many entities come
			// back.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<AccountPeriod>)base.FindWithLimit(limit, q);
		}
	}
}
