/*
 * Defines the data-row-backed entity for an insurance plan record, a typed relation collection
 * over such records, and a typed factory that finds and loads them. When the base reports
 * IsCreated, the entity constructor fills DBNull columns with defaults under a write lock on the
 * table name, and then it registers three relations. Typed properties read and write row columns
 * through GetRowValue and SetRowValue. Relation properties read a key column under the read lock
 * and resolve it to an object. GetProperty and SetProperty map property names to those typed
 * members and translate between null and DBNull, while the relation and factory classes wrap base
 * list and lookup calls with typed casts.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	#region BusinessObject

	#region GarvivexInsurancePlanBase
	
	/// <summary>
	/// Entity base over one DataRow (Row), with Context supplying the lock and object lookups. The
	/// constructor, the relation getters, IsDBNullValue and the null branches of SetProperty all
	/// take Context.EntityObjectLock keyed by emap.TableName, so they coordinate with other code
	/// that locks the same table name.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class GarvivexInsurancePlanBase : EntityObject<GarvivexInsurancePlan>

	{
		
		/// <summary>
		/// Defaults are applied only when the base reports IsCreated, and only to columns that are
		/// still DBNull, so a value already present in the row is never overwritten. Relations are
		/// registered in every case.
		/// </summary>
		public GarvivexInsurancePlanBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			
			// All of the defaulting checks and writes run inside one write-lock call, so code
			// taking the same lock sees either the row before defaulting or the row after it.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
				() =>
				{
				// Each flag column defaults to false only when it is DBNull. For example, a row
				// arriving with SFCarrier true keeps true, and one with DBNull gets false.
				if (Row["SFCarrier"] == DBNull.Value)
					{	Row["SFCarrier"] = false;
					}

				if (Row["FQHCCarrier"] == DBNull.Value)
					{	Row["FQHCCarrier"] = false;
					}

				if (Row["SFFileClaims"] == DBNull.Value)
					{	Row["SFFileClaims"] = false;
					}

				if (Row["AutoAdjustVisits"] == DBNull.Value)
					{	Row["AutoAdjustVisits"] = false;
					}

				if (Row["InsuredAlwaysSameAsPatient"] == DBNull.Value)
					{	Row["InsuredAlwaysSameAsPatient"] = false;
					}

				if (Row["OMAPInsCarrier"] == DBNull.Value)
					{	Row["OMAPInsCarrier"] = false;
					}

				if (Row["CPSPInsCarrier"] == DBNull.Value)
					{	Row["CPSPInsCarrier"] = false;
					}

				if (Row["MngCareInsCarrier"] == DBNull.Value)
					{	Row["MngCareInsCarrier"] = false;
					}
				
				if (Row["MBAdvantageInsCarrier"] == DBNull.Value)
					{	Row["MBAdvantageInsCarrier"] = false;
					}

				if (Row["Secondary_BypassPrimaryFiling"] == DBNull.Value)
					{	Row["Secondary_BypassPrimaryFiling"] = false;
					}

				if (Row["Inactive"] == DBNull.Value)
					{	Row["Inactive"] = false;
					}

				if (Row["UserDefined"] == DBNull.Value)
					{
						// UserDefined is the one numeric default: the column is read as Int16 by
						// its property and starts at 1, not 0.
						Row["UserDefined"] = 1;
					}

				// The default is stored in UTC, matching the setter, which converts to UTC before
				// storing. The getter converts it back to local time.
				if (Row["LastModifiedDate"] == DBNull.Value)
					{	Row["LastModifiedDate"] = DateTime.UtcNow;
					}

				});
			}
			

				// ApprovalSetting and BenefitSet are registered from the entity map's relation
				// info alone. They are looked up by name in GetRelatedObject through the
				// two-argument AddRelation.
				AddRelation("ApprovalSetting", 
				base.EntityMap.GetRelationInfo("ApprovalSetting"));
				AddRelation("BenefitSet", 
				base.EntityMap.GetRelationInfo("BenefitSet"));


			// Only InsurancePlan gets an explicit relation object, built with update rule
			// Rule.None and delete rule Rule.Cascade.
			AddRelation<InsurancePlan>("InsurancePlan",
				base.EntityMap.GetRelationInfo("InsurancePlan"),
				new ObjectRelationBase<InsurancePlan>(this, "InsurancePlan", Rule.None, Rule.Cascade));
		}
		
		
		/// <summary>
		/// The Guid keys are read with false as the second flag, while the boolean flags pass true.
		/// Among the key setters, only InsurancePlanUid passes true. BenefitSetUid,
		/// ApprovalSettingUid and LastModifiedByUid pass false.
		/// </summary>
		public virtual System.Guid InsurancePlanUid
		{
			get { return GetRowValue<System.Guid>("InsurancePlanUid", false); }
			set { SetRowValue<System.Guid>("InsurancePlanUid", value, true); }
		}
		
		public virtual System.Boolean SFCarrier
		{
			get { return GetRowValue<System.Boolean>("SFCarrier", true); }
			set { SetRowValue<System.Boolean>("SFCarrier", value, true); }
		}
		
		public virtual System.Boolean FQHCCarrier
		{
			get { return GetRowValue<System.Boolean>("FQHCCarrier", true); }
			set { SetRowValue<System.Boolean>("FQHCCarrier", value, true); }
		}
		
		public virtual System.Boolean SFFileClaims
		{
			get { return GetRowValue<System.Boolean>("SFFileClaims", true); }
			set { SetRowValue<System.Boolean>("SFFileClaims", value, true); }
		}
		
		public virtual System.Boolean AutoAdjustVisits
		{
			get { return GetRowValue<System.Boolean>("AutoAdjustVisits", true); }
			set { SetRowValue<System.Boolean>("AutoAdjustVisits", value, true); }
		}
		
		public virtual System.Boolean InsuredAlwaysSameAsPatient
		{
			get { return GetRowValue<System.Boolean>("InsuredAlwaysSameAsPatient", true); }
			set { SetRowValue<System.Boolean>("InsuredAlwaysSameAsPatient", value, true); }
		}
		
		public virtual System.Boolean OMAPInsCarrier
		{
			get { return GetRowValue<System.Boolean>("OMAPInsCarrier", true); }
			set { SetRowValue<System.Boolean>("OMAPInsCarrier", value, true); }
		}
		
		/// <summary>
		/// Raw key of the related benefit set. BenefitSet and BenefitSetPreferred resolve this same
		/// column to an object.
		/// </summary>
		public virtual System.Guid BenefitSetUid
		{
			get { return GetRowValue<System.Guid>("BenefitSetUid", false); }
			set { SetRowValue<System.Guid>("BenefitSetUid", value, false); }
		}
		
		public virtual System.Boolean CPSPInsCarrier
		{
			get { return GetRowValue<System.Boolean>("CPSPInsCarrier", true); }
			set { SetRowValue<System.Boolean>("CPSPInsCarrier", value, true); }
		}
		
		public virtual System.Boolean MngCareInsCarrier
		{
			get { return GetRowValue<System.Boolean>("MngCareInsCarrier", true); }
			set { SetRowValue<System.Boolean>("MngCareInsCarrier", value, true); }
		}
		
		public virtual System.Boolean MBAdvantageInsCarrier
		{
			get { return GetRowValue<System.Boolean>("MBAdvantageInsCarrier", true); }
			set { SetRowValue<System.Boolean>("MBAdvantageInsCarrier", value, true); }
		}
		
		public virtual System.Boolean Secondary_BypassPrimaryFiling
		{
			get { return GetRowValue<System.Boolean>("Secondary_BypassPrimaryFiling", true); }
			set { SetRowValue<System.Boolean>("Secondary_BypassPrimaryFiling", value, true); }
		}
		
		/// <summary>
		/// Raw key of the related approval setting, resolved by ApprovalSetting and
		/// ApprovalSettingPreferred.
		/// </summary>
		public virtual System.Guid ApprovalSettingUid
		{
			get { return GetRowValue<System.Guid>("ApprovalSettingUid", false); }
			set { SetRowValue<System.Guid>("ApprovalSettingUid", value, false); }
		}
		
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		
		/// <summary>
		/// Notes is not part of IsComplete and gets no constructor default, so it may stay DBNull.
		/// GetProperty reports that as null.
		/// </summary>
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}
		
		/// <summary>
		/// Starts at 1 when the constructor defaults it. SetProperty converts incoming values with
		/// Convert.ChangeType, so out-of-range numbers fail there.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		/// <summary>
		/// Stored in UTC and shown in local time. DateTime.MinValue passes through unchanged in
		/// both directions, so an unset value is never shifted by the time-zone offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Example: a stored 14:00 read on a machine at UTC+2 comes back as 16:00. A stored
				// MinValue comes back as MinValue.
				DateTime retVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (retVal != DateTime.MinValue) return retVal.ToLocalTime();
				return retVal;
			} 
			set
			{
				// Example: setting 16:00 with Kind Local or Unspecified at UTC+2 stores 14:00,
				// because ToUniversalTime treats Unspecified as local time.
				DateTime tmpValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", tmpValue != DateTime.MinValue ? tmpValue.ToUniversalTime() : tmpValue, true);
			}
		}
		
		/// <summary>
		/// Only the key read runs inside the read lock. The GetRelatedObject lookup runs after the
		/// lock is released, and a DBNull key yields null without any lookup.
		/// </summary>
		public virtual GarvivexListApprovalSetting ApprovalSetting
		{
			get
			{
				object propValue = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName,
					() => Row["ApprovalSettingUid"]);

				if (propValue != DBNull.Value)
					return (GarvivexListApprovalSetting)GetRelatedObject("GarvivexListApprovalSetting", propValue);
				return null;
			}
			set
			{
				// The same column name is passed twice, once as the local key column and once as
				// the key on the related object.
				SetRelatedObject(value, "ApprovalSettingUid", "ApprovalSettingUid");
			}
		}
		
		/// <summary>
		/// Unlike ApprovalSetting, both the key read and the load with LoadRules.Preferred run
		/// inside the read lock. The setter is identical to ApprovalSetting's.
		/// </summary>
		public virtual GarvivexListApprovalSetting ApprovalSettingPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<GarvivexListApprovalSetting>(emap.TableName,
					() => {
						object propValue = Row["ApprovalSettingUid"];
						if (propValue != DBNull.Value)
							return Context.GetObjectFromTable<GarvivexListApprovalSetting>(propValue, ObjectContext.LoadRules.Preferred);
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "ApprovalSettingUid", "ApprovalSettingUid");
			}
		}
		
		/// <summary>
		/// Same pattern as ApprovalSetting: the key is read under the read lock, resolution happens
		/// outside it, and a DBNull key gives null.
		/// </summary>
		public virtual GarvivexListBenefitSet BenefitSet
		{
			get
			{
				object propValue = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName,
					() => Row["BenefitSetUid"]);

				if (propValue != DBNull.Value)
					return (GarvivexListBenefitSet)GetRelatedObject("GarvivexListBenefitSet", propValue);
				return null;
			}
			set
			{
				SetRelatedObject(value, "BenefitSetUid", "BenefitSetUid");
			}
		}
		
		/// <summary>
		/// Mirrors ApprovalSettingPreferred for the BenefitSetUid column: the lookup with
		/// LoadRules.Preferred happens while the read lock is held.
		/// </summary>
		public virtual GarvivexListBenefitSet BenefitSetPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<GarvivexListBenefitSet>(emap.TableName,
					() => {
						object propValue = Row["BenefitSetUid"];
						if (propValue != DBNull.Value)
							return Context.GetObjectFromTable<GarvivexListBenefitSet>(propValue, ObjectContext.LoadRules.Preferred);
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "BenefitSetUid", "BenefitSetUid");
			}
		}
		
		/// <summary>
		/// Resolves InsurancePlanUid through the relation registered with the Cascade delete rule
		/// in the constructor. As with the other relation getters, the lookup happens outside the
		/// lock.
		/// </summary>
		public virtual InsurancePlan InsurancePlan
		{
			get
			{
				object propValue = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName,
					() => Row["InsurancePlanUid"]);

				if (propValue != DBNull.Value)
					return (InsurancePlan)GetRelatedObject("InsurancePlan", propValue);
				return null;
			}
			set
			{
				SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
			}
		}
		
		/// <summary>
		/// Preferred-load variant for InsurancePlanUid. Both the key read and the
		/// Context.GetObjectFromTable call run inside the read lock.
		/// </summary>
		public virtual InsurancePlan InsurancePlanPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<InsurancePlan>(emap.TableName,
					() => {
						object propValue = Row["InsurancePlanUid"];
						if (propValue != DBNull.Value)
							return Context.GetObjectFromTable<InsurancePlan>(propValue, ObjectContext.LoadRules.Preferred);
						return null;
					}
				);
			}
			set
			{
				SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
			}
		}
		

		
		/// <summary>
		/// Checks one named column under the read lock. Any name not listed, including the relation
		/// names such as "BenefitSet", returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,
				() =>
				{
					switch (propName)
					{
						case "InsurancePlanUid": return Row["InsurancePlanUid"] == DBNull.Value;
						case "SFCarrier": return Row["SFCarrier"] == DBNull.Value;
						case "FQHCCarrier": return Row["FQHCCarrier"] == DBNull.Value;
						case "SFFileClaims": return Row["SFFileClaims"] == DBNull.Value;
						case "AutoAdjustVisits": return Row["AutoAdjustVisits"] == DBNull.Value;
						case "InsuredAlwaysSameAsPatient": return Row["InsuredAlwaysSameAsPatient"] == DBNull.Value;
						case "OMAPInsCarrier": return Row["OMAPInsCarrier"] == DBNull.Value;
						case "BenefitSetUid": return Row["BenefitSetUid"] == DBNull.Value;
						case "CPSPInsCarrier": return Row["CPSPInsCarrier"] == DBNull.Value;
						case "MngCareInsCarrier": return Row["MngCareInsCarrier"] == DBNull.Value;
						case "MBAdvantageInsCarrier": return Row["MBAdvantageInsCarrier"] == DBNull.Value;
						case "Secondary_BypassPrimaryFiling": return Row["Secondary_BypassPrimaryFiling"] == DBNull.Value;
						case "ApprovalSettingUid": return Row["ApprovalSettingUid"] == DBNull.Value;
						case "Inactive": return Row["Inactive"] == DBNull.Value;
						case "Notes": return Row["Notes"] == DBNull.Value;
						case "UserDefined": return Row["UserDefined"] == DBNull.Value;
						case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
						case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;

						default: return false;
					}
				}
			);
		}
		
		/// <summary>
		/// True only when InsurancePlanUid, every flag column and UserDefined are non-DBNull.
		/// BenefitSetUid, ApprovalSettingUid, Notes, LastModifiedByUid and LastModifiedDate may all
		/// be DBNull. After constructor defaulting, only InsurancePlanUid can still make this
		/// false.
		/// </summary>
		public override bool IsComplete { get { return (
			Row["InsurancePlanUid"] != DBNull.Value			&& 
			Row["SFCarrier"] != DBNull.Value			&& 
			Row["FQHCCarrier"] != DBNull.Value			&& 
			Row["SFFileClaims"] != DBNull.Value			&& 
			Row["AutoAdjustVisits"] != DBNull.Value			&& 
			Row["InsuredAlwaysSameAsPatient"] != DBNull.Value			&& 
			Row["OMAPInsCarrier"] != DBNull.Value			&& 
			Row["CPSPInsCarrier"] != DBNull.Value			&& 
			Row["MngCareInsCarrier"] != DBNull.Value			&& 
			Row["MBAdvantageInsCarrier"] != DBNull.Value			&& 
			Row["Secondary_BypassPrimaryFiling"] != DBNull.Value			&& 
			Row["Inactive"] != DBNull.Value			&& 
			Row["UserDefined"] != DBNull.Value		); }
		}

		/// <summary>
		/// Returns boxed values by name, giving null for DBNull columns. The three Guid key cases
		/// skip the DBNull check and return whatever the typed getter yields. The relation names
		/// return the non-Preferred related objects, and every other name goes to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "InsurancePlanUid": return InsurancePlanUid;
				case "SFCarrier":  if (Row["SFCarrier"] == DBNull.Value) return null; else return SFCarrier;
				case "FQHCCarrier":  if (Row["FQHCCarrier"] == DBNull.Value) return null; else return FQHCCarrier;
				case "SFFileClaims":  if (Row["SFFileClaims"] == DBNull.Value) return null; else return SFFileClaims;
				case "AutoAdjustVisits":  if (Row["AutoAdjustVisits"] == DBNull.Value) return null; else return AutoAdjustVisits;
				case "InsuredAlwaysSameAsPatient":  if (Row["InsuredAlwaysSameAsPatient"] == DBNull.Value) return null; else return InsuredAlwaysSameAsPatient;
				case "OMAPInsCarrier":  if (Row["OMAPInsCarrier"] == DBNull.Value) return null; else return OMAPInsCarrier;
				case "BenefitSetUid": return BenefitSetUid;
				case "CPSPInsCarrier":  if (Row["CPSPInsCarrier"] == DBNull.Value) return null; else return CPSPInsCarrier;
				case "MngCareInsCarrier":  if (Row["MngCareInsCarrier"] == DBNull.Value) return null; else return MngCareInsCarrier;
				case "MBAdvantageInsCarrier":  if (Row["MBAdvantageInsCarrier"] == DBNull.Value) return null; else return MBAdvantageInsCarrier;
				case "Secondary_BypassPrimaryFiling":  if (Row["Secondary_BypassPrimaryFiling"] == DBNull.Value) return null; else return Secondary_BypassPrimaryFiling;
				case "ApprovalSettingUid": return ApprovalSettingUid;
				case "Inactive":  if (Row["Inactive"] == DBNull.Value) return null; else return Inactive;
				case "Notes":  if (Row["Notes"] == DBNull.Value) return null; else return Notes;
				case "UserDefined":  if (Row["UserDefined"] == DBNull.Value) return null; else return UserDefined;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate":  if (Row["LastModifiedDate"] == DBNull.Value) return null; else return LastModifiedDate;
				case "ApprovalSetting": return this.ApprovalSetting;
				case "BenefitSet": return this.BenefitSet;
				case "InsurancePlan": return this.InsurancePlan;

				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// For non-null values, each case converts with Convert.ChangeType and then assigns through
		/// the typed setter. A Guid value passes through unchanged, while a string fails because
		/// Guid is not IConvertible. For example, the string "true" or the number 1 both become
		/// true for a flag. Relation names are not handled here and fall to the base.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null key becomes Guid.Empty through the typed setter rather than DBNull. The
				// other nullable columns instead write DBNull directly.
				case "InsurancePlanUid": InsurancePlanUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));  break;
				// A null value writes DBNull straight into the row under the write lock, bypassing
				// the typed setter. This leaves the column distinct from false and makes
				// IsComplete false until it is set again.
				case "SFCarrier": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["SFCarrier"] = DBNull.Value); else SFCarrier = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));  break;
				case "FQHCCarrier": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["FQHCCarrier"] = DBNull.Value); else FQHCCarrier = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));  break;
				case "SFFileClaims": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["SFFileClaims"] = DBNull.Value); else SFFileClaims = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));  break;
				case "AutoAdjustVisits": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["AutoAdjustVisits"] = DBNull.Value); else AutoAdjustVisits = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));  break;
				case "InsuredAlwaysSameAsPatient": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["InsuredAlwaysSameAsPatient"] = DBNull.Value); else InsuredAlwaysSameAsPatient = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));  break;
				case "OMAPInsCarrier": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["OMAPInsCarrier"] = DBNull.Value); else OMAPInsCarrier = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));  break;
				case "BenefitSetUid": BenefitSetUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));  break;
				case "CPSPInsCarrier": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["CPSPInsCarrier"] = DBNull.Value); else CPSPInsCarrier = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));  break;
				case "MngCareInsCarrier": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["MngCareInsCarrier"] = DBNull.Value); else MngCareInsCarrier = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));  break;
				case "MBAdvantageInsCarrier": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["MBAdvantageInsCarrier"] = DBNull.Value); else MBAdvantageInsCarrier = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));  break;
				case "Secondary_BypassPrimaryFiling": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Secondary_BypassPrimaryFiling"] = DBNull.Value); else Secondary_BypassPrimaryFiling = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));  break;
				case "ApprovalSettingUid": ApprovalSettingUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));  break;
				case "Inactive": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));  break;
				// Null clears Notes to DBNull. Any other value is turned into text by
				// Convert.ChangeType, so, for example, the number 5 is stored as "5".
				case "Notes": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Notes"] = DBNull.Value); else Notes = (System.String)Convert.ChangeType(value, typeof(System.String));  break;
				// Convert.ChangeType to Int16 throws OverflowException for a value such as 70000,
				// and the row is left unchanged.
				case "UserDefined": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));  break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));  break;
				// A non-null date goes through the LastModifiedDate setter and is therefore
				// converted to UTC before storing. Null writes DBNull, which GetProperty then
				// reports as null.
				case "LastModifiedDate": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));  break;
				default: base.SetProperty(propName, value); break;

			}
		}

	}
	#endregion
	
	#region GarvivexInsurancePlanRelation
	/// <summary>
	/// Typed relation collection of insurance plan entities. Each list method asks
	/// ObjectContext.EntityMapFactory for a fresh empty list and fills it through a base helper, so
	/// every call returns a new list object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class GarvivexInsurancePlanRelation : ObjectRelationBase<GarvivexInsurancePlan>
	{
		/// <summary>
		/// Passes no update or delete rule, leaving those to the base.
		/// </summary>
		public GarvivexInsurancePlanRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
                }

		/// <summary>
		/// Passes explicit update and delete rules, in the same form the entity constructor uses
		/// for its InsurancePlan relation.
		/// </summary>
		public GarvivexInsurancePlanRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
                }
		
		/// <summary>
		/// The returned list is filled and then made read-only by the base helper.
		/// </summary>
		public IEntityObjectList<GarvivexInsurancePlan> GetReadOnlyList()
		{
			IEntityObjectList<GarvivexInsurancePlan> retList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexInsurancePlan>();
			this.CopyToListAndMakeReadOnly(retList);
			return retList;
		}

		/// <summary>
		/// Sorts the filled list by a single property name in the given direction.
		/// </summary>
		public IEntityObjectList<GarvivexInsurancePlan> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<GarvivexInsurancePlan> retList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexInsurancePlan>();
			this.CopyToListAndSort(retList, propName, dir);
			return retList;
		}
		

		/// <summary>
		/// Sorts by several property names in the given direction.
		/// </summary>
		public IEntityObjectList<GarvivexInsurancePlan> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GarvivexInsurancePlan> retList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexInsurancePlan>();
			this.CopyToListAndSort(retList, propertyNames, dir);
			return retList;
		}

		/// <summary>
		/// Sorts with a caller-supplied IComparer instead of property names.
		/// </summary>
		public IEntityObjectList<GarvivexInsurancePlan> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<GarvivexInsurancePlan> retList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexInsurancePlan>();
			this.CopyToListAndSort(retList, comparer);
			return retList;
		}
		
		/// <summary>
		/// Hides the base Find only to return the typed list. The cast holds only as long as the
		/// base returns an IEntityObjectList of GarvivexInsurancePlan.
		/// </summary>
		public new IEntityObjectList<GarvivexInsurancePlan> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<GarvivexInsurancePlan>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
	
	#region GarvivexInsurancePlanFactory

	
	/// <summary>
	/// Typed factory over the base table factory. Each method forwards to a base or Context call
	/// and casts the result to the insurance plan entity or list type.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class GarvivexInsurancePlanFactory : ObjectFactoryTable<GarvivexInsurancePlan>
	{
		public GarvivexInsurancePlanFactory(ObjectContext context) : base(context){}
		
		public GarvivexInsurancePlan CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Despite the Replace name, this forwards to ReloadObject for the given key.
		/// </summary>
		public GarvivexInsurancePlan ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if the base returns a non-null object of another
		/// type.
		/// </summary>
		public GarvivexInsurancePlan FindObject(System.Guid arg0)
		{
			return (GarvivexInsurancePlan)base.FindObject(arg0);
		}
		
		public IEntityObjectList<GarvivexInsurancePlan> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format and parameters with Qualifier.Format, then takes the
		/// same path as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<GarvivexInsurancePlan> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the resulting
		/// list.
		/// </summary>
		public IEntityObjectList<GarvivexInsurancePlan> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexInsurancePlan>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<GarvivexInsurancePlan> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexInsurancePlan>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other methods, this goes through Context.ReplaceEntityList rather than the
		/// base factory.
		/// </summary>
		public IEntityObjectList<GarvivexInsurancePlan> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexInsurancePlan>)this.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Formats the qualifier as Find does, then passes it with the row limit to FindWithLimit.
		/// </summary>
		public IEntityObjectList<GarvivexInsurancePlan> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexInsurancePlan>)base.FindWithLimit(limit, q);
		}
		
		
                        
	}
	#endregion

	#endregion
}
