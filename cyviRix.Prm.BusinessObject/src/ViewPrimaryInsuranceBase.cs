using System;
using System.Data.SqlClient; 
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Ink;
using System.Drawing.Drawing2D;
using Neo.Core;
using System.Data;
using Neo.Framework;
using System.ComponentModel.Design;
using System.Reflection;
using System.Collections;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace cyviRix.Prm.BusinessObject
{
	#region Entity object

	/// <summary> 
	/// Base class for ViewPrimaryInsuranceBase
	/// 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPrimaryInsuranceBase : EntityObject<ViewPrimaryInsurance>
	{
		public ViewPrimaryInsuranceBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{ 
			bool init = this.IsCreated;
			AddRelation("Account", base.EntityMap.GetRelationInfo("Account"));
			AddRelation("AccountPeriod", base.EntityMap.GetRelationInfo("AccountPeriod"));
			AddRelation("InsuranceCarrier", base.EntityMap.GetRelationInfo("InsuranceCarrier"));
			AddRelation("InsurancePlan", base.EntityMap.GetRelationInfo("InsurancePlan"));
			AddRelation("ReimbursementRule", base.EntityMap.GetRelationInfo("ReimbursementRule"));
		}
		


		/// <summary>
		/// AccountUid	 (Key)
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid AccountUid
		{
			get {	return GetRowValue<System.Guid>("AccountUid", false); }
		}

		/// <summary>
		/// AccountName	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.String AccountName
		{
			get {	return GetRowValue<System.String>("AccountName", false); }
		}

		/// <summary>
		/// IsMain	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Boolean IsMain
		{
			get {	return GetRowValue<System.Boolean>("IsMain", true); }
		}

		/// <summary>
		/// PatientUid	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid PatientUid
		{
			get {	return GetRowValue<System.Guid>("PatientUid", false); }
		}

		/// <summary>
		/// AccountPeriodUid	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid AccountPeriodUid
		{
			get {	return GetRowValue<System.Guid>("AccountPeriodUid", false); }
		}

		/// <summary>
		/// InsuranceCarrierUid	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid InsuranceCarrierUid
		{
			get {	return GetRowValue<System.Guid>("InsuranceCarrierUid", false); }
		}

		/// <summary>
		/// InsuranceCarrierName	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.String InsuranceCarrierName
		{
			get {	return GetRowValue<System.String>("InsuranceCarrierName", false); }
		}

		/// <summary>
		/// InsurancePlanUid	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid InsurancePlanUid
		{
			get {	return GetRowValue<System.Guid>("InsurancePlanUid", false); }
		}

		/// <summary>
		/// InsurancePlanName	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.String InsurancePlanName
		{
			get {	return GetRowValue<System.String>("InsurancePlanName", false); }
		}

		/// <summary>
		/// InsurancePhoneNumber	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.String InsurancePhoneNumber
		{
			get {	return GetRowValue<System.String>("InsurancePhoneNumber", false); }
		}

		/// <summary>
		/// ReimbursementRuleUid	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid ReimbursementRuleUid
		{
			get {	return GetRowValue<System.Guid>("ReimbursementRuleUid", false); }
		}

		/// <summary>
		/// IsEPrescribingIncentive	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Boolean IsEPrescribingIncentive
		{
			get {	return GetRowValue<System.Boolean>("IsEPrescribingIncentive", true); }
		}

		/// <summary>
		/// PQRIGroupUid	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid PQRIGroupUid
		{
			get {	return GetRowValue<System.Guid>("PQRIGroupUid", false); }
		}

		/// <summary>
		/// PatienteRxEligibilityUid	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid PatienteRxEligibilityUid
		{
			get {	return GetRowValue<System.Guid>("PatienteRxEligibilityUid", false); }
		}

		/// <summary>
		/// FormularyOrgUid	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid FormularyOrgUid
		{
			get {	return GetRowValue<System.Guid>("FormularyOrgUid", false); }
		}

		/// <summary>
		/// FormularyOrgName	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.String FormularyOrgName
		{
			get {	return GetRowValue<System.String>("FormularyOrgName", false); }
		}

		/// <summary>
		/// FormularyIdentifierUid	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid FormularyIdentifierUid
		{
			get {	return GetRowValue<System.Guid>("FormularyIdentifierUid", false); }
		}

		/// <summary>
		/// FormularyVendorUid	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid FormularyVendorUid
		{
			get {	return GetRowValue<System.Guid>("FormularyVendorUid", false); }
		}

		/// <summary>
		/// FormularyID	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.String FormularyID
		{
			get {	return GetRowValue<System.String>("FormularyID", false); }
		}

		/// <summary>
		/// FormularyAlternativesOrgUid	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid FormularyAlternativesOrgUid
		{
			get {	return GetRowValue<System.Guid>("FormularyAlternativesOrgUid", false); }
		}

		/// <summary>
		/// AlternativesID	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.String AlternativesID
		{
			get {	return GetRowValue<System.String>("AlternativesID", false); }
		}

		/// <summary>
		/// FormularyCopayOrgUid	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid FormularyCopayOrgUid
		{
			get {	return GetRowValue<System.Guid>("FormularyCopayOrgUid", false); }
		}

		/// <summary>
		/// FormularyCoverageOrgUid	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Guid FormularyCoverageOrgUid
		{
			get {	return GetRowValue<System.Guid>("FormularyCoverageOrgUid", false); }
		}

		/// <summary>
		/// MailOrderEligible	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.Boolean MailOrderEligible
		{
			get {	return GetRowValue<System.Boolean>("MailOrderEligible", false); }
		}

		/// <summary>
		/// MailOrderEligible			
		/// This is the nullable version of the property
		/// </summary>
		public virtual System.Nullable<System.Boolean> MailOrderEligibleNull
		{
			get
			{
				// The DBNull check runs inside the table's read lock, so the test and the read
				// that follows see the same row state.
				object result = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object val = Row["MailOrderEligible"];
					
					if (val == DBNull.Value)
					{
						return default(System.Nullable<System.Boolean>);
					}
					else
					{
						// This reuses the typed getter, so a non-null value is converted the same
						// way as MailOrderEligible.
						return new System.Nullable<System.Boolean>(MailOrderEligible);
					}
				});
				return (System.Nullable<System.Boolean>)result;
			}
		}

		/// <summary>
		/// EligibilityDate	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.DateTime EligibilityDate
		{
			get
			{
				System.DateTime value = GetRowValue<System.DateTime>("EligibilityDate", false);
				// A DateTime.MinValue result is returned unconverted, so it keeps meaning "no
				// value" to callers. Any other value is converted with ToLocalTime, so a stored
				// 14:00 UTC reads as 09:00 on a UTC-5 machine.
				return value != System.DateTime.MinValue ? value.ToLocalTime() : value;
			}
		}

		/// <summary>
		/// EligibilityDate			
		/// This is the nullable version of the property
		/// </summary>
		public virtual System.Nullable<System.DateTime> EligibilityDateNull
		{
			get
			{
				object result = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object val = Row["EligibilityDate"];

					if (val == DBNull.Value)
					{
						return default(System.Nullable<System.DateTime>);
					}
					else
					{
						// This delegates to EligibilityDate, so a non-null result is already
						// converted to local time. A column holding DBNull gives null here, never
						// MinValue.
						return new System.Nullable<System.DateTime>(EligibilityDate);
					}
				});
				return (System.Nullable<System.DateTime>)result;
			}
		}

		/// <summary>
		/// ExpirationDate	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.DateTime ExpirationDate
		{
			get
			{
				System.DateTime value = GetRowValue<System.DateTime>("ExpirationDate", false);
				// MinValue passes through unchanged so the "no value" marker survives. Other
				// values are shifted to local time, the same rule as EligibilityDate.
				return value != System.DateTime.MinValue ? value.ToLocalTime() : value;
			}
		}

		/// <summary>
		/// ExpirationDate			
		/// This is the nullable version of the property
		/// </summary>
		public virtual System.Nullable<System.DateTime> ExpirationDateNull
		{
			get
			{
				object result = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object val = Row["ExpirationDate"];

					if (val == DBNull.Value)
					{
						return default(System.Nullable<System.DateTime>);
					}
					else
					{
						// This delegates to ExpirationDate, so a non-null result is already
						// converted to local time.
						return new System.Nullable<System.DateTime>(ExpirationDate);
					}
				});
				return (System.Nullable<System.DateTime>)result;
			}
		}

		/// <summary>
		/// LastSucceedRXBenefitsDownloadedDate	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.DateTime LastSucceedRXBenefitsDownloadedDate
		{
			get
			{
				System.DateTime value = GetRowValue<System.DateTime>("LastSucceedRXBenefitsDownloadedDate", false);
				// Same rule as the other dates: MinValue is returned as is, and any other value is
				// converted to local time.
				return value != System.DateTime.MinValue ? value.ToLocalTime() : value;
			}
		}

		/// <summary>
		/// LastSucceedRXBenefitsDownloadedDate			
		/// This is the nullable version of the property
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastSucceedRXBenefitsDownloadedDateNull
		{
			get
			{
				object result = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object val = Row["LastSucceedRXBenefitsDownloadedDate"];

					if (val == DBNull.Value)
					{
						return default(System.Nullable<System.DateTime>);
					}
					else
					{
						// This delegates to the typed getter, so a non-null result is already
						// converted to local time.
						return new System.Nullable<System.DateTime>(LastSucceedRXBenefitsDownloadedDate);
					}
				});
				return (System.Nullable<System.DateTime>)result;
			}
		}

		/// <summary>
		/// LastSucceedeMedHXDownloadedDate	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.DateTime LastSucceedeMedHXDownloadedDate
		{
			get
			{
				System.DateTime value = GetRowValue<System.DateTime>("LastSucceedeMedHXDownloadedDate", false);
				// Same rule as the other dates: MinValue is returned as is, and any other value is
				// converted to local time.
				return value != System.DateTime.MinValue ? value.ToLocalTime() : value;
			}
		}

		/// <summary>
		/// LastSucceedeMedHXDownloadedDate			
		/// This is the nullable version of the property
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastSucceedeMedHXDownloadedDateNull
		{
			get
			{
				object result = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object val = Row["LastSucceedeMedHXDownloadedDate"];

					if (val == DBNull.Value)
					{
						return default(System.Nullable<System.DateTime>);
					}
					else
					{
						// This delegates to the typed getter, so a non-null result is already
						// converted to local time.
						return new System.Nullable<System.DateTime>(LastSucceedeMedHXDownloadedDate);
					}
				});
				return (System.Nullable<System.DateTime>)result;
			}
		}

		/// <summary>
		/// PlanMemberID	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.String PlanMemberID
		{
			get {	return GetRowValue<System.String>("PlanMemberID", false); }
		}

		/// <summary>
		/// PlanGroupID	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.String PlanGroupID
		{
			get {	return GetRowValue<System.String>("PlanGroupID", false); }
		}

		/// <summary>
		/// InsuredName	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.String InsuredName
		{
			get {	return GetRowValue<System.String>("InsuredName", false); }
		}

		/// <summary>
		/// InsuredRelation	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.String InsuredRelation
		{
			get {	return GetRowValue<System.String>("InsuredRelation", false); }
		}

		/// <summary>
		/// AccountType	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.String AccountType
		{
			get {	return GetRowValue<System.String>("AccountType", false); }
		}

		/// <summary>
		/// AccountTypeANSICode	 
		/// Property Of ViewPrimaryInsurance
		/// </summary>
				

		public virtual System.String AccountTypeANSICode
		{
			get {	return GetRowValue<System.String>("AccountTypeANSICode", false); }
		}



			/// <summary>
		///  ('' > AccountPreferred)
		/// </summary>
		

		public virtual Account Account
		{
			get
			{
				// Only the key is read under the lock. The related object is resolved after the
				// lock is released, and a DBNull key yields null instead of a lookup.
				object id = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return Row["AccountUid"];
				});
				if (id != DBNull.Value)
					return (Account)GetRelatedObject("Account", id);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "AccountUid", "AccountUid");
			}
		}
		
		/// <summary>
		// used by perferred objects
		/// </summary>
		
		public virtual Account AccountPreferred
		{
			get
			{
				// Unlike Account, this resolves the object inside the read lock. It checks the
				// context cache first and fetches immediately on a miss.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object id = Row["AccountUid"];
					if (id != DBNull.Value)
						return this.Context.GetObjectFromTable<Account>(id, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "AccountUid", "AccountUid");
			}
		}
		

			/// <summary>
		///  ('' > AccountPeriodPreferred)
		/// </summary>
		

		public virtual AccountPeriod AccountPeriod
		{
			get
			{
				object id = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return Row["AccountPeriodUid"];
				});
				if (id != DBNull.Value)
					return (AccountPeriod)GetRelatedObject("AccountPeriod", id);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "AccountPeriodUid", "AccountPeriodUid");
			}
		}
		
		/// <summary>
		// used by perferred objects
		/// </summary>
		
		public virtual AccountPeriod AccountPeriodPreferred
		{
			get
			{
				// The object is resolved inside the read lock, looking in the cache first and
				// fetching immediately on a miss. A DBNull key returns null.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object id = Row["AccountPeriodUid"];
					if (id != DBNull.Value)
						return this.Context.GetObjectFromTable<AccountPeriod>(id, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "AccountPeriodUid", "AccountPeriodUid");
			}
		}
		

			/// <summary>
		///  ('Carrier.Corporation' > InsuranceCarrierPreferred)
		/// </summary>
		

		public virtual InsuranceCarrier InsuranceCarrier
		{
			get
			{
				object id = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return Row["InsuranceCarrierUid"];
				});
				if (id != DBNull.Value)
					return (InsuranceCarrier)GetRelatedObject("InsuranceCarrier", id);
				else
					return null;
			}
			set
			{
				// The carrier key in this row is matched to the related object's CorporationUid,
				// not to a column named InsuranceCarrierUid.
				SetRelatedObject(value, "InsuranceCarrierUid", "CorporationUid");
			}
		}
		
		/// <summary>
		// used by perferred objects
		/// </summary>
		
		public virtual InsuranceCarrier InsuranceCarrierPreferred
		{
			get
			{
				// The object is resolved inside the read lock, looking in the cache first and
				// fetching immediately on a miss.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object id = Row["InsuranceCarrierUid"];
					if (id != DBNull.Value)
						return this.Context.GetObjectFromTable<InsuranceCarrier>(id, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					else
						return null;
				});
			}
			set
			{
				// The key mapping is the same as in the InsuranceCarrier setter:
				// InsuranceCarrierUid is matched to CorporationUid.
				SetRelatedObject(value, "InsuranceCarrierUid", "CorporationUid");
			}
		}
		

			/// <summary>
		///  ('Plan' > InsurancePlanPreferred)
		/// </summary>
		

		public virtual InsurancePlan InsurancePlan
		{
			get
			{
				object id = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return Row["InsurancePlanUid"];
				});
				if (id != DBNull.Value)
					return (InsurancePlan)GetRelatedObject("InsurancePlan", id);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
			}
		}
		
		/// <summary>
		// used by perferred objects
		/// </summary>
		
		public virtual InsurancePlan InsurancePlanPreferred
		{
			get
			{
				// The object is resolved inside the read lock, looking in the cache first and
				// fetching immediately on a miss.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object id = Row["InsurancePlanUid"];
					if (id != DBNull.Value)
						return this.Context.GetObjectFromTable<InsurancePlan>(id, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
			}
		}
		

			/// <summary>
		///  ('UidText' > ReimbursementRulePreferred)
		/// </summary>
		

		public virtual ListReimbursementRule ReimbursementRule
		{
			get
			{
				object id = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return Row["ReimbursementRuleUid"];
				});
				if (id != DBNull.Value)
					return (ListReimbursementRule)GetRelatedObject("ListReimbursementRule", id);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "ReimbursementRuleUid", "ReimbursementRuleUid");
			}
		}
		
		/// <summary>
		// used by perferred objects
		/// </summary>
		
		public virtual ListReimbursementRule ReimbursementRulePreferred
		{
			get
			{
				// The object is resolved inside the read lock, looking in the cache first and
				// fetching immediately on a miss.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object id = Row["ReimbursementRuleUid"];
					if (id != DBNull.Value)
						return this.Context.GetObjectFromTable<ListReimbursementRule>(id, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ReimbursementRuleUid", "ReimbursementRuleUid");
			}
		}
		

        /// <summary>
        ///	IsDBNullValue()
        ///
        ///	Returns true if the property value is DBNull
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
			// The whole switch runs under the table's read lock, so each answer reflects one
			// consistent view of the row.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch (propName)
				{
				
	case "AccountUid":
	return Row["AccountUid"] == DBNull.Value;
case "AccountName":
	return Row["AccountName"] == DBNull.Value;
case "IsMain":
	return Row["IsMain"] == DBNull.Value;
case "PatientUid":
	return Row["PatientUid"] == DBNull.Value;
case "AccountPeriodUid":
	return Row["AccountPeriodUid"] == DBNull.Value;
case "InsuranceCarrierUid":
	return Row["InsuranceCarrierUid"] == DBNull.Value;
case "InsuranceCarrierName":
	return Row["InsuranceCarrierName"] == DBNull.Value;
case "InsurancePlanUid":
	return Row["InsurancePlanUid"] == DBNull.Value;
case "InsurancePlanName":
	return Row["InsurancePlanName"] == DBNull.Value;
case "InsurancePhoneNumber":
	return Row["InsurancePhoneNumber"] == DBNull.Value;
case "ReimbursementRuleUid":
	return Row["ReimbursementRuleUid"] == DBNull.Value;
case "IsEPrescribingIncentive":
	return Row["IsEPrescribingIncentive"] == DBNull.Value;
case "PQRIGroupUid":
	return Row["PQRIGroupUid"] == DBNull.Value;
case "PatienteRxEligibilityUid":
	return Row["PatienteRxEligibilityUid"] == DBNull.Value;
case "FormularyOrgUid":
	return Row["FormularyOrgUid"] == DBNull.Value;
case "FormularyOrgName":
	return Row["FormularyOrgName"] == DBNull.Value;
case "FormularyIdentifierUid":
	return Row["FormularyIdentifierUid"] == DBNull.Value;
case "FormularyVendorUid":
	return Row["FormularyVendorUid"] == DBNull.Value;
case "FormularyID":
	return Row["FormularyID"] == DBNull.Value;
case "FormularyAlternativesOrgUid":
	return Row["FormularyAlternativesOrgUid"] == DBNull.Value;
case "AlternativesID":
	return Row["AlternativesID"] == DBNull.Value;
case "FormularyCopayOrgUid":
	return Row["FormularyCopayOrgUid"] == DBNull.Value;
case "FormularyCoverageOrgUid":
	return Row["FormularyCoverageOrgUid"] == DBNull.Value;
case "MailOrderEligible":
	return Row["MailOrderEligible"] == DBNull.Value;
case "EligibilityDate":
	return Row["EligibilityDate"] == DBNull.Value;
case "ExpirationDate":
	return Row["ExpirationDate"] == DBNull.Value;
case "LastSucceedRXBenefitsDownloadedDate":
	return Row["LastSucceedRXBenefitsDownloadedDate"] == DBNull.Value;
case "LastSucceedeMedHXDownloadedDate":
	return Row["LastSucceedeMedHXDownloadedDate"] == DBNull.Value;
case "PlanMemberID":
	return Row["PlanMemberID"] == DBNull.Value;
case "PlanGroupID":
	return Row["PlanGroupID"] == DBNull.Value;
case "InsuredName":
	return Row["InsuredName"] == DBNull.Value;
case "InsuredRelation":
	return Row["InsuredRelation"] == DBNull.Value;
case "AccountType":
	return Row["AccountType"] == DBNull.Value;
case "AccountTypeANSICode":
	return Row["AccountTypeANSICode"] == DBNull.Value;

				// An unknown property name, including a relation name, reports false rather than
				// throwing.
				default:
					return false;
				}
			});
		}

        /// <summary>
        ///	IsComplete()
        ///
        ///	Returns true if all non null properties are non DBNull
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Only these four columns must be non-DBNull for the row to count as complete.
                // Every other column may be DBNull.
                return

	Row["AccountUid"] != DBNull.Value &&Row["IsMain"] != DBNull.Value &&Row["PatientUid"] != DBNull.Value &&Row["IsEPrescribingIncentive"] != DBNull.Value;
            }
        }

		/// <summary>
		/// GetProperty
		/// 
		/// Retrieve a property by name
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			
				// Guid properties are returned through their typed getters with no DBNull check.
				// String, Boolean and DateTime properties instead return null when the column is
				// DBNull.
				case "AccountUid":
					return AccountUid;
				case "AccountName":
					return Row["AccountName"] == DBNull.Value?null:(object)AccountName;
				case "IsMain":
					return Row["IsMain"] == DBNull.Value?null:(object)IsMain;
				case "PatientUid":
					return PatientUid;
				case "AccountPeriodUid":
					return AccountPeriodUid;
				case "InsuranceCarrierUid":
					return InsuranceCarrierUid;
				case "InsuranceCarrierName":
					return Row["InsuranceCarrierName"] == DBNull.Value?null:(object)InsuranceCarrierName;
				case "InsurancePlanUid":
					return InsurancePlanUid;
				case "InsurancePlanName":
					return Row["InsurancePlanName"] == DBNull.Value?null:(object)InsurancePlanName;
				case "InsurancePhoneNumber":
					return Row["InsurancePhoneNumber"] == DBNull.Value?null:(object)InsurancePhoneNumber;
				case "ReimbursementRuleUid":
					return ReimbursementRuleUid;
				case "IsEPrescribingIncentive":
					return Row["IsEPrescribingIncentive"] == DBNull.Value?null:(object)IsEPrescribingIncentive;
				case "PQRIGroupUid":
					return PQRIGroupUid;
				case "PatienteRxEligibilityUid":
					return PatienteRxEligibilityUid;
				case "FormularyOrgUid":
					return FormularyOrgUid;
				case "FormularyOrgName":
					return Row["FormularyOrgName"] == DBNull.Value?null:(object)FormularyOrgName;
				case "FormularyIdentifierUid":
					return FormularyIdentifierUid;
				case "FormularyVendorUid":
					return FormularyVendorUid;
				case "FormularyID":
					return Row["FormularyID"] == DBNull.Value?null:(object)FormularyID;
				case "FormularyAlternativesOrgUid":
					return FormularyAlternativesOrgUid;
				case "AlternativesID":
					return Row["AlternativesID"] == DBNull.Value?null:(object)AlternativesID;
				case "FormularyCopayOrgUid":
					return FormularyCopayOrgUid;
				case "FormularyCoverageOrgUid":
					return FormularyCoverageOrgUid;
				case "MailOrderEligible":
					return Row["MailOrderEligible"] == DBNull.Value?null:(object)MailOrderEligible;
				case "EligibilityDate":
					// A non-null date is returned through the typed getter, so it is in local
					// time. DBNull becomes null, not MinValue.
					return Row["EligibilityDate"] == DBNull.Value?null:(object)EligibilityDate;
				case "ExpirationDate":
					return Row["ExpirationDate"] == DBNull.Value?null:(object)ExpirationDate;
				case "LastSucceedRXBenefitsDownloadedDate":
					return Row["LastSucceedRXBenefitsDownloadedDate"] == DBNull.Value?null:(object)LastSucceedRXBenefitsDownloadedDate;
				case "LastSucceedeMedHXDownloadedDate":
					return Row["LastSucceedeMedHXDownloadedDate"] == DBNull.Value?null:(object)LastSucceedeMedHXDownloadedDate;
				case "PlanMemberID":
					return Row["PlanMemberID"] == DBNull.Value?null:(object)PlanMemberID;
				case "PlanGroupID":
					return Row["PlanGroupID"] == DBNull.Value?null:(object)PlanGroupID;
				case "InsuredName":
					return Row["InsuredName"] == DBNull.Value?null:(object)InsuredName;
				case "InsuredRelation":
					return Row["InsuredRelation"] == DBNull.Value?null:(object)InsuredRelation;
				case "AccountType":
					return Row["AccountType"] == DBNull.Value?null:(object)AccountType;
				case "AccountTypeANSICode":
					return Row["AccountTypeANSICode"] == DBNull.Value?null:(object)AccountTypeANSICode;
				
				// Relational properties
				case "Account":
					// Relation names resolve to the related objects, and each one is null when its
					// key column is DBNull.
					return Account;
				case "AccountPeriod":
					return AccountPeriod;
				case "InsuranceCarrier":
					return InsuranceCarrier;
				case "InsurancePlan":
					return InsurancePlan;
				case "ReimbursementRule":
					return ReimbursementRule;
				
				default:
					// Names not handled here fall through to the base implementation.
					return base.GetProperty(propName);
			}
		}


	}
	#endregion

	#region Typed relation object

    /// <summary>
	/// Typed relation class for ViewPrimaryInsurance's relationships
	///  <para>
	/// This class should be used when you need to populate some
	/// related view-ViewPrimaryInsurances into an ORM object for performance reasons.
	/// This is the typed equivalent of the Relation class.
	/// </para>
	///  <para>
	/// See Also:  Relation class.
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ViewPrimaryInsuranceRelation : ObjectRelationBase<ViewPrimaryInsurance>
	{
		#region ctor
		/// <summary>
		/// Constructs a new ViewPrimaryInsuranceRelation
		/// </summary>
		/// <param name="eo">Entity ViewPrimaryInsurance to explore for relations</param>
		/// <param name="aRelation">See Relation object</param>
		public ViewPrimaryInsuranceRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Constructs a new ViewPrimaryInsuranceRelation
		/// </summary>
		/// <param name="eo">Entity ViewPrimaryInsurance to explore for relations</param>
		/// <param name="aRelation">See Relation object</param>
		/// <param name="updateRule">See Relation object</param>
		/// <param name="deleteRule">See Relation object</param>
		public ViewPrimaryInsuranceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion

		#region GetReadOnlyList
		/// <summary>
		/// Gets a read-only collection of ViewPrimaryInsurances.
		/// </summary>
		public IEntityObjectList<ViewPrimaryInsurance> GetReadOnlyList()
		{
			IEntityObjectList<ViewPrimaryInsurance> eList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPrimaryInsurance>();
			// The list is filled from the relation and then made read-only, so callers cannot add
			// to it or remove from it.
			CopyToListAndMakeReadOnly(eList);
			return eList;
		}
		#endregion

		#region GetSortedList
		/// <summary>
		/// Gets a sorted read-only list of ViewPrimaryInsurances.
		/// </summary>
		/// <param name="propName">The name of the property to sort by</param>
		/// <param name="dir">The direction to sort by</param>
		/// <returns>A new sorted list</returns>
		public IEntityObjectList<ViewPrimaryInsurance> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewPrimaryInsurance> eList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPrimaryInsurance>();
			// Each call builds a new list, so sorting never reorders the relation itself.
			base.CopyToListAndSort(eList, propName, dir);
			return eList;
		}

		/// <summary>
		/// Gets a sorted read-only list of ViewPrimaryInsurances.
		/// </summary>
		/// <param name="propertyNames">The names of the properties to sort by</param>
		/// <param name="dir">The direction to sort by</param>
		/// <returns>A new sorted list</returns>
		public IEntityObjectList<ViewPrimaryInsurance> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPrimaryInsurance> eList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPrimaryInsurance>();
			// Each call builds a new list sorted on the given properties in one direction.
			base.CopyToListAndSort(eList, propertyNames, dir);
			return eList;
		}

		/// <summary>
		/// Gets a sorted read-only list of ViewPrimaryInsurances.
		/// </summary>
		/// <param name="comparer">An IComparer to do sorting</param>
		/// <returns>A sorted list</returns>
		/// <remarks>Sort direction specified in the comparer object</remarks>
		public IEntityObjectList<ViewPrimaryInsurance> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewPrimaryInsurance> eList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPrimaryInsurance>();
			// The sort direction comes from the comparer, not from a parameter.
			base.CopyToListAndSort(eList, comparer);
			return eList;
		}
		#endregion

		#region Find()
		/// <summary>
		/// Find
		/// 
		/// Find method for relationship object
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public new IEntityObjectList<ViewPrimaryInsurance> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewPrimaryInsurance>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
	#endregion
	
    #region Typed factory class

	/// <summary>
	/// Summary description for ViewPrimaryInsuranceFactory
	/// 
	/// Use this class to access and create objects of type <see cref="ViewPrimaryInsurance"/>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPrimaryInsuranceFactory : ObjectFactoryUDFView<ViewPrimaryInsurance>
    {

        #region Constructors

        /// <summary>
        /// Constructs a new <see cref="ViewPrimaryInsuranceFactory"/> factory.
        /// </summary>
        public ViewPrimaryInsuranceFactory(ObjectContext context) : base(context)
		{
		}
        #endregion
	
		#region Custom methods

		/// <summary>
		/// Replaces the object in the supplied context. Used by ORM.
		/// </summary>
		public new ViewPrimaryInsurance ReplaceObject(object[] eMapArgs, Guid arg0)
		{
			// The single Guid is wrapped as the one key value and the object is reloaded in this
			// context.
			return base.ReloadObject(eMapArgs, new object[] { arg0 });
		}
		
		/// <summary>
		/// FindObject
		/// 
		/// Finds an existing ViewPrimaryInsurance by the primary key(s) which uniquely
		/// identify it.
		/// </summary>
		/// <returns>A single <see cref="ViewPrimaryInsurance"/> object</returns>
		/// 
				/// <param name="arg0"></param>
						
		public ViewPrimaryInsurance FindObject(Guid arg0)
		{
			// The view has one key column, so the key array holds exactly one Guid.
			return base.FindObject(new object[] { arg0 });
		}
			
		#endregion
	
		#region Find()

        /// <summary> 
        /// Overridden Find() method
        /// </summary>
        /// <param name="q">The qualifier to use</param>
        /// <returns>A list of objects that match the search in arg0</returns>
        public new IEntityObjectList<ViewPrimaryInsurance> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewPrimaryInsurance>)base.Find(q);
		}
		
        /// <summary>
        /// Find
        /// 
        ///  Finds existing ViewPrimaryInsurances given a string query to evaluate at run time.  The problem is the method gets huge because
        ///  of all the parameters allowed.  It can be called like this:
        /// 
        ///    public static UserCol Find(string format, params object[] p) 
        ///    {
        ///           Qualifier q = Qualifier.Format(format, p) 
        ///           Return (UserCol)UserFactory.Instance.Find(q); 
        ///   }
        /// </summary>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public IEntityObjectList<ViewPrimaryInsurance> Find(string qualifierFormat, params object[] parameters) {
            // The format string and parameters are turned into a Qualifier first, then the search
            // runs through the same base Find as the Qualifier overload.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);

            return (IEntityObjectList<ViewPrimaryInsurance>)base.Find(q);
        }
		#endregion
	
		#region FindStoredProcedure
		/// <summary> 
		/// called by ORM
		/// </summary>
		public virtual IEntityObjectList<ViewPrimaryInsurance> FetchEntityList(string sSPName, params object[] args)
		{
			// The base stored-procedure result is cast to the typed list, with the args passed in
			// the order the procedure expects.
			return (IEntityObjectList<ViewPrimaryInsurance>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion
	
		#region FindAllObjects
		/// <summary>
		/// Gets a collection containing all the existing ViewPrimaryInsurance objects in the database
		/// </summary>
		/// <returns>A collection of <see cref="ViewPrimaryInsurance"/> objects</returns>
		public new IEntityObjectList<ViewPrimaryInsurance> FindAllObjects()
		{
			return (IEntityObjectList<ViewPrimaryInsurance>)base.FindAllObjects();
		}
		#endregion

		#region ReplaceEntityList
		/// <summary>
		/// Repopulates the current <see cref="ObjectContext" /> with entities found by 
		/// running <paramref name="sSPName" />.
		/// </summary>
		/// <param name="sSPName">Name of the SPROC.</param>
		/// <param name="args">The arguments.</param>
		/// <returns>The specified <see cref="IEntityObjectList{ViewPrimaryInsurance}" /> containing the results of the query.</returns>
		public IEntityObjectList<ViewPrimaryInsurance> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList, so
			// entities already in the context are repopulated from the procedure's results.
			return (IEntityObjectList<ViewPrimaryInsurance>)Context.ReplaceEntityList(sSPName, args);
		}
		#endregion
    }
	#endregion

}// end namespace
