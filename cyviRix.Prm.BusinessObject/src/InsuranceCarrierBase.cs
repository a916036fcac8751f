/*
 * Maps one InsuranceCarrier data row onto typed properties and related objects inside a Neo object
 * context. The constructor fills defaults on newly created rows under the table write lock and
 * registers the named relations that the child collections and to-one lookups rely on. Scalar
 * properties read and write row columns through GetRowValue and SetRowValue. Each foreign key
 * column is paired with a related-object property, which resolves outside the lock, and a
 * Preferred variant, which loads the target with LoadRules.Preferred inside the read lock.
 * IsDBNullValue, IsComplete, GetProperty and SetProperty give name-based access. There, a null
 * maps to DBNull for flag, text and date columns but to Guid.Empty for Guid keys.
 */
#region Using Directives

using cyviRix.Prm.BusinessObject;
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;


#endregion

namespace cyviRix.Prm.BusinessObject
{
	///<summary>
	/// Core object for the InsuranceCarrier table.
	///</summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class InsuranceCarrierBase : Neo.Framework.EntityObject<InsuranceCarrier>
	{
		#region Constructors
	
		/// <summary>
		/// The row must already contain every column read below. Relation names must exist in the
		/// entity map, because each GetRelationInfo call looks its relation up by name.
		/// </summary>
		public InsuranceCarrierBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
				base(aRow, aContext)
		{
			// Defaults are applied only to rows created in this context, never to rows loaded from
			// the database. Only columns that are still DBNull are filled, so values already set
			// on the row before construction are kept.
			if (this.IsCreated)
			{
				// Executed when an new InsuranceCarrierBase is constructed
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default below is written under the write lock on the table name, the
					// same lock that IsDBNullValue and the related-object getters take for
					// reading. Inactive defaults to false, so a freshly created carrier reads as
					// active, and GetProperty returns false for it rather than null.
					if (base.Row["Inactive"] == DBNull.Value) 
						base.Row["Inactive"] = false;
					// UseProviderFeeSchedule, NoNetwork and AcceptAssignment default to true.
					// Every other defaulted flag starts as false.
					if (base.Row["UseProviderFeeSchedule"] == DBNull.Value) 
						base.Row["UseProviderFeeSchedule"] = true;
					// NoNetwork starts true like UseProviderFeeSchedule above. IsComplete requires
					// this column, so without the default a new carrier would stay incomplete
					// until a caller set it.
					if (base.Row["NoNetwork"] == DBNull.Value) 
						base.Row["NoNetwork"] = true;
					// AcceptAssignment and AcceptAssignmentLabOnly are separate columns with
					// separate defaults: a new carrier has the first true and the second false.
					if (base.Row["AcceptAssignment"] == DBNull.Value) 
						base.Row["AcceptAssignment"] = true;
					// AcceptAssignmentLabOnly is never derived from AcceptAssignment in this
					// class, and each flag is read and written on its own column.
					if (base.Row["AcceptAssignmentLabOnly"] == DBNull.Value) 
						base.Row["AcceptAssignmentLabOnly"] = false;
					// IsEPrescribingIncentive is one of the flags IsComplete checks, and its false
					// default is what lets a new row pass that check.
					if (base.Row["IsEPrescribingIncentive"] == DBNull.Value) 
						base.Row["IsEPrescribingIncentive"] = false;
					// MapToPayerTypeCode is defaulted here. Afterwards, SetProperty with a null
					// value is the only path in this class that returns it to DBNull.
					if (base.Row["MapToPayerTypeCode"] == DBNull.Value) 
						base.Row["MapToPayerTypeCode"] = false;
					// ReferralRequired starts false, so a new carrier reads false for it until a
					// caller changes the flag.
					if (base.Row["ReferralRequired"] == DBNull.Value) 
						base.Row["ReferralRequired"] = false;
					// RequiresABNChecking starts false. Reading it through GetProperty therefore
					// gives false on a new row, whereas a loaded row whose column is DBNull gives
					// null there.
					if (base.Row["RequiresABNChecking"] == DBNull.Value) 
						base.Row["RequiresABNChecking"] = false;
					// The creation timestamp is stored as UTC, which matches the conversion done
					// by the LastModifiedDate accessors.
					if (base.Row["LastModifiedDate"] == DBNull.Value) 
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
					// EligibleCCM_CPO and EligibleAPCM are the last two flags IsComplete checks,
					// and both start false here.
					if (base.Row["EligibleCCM_CPO"] == DBNull.Value) 
						base.Row["EligibleCCM_CPO"] = false;
					if (base.Row["EligibleAPCM"] == DBNull.Value) 
						base.Row["EligibleAPCM"] = false;
				});
			}

			// Relations
			this._AR_LedgerDetailInsurancePayer = new AR_LedgerDetailRelation(this, 
				"AR_LedgerDetailInsurancePayer", Rule.None, Rule.None);
			// The relation name, the mapping info name and the field must all agree. GetProperty
			// and other generic callers find the relation by this string.
			AddRelation("AR_LedgerDetailInsurancePayer", 
				base.EntityMap.GetRelationInfo("AR_LedgerDetailInsurancePayer"), 
				this._AR_LedgerDetailInsurancePayer);
			// Child relations are created for rows loaded from the database as well as new ones,
			// since this part of the constructor runs outside the IsCreated check. Each relation
			// object takes this entity as its owner.
			this._GarvivexAccountResponsiblePartySFCorporation = new GarvivexAccountResponsiblePartyRelation(this, 
				"GarvivexAccountResponsiblePartySFCorporation", Rule.None, Rule.None);
			AddRelation("GarvivexAccountResponsiblePartySFCorporation", 
				base.EntityMap.GetRelationInfo("GarvivexAccountResponsiblePartySFCorporation"), 
				this._GarvivexAccountResponsiblePartySFCorporation);
			// The history relation is a separate type from the account responsible party relation
			// above, with its own field and its own entity map entry, even though the names share
			// a prefix.
			this._GarvivexAccountResponsiblePartySFHistorySFCorporation = new GarvivexAccountResponsiblePartySFHistoryRelation(this, 
				"GarvivexAccountResponsiblePartySFHistorySFCorporation", Rule.None, Rule.None);
			AddRelation("GarvivexAccountResponsiblePartySFHistorySFCorporation", 
				base.EntityMap.GetRelationInfo("GarvivexAccountResponsiblePartySFHistorySFCorporation"), 
				this._GarvivexAccountResponsiblePartySFHistorySFCorporation);
			// GarvivexListSystemDefaultSFCorporation follows the same pattern. Its field is
			// readonly, so this constructor is the only place it can be assigned.
			this._GarvivexListSystemDefaultSFCorporation = new GarvivexListSystemDefaultRelation(this, 
				"GarvivexListSystemDefaultSFCorporation", Rule.None, Rule.None);
			AddRelation("GarvivexListSystemDefaultSFCorporation", 
				base.EntityMap.GetRelationInfo("GarvivexListSystemDefaultSFCorporation"), 
				this._GarvivexListSystemDefaultSFCorporation);
			// DepositWhoPaidInsuranceCarrier and ERATransactionSetDepositPayer use different
			// relation types. Each is reached through its own read-only property in the Related
			// Entities region.
			this._DepositWhoPaidInsuranceCarrier = new DepositRelation(this, 
				"DepositWhoPaidInsuranceCarrier", Rule.None, Rule.None);
			AddRelation("DepositWhoPaidInsuranceCarrier", 
				base.EntityMap.GetRelationInfo("DepositWhoPaidInsuranceCarrier"), 
				this._DepositWhoPaidInsuranceCarrier);
			this._ERATransactionSetDepositPayer = new ERATransactionSetDepositRelation(this, 
				"ERATransactionSetDepositPayer", Rule.None, Rule.None);
			AddRelation("ERATransactionSetDepositPayer", 
				base.EntityMap.GetRelationInfo("ERATransactionSetDepositPayer"), 
				this._ERATransactionSetDepositPayer);
			// The eReportRows names begin in lower case and are used exactly as written for the
			// relation object, the registration and the entity map lookup.
			this._eReportRowsInsuranceCarrier = new eReportRowsRelation(this, 
				"eReportRowsInsuranceCarrier", Rule.None, Rule.None);
			AddRelation("eReportRowsInsuranceCarrier", 
				base.EntityMap.GetRelationInfo("eReportRowsInsuranceCarrier"), 
				this._eReportRowsInsuranceCarrier);
			// InsurancePlanInsuranceCarrier is a collection of InsurancePlan children. It is
			// separate from the to-one AlternateInsurancePlan link, which this row stores in
			// AlternateInsurancePlanUid.
			this._InsurancePlanInsuranceCarrier = new InsurancePlanRelation(this, 
				"InsurancePlanInsuranceCarrier", Rule.None, Rule.None);
			AddRelation("InsurancePlanInsuranceCarrier", 
				base.EntityMap.GetRelationInfo("InsurancePlanInsuranceCarrier"), 
				this._InsurancePlanInsuranceCarrier);
			// RelInsuranceCarrierProviderExclusionCorporation is registered the same way, with
			// Rule.None for both rules and a readonly field that holds the instance.
			this._RelInsuranceCarrierProviderExclusionCorporation = new RelInsuranceCarrierProviderExclusionRelation(this, 
				"RelInsuranceCarrierProviderExclusionCorporation", Rule.None, Rule.None);
			AddRelation("RelInsuranceCarrierProviderExclusionCorporation", 
				base.EntityMap.GetRelationInfo("RelInsuranceCarrierProviderExclusionCorporation"), 
				this._RelInsuranceCarrierProviderExclusionCorporation);
			// The two view relations are registered just like the table relations, with their own
			// relation types and Rule.None for both rules.
			this._ViewPrimaryInsuranceInsuranceCarrier = new ViewPrimaryInsuranceRelation(this, 
				"ViewPrimaryInsuranceInsuranceCarrier", Rule.None, Rule.None);
			AddRelation("ViewPrimaryInsuranceInsuranceCarrier", 
				base.EntityMap.GetRelationInfo("ViewPrimaryInsuranceInsuranceCarrier"), 
				this._ViewPrimaryInsuranceInsuranceCarrier);
			this._ViewPayerCreditInsurancePayer = new ViewPayerCreditRelation(this, 
				"ViewPayerCreditInsurancePayer", Rule.None, Rule.None);
			AddRelation("ViewPayerCreditInsurancePayer", 
				base.EntityMap.GetRelationInfo("ViewPayerCreditInsurancePayer"), 
				this._ViewPayerCreditInsurancePayer);
			// These to-one lookups are registered by name only and have no cached relation object.
			// They are resolved on each access through the related entity properties below.
			AddRelation("DemographicsClearingHouse", 
				base.EntityMap.GetRelationInfo("DemographicsClearingHouse"));
			// EnrollmentClearingHouse, DemographicsClearingHouse and EligibilityClearingHouse are
			// three registrations that all resolve to ListClaimClearingHouse. Only the relation
			// name and the foreign key column each property reads tell them apart.
			AddRelation("EnrollmentClearingHouse", 
				base.EntityMap.GetRelationInfo("EnrollmentClearingHouse"));
			// AmountAllowedFeeSchedule and FeeSchedule both target FeeSchedule but read different
			// key columns, AmountAllowedFeeScheduleUid and FeeScheduleUid, so a carrier can point
			// at two different schedules at once.
			AddRelation("AmountAllowedFeeSchedule", 
				base.EntityMap.GetRelationInfo("AmountAllowedFeeSchedule"));
			// Corporation is the only relation here given an explicit rule set. The second rule is
			// Cascade, while every child collection above uses Rule.None for both rules.
			AddRelation("Corporation", 
				base.EntityMap.GetRelationInfo("Corporation"), 
				new ObjectRelationBase<Corporation>(this, "Corporation", Rule.None, Rule.Cascade));
			// ElectronicClaimFormat, Eligibility_ListClaimFormat and PaperClaimFormat are three
			// registrations that share the ListClaimFormat target.
			AddRelation("ElectronicClaimFormat", 
				base.EntityMap.GetRelationInfo("ElectronicClaimFormat"));
			AddRelation("Eligibility_ListClaimFormat", 
				base.EntityMap.GetRelationInfo("Eligibility_ListClaimFormat"));
			AddRelation("FeeSchedule", 
				base.EntityMap.GetRelationInfo("FeeSchedule"));
			// AlternateInsurancePlan is a to-one lookup on InsurancePlan, distinct from the
			// InsurancePlanInsuranceCarrier child collection registered above.
			AddRelation("AlternateInsurancePlan", 
				base.EntityMap.GetRelationInfo("AlternateInsurancePlan"));
			// The relation name AccountType differs from the entity name ListAccountType that the
			// AccountType getter passes to GetRelatedObject. The two strings feed different calls
			// and cannot be swapped.
			AddRelation("AccountType", 
				base.EntityMap.GetRelationInfo("AccountType"));
			AddRelation("EligibilityClearingHouse", 
				base.EntityMap.GetRelationInfo("EligibilityClearingHouse"));
			// ClaimStatusPayer is registered by name only. Its getter reads ClaimStatusPayerUid
			// and resolves it against ListClaimStatusPayer.
			AddRelation("ClaimStatusPayer", 
				base.EntityMap.GetRelationInfo("ClaimStatusPayer"));
			AddRelation("CodeValidationCarrierMap", 
				base.EntityMap.GetRelationInfo("CodeValidationCarrierMap"));
			AddRelation("AutoWriteoffCreditType", 
				base.EntityMap.GetRelationInfo("AutoWriteoffCreditType"));
			// ElectronicPayer and EligibilityPayer are separate registrations over the same
			// ListElectronicPayer target, each with its own key column on this row.
			AddRelation("ElectronicPayer", 
				base.EntityMap.GetRelationInfo("ElectronicPayer"));
			AddRelation("EligibilityPayer", 
				base.EntityMap.GetRelationInfo("EligibilityPayer"));
			// The English and Spanish formatting templates are two registrations over
			// ListFormattingTemplate, read from separate key columns.
			AddRelation("EnglishFormattingTemplate", 
				base.EntityMap.GetRelationInfo("EnglishFormattingTemplate"));
			AddRelation("SpanishFormattingTemplate", 
				base.EntityMap.GetRelationInfo("SpanishFormattingTemplate"));
			AddRelation("PQRIGroup", 
				base.EntityMap.GetRelationInfo("PQRIGroup"));
			// PrmRuleGroup and ReimbursementRule each have one registration and one key column of
			// their own, with no shared target.
			AddRelation("PrmRuleGroup", 
				base.EntityMap.GetRelationInfo("PrmRuleGroup"));
			AddRelation("ReimbursementRule", 
				base.EntityMap.GetRelationInfo("ReimbursementRule"));
			AddRelation("PaperClaimFormat", 
				base.EntityMap.GetRelationInfo("PaperClaimFormat"));
			// ScrubProfile is the last to-one registration. PaperClaimDefaultOptionUid and
			// LastModifiedByUid get no registration here and are exposed only as raw keys.
			AddRelation("ScrubProfile", 
				base.EntityMap.GetRelationInfo("ScrubProfile"));
		}
		
 		#endregion
		
		#region Properties

		/// <summary>
		/// The setter passes true and the getter does no DBNull check. This column is required, as
		/// IsComplete and the Corporation relation both show.
		/// </summary>
		public virtual System.Guid CorporationUid
		{
			get
			{
				// The cast applies to the result of GetRowValue<Guid>. IsDBNullValue with the name
				// CorporationUid is the way to tell an unset key apart from a set one.
				return (Guid)base.GetRowValue<Guid>("CorporationUid");
			}
			set
			{
				// This is the only Guid setter in the class that passes true, and every other key
				// setter passes false. CorporationUid is also the only key that IsComplete
				// requires.
				base.SetRowValue<Guid>("CorporationUid", value, true);
			}
		}

		/// <summary>
		/// This getter and setter pass true, which is the flag used for every non-nullable boolean
		/// column in this class. The constructor defaults new rows to false.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return base.GetRowValue<bool>("Inactive", true);
			}
			set
			{
				// SetProperty converts a non-null value with Convert.ChangeType and then calls
				// this setter, while a null never reaches it and is written as DBNull directly.
				base.SetRowValue<bool>("Inactive", value, true);
			}
		}

		/// <summary>
		/// This is optional text. The setter passes false, and GetProperty maps a DBNull column to
		/// null.
		/// </summary>
		public virtual string ExternalID
		{
			get
			{
				return (String)base.GetRowValue<String>("ExternalID");
			}
			set
			{
				// SetProperty converts a non-string value with Convert.ChangeType first, so an
				// integer 42 arrives here as the text 42.
				base.SetRowValue<String>("ExternalID", value, false);
			}
		}

		/// <summary>
		/// IsComplete requires this column, so clearing it through SetProperty with null makes the
		/// carrier incomplete until a value is set again.
		/// </summary>
		public virtual bool UseProviderFeeSchedule
		{
			get
			{
				return base.GetRowValue<bool>("UseProviderFeeSchedule", true);
			}
			set
			{
				base.SetRowValue<bool>("UseProviderFeeSchedule", value, true);
			}
		}

		/// <summary>
		/// ERAPayerID is plain text with no related object, and it is held apart from the
		/// ElectronicPayerUid and EligibilityPayerUid keys.
		/// </summary>
		public virtual string ERAPayerID
		{
			get
			{
				return (String)base.GetRowValue<String>("ERAPayerID");
			}
			set
			{
				base.SetRowValue<String>("ERAPayerID", value, false);
			}
		}

		/// <summary>
		/// This is the foreign key behind FeeSchedule and FeeSchedulePreferred. Setting a related
		/// object through those properties writes this column.
		/// </summary>
		public virtual System.Guid FeeScheduleUid
		{
			get
			{
				// FeeSchedule and FeeSchedulePreferred read this column on every access, so
				// assigning a new key here changes what they return on their next read.
				return (Guid)base.GetRowValue<Guid>("FeeScheduleUid");
			}
			set
			{
				base.SetRowValue<Guid>("FeeScheduleUid", value, false);
			}
		}

		/// <summary>
		/// This key points at the same FeeSchedule table as FeeScheduleUid but lives in a separate
		/// column, so the two can name different schedules. AmountAllowedFeeSchedule and its
		/// Preferred form read it.
		/// </summary>
		public virtual System.Guid AmountAllowedFeeScheduleUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("AmountAllowedFeeScheduleUid");
			}
			set
			{
				base.SetRowValue<Guid>("AmountAllowedFeeScheduleUid", value, false);
			}
		}

		/// <summary>
		/// NoNetwork is one of the three flags the constructor defaults to true, and IsComplete
		/// requires it to be non-DBNull.
		/// </summary>
		public virtual bool NoNetwork
		{
			get
			{
				return base.GetRowValue<bool>("NoNetwork", true);
			}
			set
			{
				base.SetRowValue<bool>("NoNetwork", value, true);
			}
		}

		/// <summary>
		/// PaperClaimFormat and PaperClaimFormatPreferred write this column through
		/// SetRelatedObject, taking the value from the target's ClaimFormatUid.
		/// </summary>
		public virtual System.Guid PaperClaimFormatUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("PaperClaimFormatUid");
			}
			set
			{
				base.SetRowValue<Guid>("PaperClaimFormatUid", value, false);
			}
		}

		/// <summary>
		/// ElectronicClaimFormat and ElectronicClaimFormatPreferred write this column in the same
		/// way, from the target's ClaimFormatUid.
		/// </summary>
		public virtual System.Guid ElectronicClaimFormatUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("ElectronicClaimFormatUid");
			}
			set
			{
				base.SetRowValue<Guid>("ElectronicClaimFormatUid", value, false);
			}
		}

		/// <summary>
		/// No relation is registered for this key and no related-object property reads it, so it is
		/// only read and written as a Guid.
		/// </summary>
		public virtual System.Guid PaperClaimDefaultOptionUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("PaperClaimDefaultOptionUid");
			}
			set
			{
				base.SetRowValue<Guid>("PaperClaimDefaultOptionUid", value, false);
			}
		}

		/// <summary>
		/// ElectronicPayerUid and EligibilityPayerUid both hold ListElectronicPayer keys, and the
		/// related setters fill each one from the target's ElectronicPayerUid column.
		/// </summary>
		public virtual System.Guid ElectronicPayerUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("ElectronicPayerUid");
			}
			set
			{
				base.SetRowValue<Guid>("ElectronicPayerUid", value, false);
			}
		}

		/// <summary>
		/// The AccountType related setter fills this column from the target's AccountTypeUid. Here
		/// the column name and the target key name are identical.
		/// </summary>
		public virtual System.Guid AccountTypeUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("AccountTypeUid");
			}
			set
			{
				base.SetRowValue<Guid>("AccountTypeUid", value, false);
			}
		}

		/// <summary>
		/// PQRIGroup and PQRIGroupPreferred read this key on each access and return null without a
		/// lookup while the column is DBNull.
		/// </summary>
		public virtual System.Guid PQRIGroupUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("PQRIGroupUid");
			}
			set
			{
				base.SetRowValue<Guid>("PQRIGroupUid", value, false);
			}
		}

		/// <summary>
		/// AcceptAssignment defaults to true on new rows. GetProperty returns it boxed as a bool,
		/// or null if the column is DBNull.
		/// </summary>
		public virtual bool AcceptAssignment
		{
			get
			{
				return base.GetRowValue<bool>("AcceptAssignment", true);
			}
			set
			{
				base.SetRowValue<bool>("AcceptAssignment", value, true);
			}
		}

		/// <summary>
		/// This flag is stored in its own column and is left unchanged when AcceptAssignment
		/// changes.
		/// </summary>
		public virtual bool AcceptAssignmentLabOnly
		{
			get
			{
				return base.GetRowValue<bool>("AcceptAssignmentLabOnly", true);
			}
			set
			{
				base.SetRowValue<bool>("AcceptAssignmentLabOnly", value, true);
			}
		}

		/// <summary>
		/// Like the other defaulted flags, this column must be non-DBNull for IsComplete to return
		/// true.
		/// </summary>
		public virtual bool IsEPrescribingIncentive
		{
			get
			{
				return base.GetRowValue<bool>("IsEPrescribingIncentive", true);
			}
			set
			{
				base.SetRowValue<bool>("IsEPrescribingIncentive", value, true);
			}
		}

		/// <summary>
		/// The text is stored and returned as given. Nothing in this class parses it or checks it
		/// against member IDs.
		/// </summary>
		public virtual string MemberIDFormat
		{
			get
			{
				return (String)base.GetRowValue<String>("MemberIDFormat");
			}
			set
			{
				base.SetRowValue<String>("MemberIDFormat", value, false);
			}
		}

		/// <summary>
		/// Same handling as MemberIDFormat: a null passed through SetProperty clears the column,
		/// and IsDBNullValue then reports true for it.
		/// </summary>
		public virtual string GroupIDFormat
		{
			get
			{
				return (String)base.GetRowValue<String>("GroupIDFormat");
			}
			set
			{
				base.SetRowValue<String>("GroupIDFormat", value, false);
			}
		}

		/// <summary>
		/// ReimbursementRule and its Preferred form resolve this key against ListReimbursementRule
		/// through the target's ReimbursementRuleUid.
		/// </summary>
		public virtual System.Guid ReimbursementRuleUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("ReimbursementRuleUid");
			}
			set
			{
				base.SetRowValue<Guid>("ReimbursementRuleUid", value, false);
			}
		}

		/// <summary>
		/// PrmRuleGroup reads this key and casts the GetRelatedObject result to ListPrmRuleGroup.
		/// </summary>
		public virtual System.Guid PrmRuleGroupUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("PrmRuleGroupUid");
			}
			set
			{
				base.SetRowValue<Guid>("PrmRuleGroupUid", value, false);
			}
		}

		/// <summary>
		/// ScrubProfile and ScrubProfilePreferred read this key. Its relation is the last to-one
		/// lookup registered in the constructor.
		/// </summary>
		public virtual System.Guid ScrubProfileUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("ScrubProfileUid");
			}
			set
			{
				base.SetRowValue<Guid>("ScrubProfileUid", value, false);
			}
		}

		/// <summary>
		/// AutoWriteoffCreditType resolves this key against ListCreditType, whose key column,
		/// CreditTypeUid, has a different name from this one.
		/// </summary>
		public virtual System.Guid AutoWriteoffCreditTypeUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("AutoWriteoffCreditTypeUid");
			}
			set
			{
				base.SetRowValue<Guid>("AutoWriteoffCreditTypeUid", value, false);
			}
		}

		/// <summary>
		/// CodeValidationCarrierMap reads this key. The foreign key column and the target key
		/// column share the name CodeValidationCarrierMapUid.
		/// </summary>
		public virtual System.Guid CodeValidationCarrierMapUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("CodeValidationCarrierMapUid");
			}
			set
			{
				base.SetRowValue<Guid>("CodeValidationCarrierMapUid", value, false);
			}
		}

		/// <summary>
		/// Free text: GetProperty returns null for DBNull and the stored string otherwise.
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return (String)base.GetRowValue<String>("Notes");
			}
			set
			{
				base.SetRowValue<String>("Notes", value, false);
			}
		}

		/// <summary>
		/// This is one of three clearing-house keys on this row, all resolved against
		/// ListClaimClearingHouse through its ClaimClearingHouseUid column.
		/// </summary>
		public virtual System.Guid EligibilityClearingHouseUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("EligibilityClearingHouseUid");
			}
			set
			{
				base.SetRowValue<Guid>("EligibilityClearingHouseUid", value, false);
			}
		}

		/// <summary>
		/// EligibilityPayer reads this key, which names a ListElectronicPayer row just as
		/// ElectronicPayerUid does.
		/// </summary>
		public virtual System.Guid EligibilityPayerUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("EligibilityPayerUid");
			}
			set
			{
				base.SetRowValue<Guid>("EligibilityPayerUid", value, false);
			}
		}

		/// <summary>
		/// Defaults to false on new rows and is required by IsComplete.
		/// </summary>
		public virtual bool MapToPayerTypeCode
		{
			get
			{
				return base.GetRowValue<bool>("MapToPayerTypeCode", true);
			}
			set
			{
				base.SetRowValue<bool>("MapToPayerTypeCode", value, true);
			}
		}

		/// <summary>
		/// Defaults to false on new rows. SetProperty converts strings such as True or False with
		/// Convert.ChangeType before calling this setter.
		/// </summary>
		public virtual bool ReferralRequired
		{
			get
			{
				return base.GetRowValue<bool>("ReferralRequired", true);
			}
			set
			{
				base.SetRowValue<bool>("ReferralRequired", value, true);
			}
		}

		/// <summary>
		/// AlternateInsurancePlan resolves this key against InsurancePlan through the target's
		/// InsurancePlanUid.
		/// </summary>
		public virtual System.Guid AlternateInsurancePlanUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("AlternateInsurancePlanUid");
			}
			set
			{
				base.SetRowValue<Guid>("AlternateInsurancePlanUid", value, false);
			}
		}

		/// <summary>
		/// EnrollmentClearingHouse reads this key. The relation and the property share this name
		/// without the Uid suffix.
		/// </summary>
		public virtual System.Guid EnrollmentClearingHouseUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("EnrollmentClearingHouseUid");
			}
			set
			{
				base.SetRowValue<Guid>("EnrollmentClearingHouseUid", value, false);
			}
		}

		/// <summary>
		/// DemographicsClearingHouse reads this key and returns null only while the column is
		/// DBNull.
		/// </summary>
		public virtual System.Guid DemographicsClearingHouseUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("DemographicsClearingHouseUid");
			}
			set
			{
				base.SetRowValue<Guid>("DemographicsClearingHouseUid", value, false);
			}
		}

		/// <summary>
		/// The English and Spanish template keys are independent columns, and setting one leaves
		/// the other untouched.
		/// </summary>
		public virtual System.Guid EnglishFormattingTemplateUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("EnglishFormattingTemplateUid");
			}
			set
			{
				base.SetRowValue<Guid>("EnglishFormattingTemplateUid", value, false);
			}
		}

		/// <summary>
		/// The Spanish template key is resolved against ListFormattingTemplate through the same
		/// target key, FormattingTemplateUid, as the English one.
		/// </summary>
		public virtual System.Guid SpanishFormattingTemplateUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("SpanishFormattingTemplateUid");
			}
			set
			{
				base.SetRowValue<Guid>("SpanishFormattingTemplateUid", value, false);
			}
		}

		/// <summary>
		/// RequiresABNChecking defaults to false on new rows and is required by IsComplete.
		/// </summary>
		public virtual bool RequiresABNChecking
		{
			get
			{
				return base.GetRowValue<bool>("RequiresABNChecking", true);
			}
			set
			{
				base.SetRowValue<bool>("RequiresABNChecking", value, true);
			}
		}

		/// <summary>
		/// The value is exposed in local time but stored in UTC. See the conversions in the getter
		/// and setter.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// For example, with a local offset of minus five hours, a stored 14:00 of UTC or
				// unspecified kind comes back as 09:00. ToLocalTime returns a value of Local kind
				// unchanged.
				DateTime tmp = base.GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unchanged, so an unset date keeps its
				// sentinel value and is never shifted by the local time zone offset. Any other
				// stored value is read as UTC and returned in local time.
				if (tmp == DateTime.MinValue) return tmp;
				else return tmp.ToLocalTime();
			}
			// For example, writing 09:00 local at an offset of minus five hours stores 14:00.
			// ToUniversalTime leaves a value of Utc kind as given and treats an Unspecified one as
			// local.
			set
			{
				// The stored column holds UTC. A value other than DateTime.MinValue is converted
				// with ToUniversalTime before it is written, and MinValue is written as is so the
				// sentinel survives a round trip.
				DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// The third argument here is true, as it is for every non-nullable boolean column
				// in this class. Reference and text columns pass false.
				base.SetRowValue<DateTime>("LastModifiedDate", 
					(v == DateTime.MinValue) ? v : v.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// No code in this class fills LastModifiedByUid, including the constructor defaults, and
		/// no relation is registered for it.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("LastModifiedByUid");
			}
			set
			{
				base.SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Free text, with the same DBNull handling in GetProperty and SetProperty as the other
		/// text columns.
		/// </summary>
		public virtual string OrderDefaults
		{
			get
			{
				return (String)base.GetRowValue<String>("OrderDefaults");
			}
			set
			{
				base.SetRowValue<String>("OrderDefaults", value, false);
			}
		}

		/// <summary>
		/// The setter stores the DateTime held by the NeoDate rather than the NeoDate object
		/// itself.
		/// </summary>
		public virtual NeoDate ICD10Date
		{
			// GetProperty checks the column for DBNull before it calls this getter, so through
			// GetProperty a DBNull column yields null.
			get
			{
				return (NeoDate)base.GetRowValue<NeoDate>("ICD10Date");
			}
			set
			{
				base.SetRowValue<NeoDate>("ICD10Date", ((NeoDate)value).DateTime, false);
			}
		}

		/// <summary>
		/// Same storage pattern as ICD10Date: the setter writes the DateTime held by the NeoDate,
		/// and SetProperty first builds a NeoDate from any non-null value.
		/// </summary>
		public virtual NeoDate EM2021Date
		{
			get
			{
				return (NeoDate)base.GetRowValue<NeoDate>("EM2021Date");
			}
			set
			{
				base.SetRowValue<NeoDate>("EM2021Date", ((NeoDate)value).DateTime, false);
			}
		}

		/// <summary>
		/// ClaimStatusPayer resolves this key against ListClaimStatusPayer.
		/// </summary>
		public virtual System.Guid ClaimStatusPayerUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("ClaimStatusPayerUid");
			}
			set
			{
				base.SetRowValue<Guid>("ClaimStatusPayerUid", value, false);
			}
		}

		/// <summary>
		/// This is one of three ListClaimFormat keys on this row, alongside
		/// ElectronicClaimFormatUid and PaperClaimFormatUid.
		/// </summary>
		public virtual System.Guid Eligibility_ListClaimFormatUid
		{
			get
			{
				return (Guid)base.GetRowValue<Guid>("Eligibility_ListClaimFormatUid");
			}
			set
			{
				base.SetRowValue<Guid>("Eligibility_ListClaimFormatUid", value, false);
			}
		}

		/// <summary>
		/// Defaults to false on new rows and is checked by IsComplete.
		/// </summary>
		public virtual bool EligibleCCM_CPO
		{
			get
			{
				return base.GetRowValue<bool>("EligibleCCM_CPO", true);
			}
			set
			{
				base.SetRowValue<bool>("EligibleCCM_CPO", value, true);
			}
		}

		/// <summary>
		/// This is the last column IsComplete checks and the last case in IsDBNullValue,
		/// GetProperty and SetProperty.
		/// </summary>
		public virtual bool EligibleAPCM
		{
			get
			{
				return base.GetRowValue<bool>("EligibleAPCM", true);
			}
			set
			{
				base.SetRowValue<bool>("EligibleAPCM", value, true);
			}
		}
 
		#endregion 
		
		#region Related Entity Properties
		
		public virtual ListClaimClearingHouse DemographicsClearingHouse
		{
			get
			{
				// Only the key read is done under the read lock. The lookup through
				// GetRelatedObject runs after the lock has been released. A DBNull key gives null
				// without any lookup.
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["DemographicsClearingHouseUid"]);
				// Only DBNull counts as no link. Any other stored key, whatever its value, is
				// handed to GetRelatedObject.
				if (tmp != DBNull.Value)
					return (ListClaimClearingHouse)this.GetRelatedObject("ListClaimClearingHouse", tmp);
				else return null;
			}
			set
			{
				// The second argument is the foreign key column on this row and the third is the
				// key column on the target. Several properties share a target key name, for
				// example three clearing-house links all use ClaimClearingHouseUid.
				base.SetRelatedObject(value, "DemographicsClearingHouseUid", "ClaimClearingHouseUid");
			}
		}

		/// <summary>
		/// This is the same link as DemographicsClearingHouse, but the object is fetched with
		/// FromTableCacheFirst and the whole fetch happens inside the read lock. Every "Preferred"
		/// property below follows this pattern.
		/// </summary>
		public virtual ListClaimClearingHouse DemographicsClearingHousePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["DemographicsClearingHouseUid"];
					// GetObjectFromTable receives the raw key object and LoadRules.Preferred.
					// Because the call is generic in the target type, no cast is needed.
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListClaimClearingHouse>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "DemographicsClearingHouseUid", "ClaimClearingHouseUid");
			}
		}
		
		/// <summary>
		/// This uses the same two-step read as DemographicsClearingHouse, on
		/// EnrollmentClearingHouseUid.
		/// </summary>
		public virtual ListClaimClearingHouse EnrollmentClearingHouse
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["EnrollmentClearingHouseUid"]);
				if (tmp != DBNull.Value)
					return (ListClaimClearingHouse)this.GetRelatedObject("ListClaimClearingHouse", tmp);
				else return null;
			}
			set
			{
				// Fills EnrollmentClearingHouseUid from the target's ClaimClearingHouseUid, the
				// same target key the other clearing-house setters use.
				base.SetRelatedObject(value, "EnrollmentClearingHouseUid", "ClaimClearingHouseUid");
			}
		}

		/// <summary>
		/// Returns null without a fetch when EnrollmentClearingHouseUid is DBNull, and otherwise
		/// fetches inside the read lock.
		/// </summary>
		public virtual ListClaimClearingHouse EnrollmentClearingHousePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["EnrollmentClearingHouseUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListClaimClearingHouse>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "EnrollmentClearingHouseUid", "ClaimClearingHouseUid");
			}
		}
		
		/// <summary>
		/// AmountAllowedFeeSchedule and FeeSchedule both pass the entity name FeeSchedule to
		/// GetRelatedObject, and only the key column they read differs.
		/// </summary>
		public virtual FeeSchedule AmountAllowedFeeSchedule
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["AmountAllowedFeeScheduleUid"]);
				if (tmp != DBNull.Value)
					return (FeeSchedule)this.GetRelatedObject("FeeSchedule", tmp);
				else return null;
			}
			set
			{
				// Writes AmountAllowedFeeScheduleUid from the target's FeeScheduleUid and leaves
				// this row's FeeScheduleUid untouched.
				base.SetRelatedObject(value, "AmountAllowedFeeScheduleUid", "FeeScheduleUid");
			}
		}

		/// <summary>
		/// Preferred form of AmountAllowedFeeSchedule: it reads AmountAllowedFeeScheduleUid inside
		/// the lock and loads the FeeSchedule with LoadRules.Preferred.
		/// </summary>
		public virtual FeeSchedule AmountAllowedFeeSchedulePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["AmountAllowedFeeScheduleUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<FeeSchedule>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "AmountAllowedFeeScheduleUid", "FeeScheduleUid");
			}
		}
		
		/// <summary>
		/// Corporation is the one to-one link registered with an ObjectRelationBase and
		/// Rule.Cascade, yet this getter resolves it the same way as the lookups registered by name
		/// only.
		/// </summary>
		public virtual Corporation Corporation
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["CorporationUid"]);
				// The DBNull branch can only be taken on a row that IsComplete rejects, since
				// IsComplete requires this column.
				if (tmp != DBNull.Value)
					return (Corporation)this.GetRelatedObject("Corporation", tmp);
				else return null;
			}
			set
			{
				// Both arguments name CorporationUid: the first is this row's column and the
				// second is the target's key column.
				base.SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}

		/// <summary>
		/// Reads CorporationUid inside the lock and fetches with LoadRules.Preferred, returning
		/// null without a fetch when the column is DBNull.
		/// </summary>
		public virtual Corporation CorporationPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["CorporationUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<Corporation>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}
		
		/// <summary>
		/// ElectronicClaimFormat, PaperClaimFormat and Eligibility_ListClaimFormat all resolve
		/// against ListClaimFormat through separate foreign key columns.
		/// </summary>
		public virtual ListClaimFormat ElectronicClaimFormat
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["ElectronicClaimFormatUid"]);
				if (tmp != DBNull.Value)
					return (ListClaimFormat)this.GetRelatedObject("ListClaimFormat", tmp);
				else return null;
			}
			set
			{
				// Writes ElectronicClaimFormatUid from the target's ClaimFormatUid.
				base.SetRelatedObject(value, "ElectronicClaimFormatUid", "ClaimFormatUid");
			}
		}

		public virtual ListClaimFormat ElectronicClaimFormatPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["ElectronicClaimFormatUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListClaimFormat>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "ElectronicClaimFormatUid", "ClaimFormatUid");
			}
		}
		
		/// <summary>
		/// Eligibility_ListClaimFormat keeps its underscore in the property name, the relation name
		/// and the key column, and GetProperty and SetProperty use the same spelling.
		/// </summary>
		public virtual ListClaimFormat Eligibility_ListClaimFormat
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["Eligibility_ListClaimFormatUid"]);
				if (tmp != DBNull.Value)
					return (ListClaimFormat)this.GetRelatedObject("ListClaimFormat", tmp);
				else return null;
			}
			set
			{
				// Writes Eligibility_ListClaimFormatUid from the target's ClaimFormatUid, leaving
				// the electronic and paper format keys untouched.
				base.SetRelatedObject(value, "Eligibility_ListClaimFormatUid", "ClaimFormatUid");
			}
		}

		public virtual ListClaimFormat Eligibility_ListClaimFormatPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["Eligibility_ListClaimFormatUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListClaimFormat>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "Eligibility_ListClaimFormatUid", "ClaimFormatUid");
			}
		}
		
		/// <summary>
		/// Reads FeeScheduleUid, which is separate from AmountAllowedFeeScheduleUid even though
		/// both results are cast to FeeSchedule.
		/// </summary>
		public virtual FeeSchedule FeeSchedule
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["FeeScheduleUid"]);
				if (tmp != DBNull.Value)
					return (FeeSchedule)this.GetRelatedObject("FeeSchedule", tmp);
				else return null;
			}
			set
			{
				// The foreign key and the target key share the name FeeScheduleUid, and the first
				// argument names this row's column.
				base.SetRelatedObject(value, "FeeScheduleUid", "FeeScheduleUid");
			}
		}

		public virtual FeeSchedule FeeSchedulePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["FeeScheduleUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<FeeSchedule>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "FeeScheduleUid", "FeeScheduleUid");
			}
		}
		
		/// <summary>
		/// The result is cast to InsurancePlan, the type the InsurancePlanInsuranceCarrier
		/// collection also holds, but this link is a single key on this row.
		/// </summary>
		public virtual InsurancePlan AlternateInsurancePlan
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["AlternateInsurancePlanUid"]);
				if (tmp != DBNull.Value)
					return (InsurancePlan)this.GetRelatedObject("InsurancePlan", tmp);
				else return null;
			}
			set
			{
				base.SetRelatedObject(value, "AlternateInsurancePlanUid", "InsurancePlanUid");
			}
		}

		public virtual InsurancePlan AlternateInsurancePlanPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["AlternateInsurancePlanUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<InsurancePlan>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "AlternateInsurancePlanUid", "InsurancePlanUid");
			}
		}
		
		/// <summary>
		/// GetRelatedObject receives ListAccountType, while the constructor registered the relation
		/// as AccountType.
		/// </summary>
		public virtual ListAccountType AccountType
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["AccountTypeUid"]);
				if (tmp != DBNull.Value)
					return (ListAccountType)this.GetRelatedObject("ListAccountType", tmp);
				else return null;
			}
			set
			{
				base.SetRelatedObject(value, "AccountTypeUid", "AccountTypeUid");
			}
		}

		public virtual ListAccountType AccountTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["AccountTypeUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListAccountType>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "AccountTypeUid", "AccountTypeUid");
			}
		}
		
		/// <summary>
		/// This is the third clearing-house lookup. It reads EligibilityClearingHouseUid and casts
		/// to ListClaimClearingHouse.
		/// </summary>
		public virtual ListClaimClearingHouse EligibilityClearingHouse
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["EligibilityClearingHouseUid"]);
				if (tmp != DBNull.Value)
					return (ListClaimClearingHouse)this.GetRelatedObject("ListClaimClearingHouse", tmp);
				else return null;
			}
			set
			{
				// Fills EligibilityClearingHouseUid from the target's ClaimClearingHouseUid.
				base.SetRelatedObject(value, "EligibilityClearingHouseUid", "ClaimClearingHouseUid");
			}
		}

		public virtual ListClaimClearingHouse EligibilityClearingHousePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["EligibilityClearingHouseUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListClaimClearingHouse>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "EligibilityClearingHouseUid", "ClaimClearingHouseUid");
			}
		}
		
		/// <summary>
		/// Reads ClaimStatusPayerUid under the read lock and resolves it as ListClaimStatusPayer
		/// after the lock is released.
		/// </summary>
		public virtual ListClaimStatusPayer ClaimStatusPayer
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["ClaimStatusPayerUid"]);
				if (tmp != DBNull.Value)
					return (ListClaimStatusPayer)this.GetRelatedObject("ListClaimStatusPayer", tmp);
				else return null;
			}
			set
			{
				base.SetRelatedObject(value, "ClaimStatusPayerUid", "ClaimStatusPayerUid");
			}
		}

		public virtual ListClaimStatusPayer ClaimStatusPayerPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["ClaimStatusPayerUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListClaimStatusPayer>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "ClaimStatusPayerUid", "ClaimStatusPayerUid");
			}
		}
		
		/// <summary>
		/// Reads CodeValidationCarrierMapUid and resolves it as ListCodeValidationCarrierMap.
		/// </summary>
		public virtual ListCodeValidationCarrierMap CodeValidationCarrierMap
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["CodeValidationCarrierMapUid"]);
				if (tmp != DBNull.Value)
					return (ListCodeValidationCarrierMap)this.GetRelatedObject("ListCodeValidationCarrierMap", tmp);
				else return null;
			}
			set
			{
				base.SetRelatedObject(value, "CodeValidationCarrierMapUid", "CodeValidationCarrierMapUid");
			}
		}

		public virtual ListCodeValidationCarrierMap CodeValidationCarrierMapPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["CodeValidationCarrierMapUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListCodeValidationCarrierMap>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "CodeValidationCarrierMapUid", "CodeValidationCarrierMapUid");
			}
		}
		
		/// <summary>
		/// The result is cast to ListCreditType, and the setter maps AutoWriteoffCreditTypeUid to
		/// the target's CreditTypeUid.
		/// </summary>
		public virtual ListCreditType AutoWriteoffCreditType
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["AutoWriteoffCreditTypeUid"]);
				if (tmp != DBNull.Value)
					return (ListCreditType)this.GetRelatedObject("ListCreditType", tmp);
				else return null;
			}
			set
			{
				base.SetRelatedObject(value, "AutoWriteoffCreditTypeUid", "CreditTypeUid");
			}
		}

		public virtual ListCreditType AutoWriteoffCreditTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["AutoWriteoffCreditTypeUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListCreditType>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "AutoWriteoffCreditTypeUid", "CreditTypeUid");
			}
		}
		
		/// <summary>
		/// Reads ElectronicPayerUid and resolves it as ListElectronicPayer, the same target
		/// EligibilityPayer uses.
		/// </summary>
		public virtual ListElectronicPayer ElectronicPayer
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["ElectronicPayerUid"]);
				if (tmp != DBNull.Value)
					return (ListElectronicPayer)this.GetRelatedObject("ListElectronicPayer", tmp);
				else return null;
			}
			set
			{
				base.SetRelatedObject(value, "ElectronicPayerUid", "ElectronicPayerUid");
			}
		}

		public virtual ListElectronicPayer ElectronicPayerPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["ElectronicPayerUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListElectronicPayer>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "ElectronicPayerUid", "ElectronicPayerUid");
			}
		}
		
		/// <summary>
		/// EligibilityPayer points to the same ListElectronicPayer table as ElectronicPayer but is
		/// stored in its own column.
		/// </summary>
		public virtual ListElectronicPayer EligibilityPayer
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["EligibilityPayerUid"]);
				if (tmp != DBNull.Value)
					return (ListElectronicPayer)this.GetRelatedObject("ListElectronicPayer", tmp);
				else return null;
			}
			set
			{
				// Fills EligibilityPayerUid from the target's ElectronicPayerUid, the same target
				// key that ElectronicPayer uses.
				base.SetRelatedObject(value, "EligibilityPayerUid", "ElectronicPayerUid");
			}
		}

		public virtual ListElectronicPayer EligibilityPayerPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["EligibilityPayerUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListElectronicPayer>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "EligibilityPayerUid", "ElectronicPayerUid");
			}
		}
		
		/// <summary>
		/// Reads EnglishFormattingTemplateUid and resolves it as ListFormattingTemplate.
		/// </summary>
		public virtual ListFormattingTemplate EnglishFormattingTemplate
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["EnglishFormattingTemplateUid"]);
				if (tmp != DBNull.Value)
					return (ListFormattingTemplate)this.GetRelatedObject("ListFormattingTemplate", tmp);
				else return null;
			}
			set
			{
				// Writes EnglishFormattingTemplateUid from the target's FormattingTemplateUid,
				// leaving the Spanish key untouched.
				base.SetRelatedObject(value, "EnglishFormattingTemplateUid", "FormattingTemplateUid");
			}
		}

		public virtual ListFormattingTemplate EnglishFormattingTemplatePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["EnglishFormattingTemplateUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListFormattingTemplate>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "EnglishFormattingTemplateUid", "FormattingTemplateUid");
			}
		}
		
		/// <summary>
		/// Reads SpanishFormattingTemplateUid and resolves it as ListFormattingTemplate,
		/// independently of the English template.
		/// </summary>
		public virtual ListFormattingTemplate SpanishFormattingTemplate
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["SpanishFormattingTemplateUid"]);
				if (tmp != DBNull.Value)
					return (ListFormattingTemplate)this.GetRelatedObject("ListFormattingTemplate", tmp);
				else return null;
			}
			set
			{
				base.SetRelatedObject(value, "SpanishFormattingTemplateUid", "FormattingTemplateUid");
			}
		}

		public virtual ListFormattingTemplate SpanishFormattingTemplatePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["SpanishFormattingTemplateUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListFormattingTemplate>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "SpanishFormattingTemplateUid", "FormattingTemplateUid");
			}
		}
		
		/// <summary>
		/// Reads PQRIGroupUid and resolves it as ListPQRIGroup, whose key column has the same name.
		/// </summary>
		public virtual ListPQRIGroup PQRIGroup
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["PQRIGroupUid"]);
				if (tmp != DBNull.Value)
					return (ListPQRIGroup)this.GetRelatedObject("ListPQRIGroup", tmp);
				else return null;
			}
			set
			{
				base.SetRelatedObject(value, "PQRIGroupUid", "PQRIGroupUid");
			}
		}

		public virtual ListPQRIGroup PQRIGroupPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["PQRIGroupUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListPQRIGroup>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "PQRIGroupUid", "PQRIGroupUid");
			}
		}
		
		/// <summary>
		/// Reads PrmRuleGroupUid and resolves it as ListPrmRuleGroup.
		/// </summary>
		public virtual ListPrmRuleGroup PrmRuleGroup
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["PrmRuleGroupUid"]);
				if (tmp != DBNull.Value)
					return (ListPrmRuleGroup)this.GetRelatedObject("ListPrmRuleGroup", tmp);
				else return null;
			}
			set
			{
				base.SetRelatedObject(value, "PrmRuleGroupUid", "PrmRuleGroupUid");
			}
		}

		public virtual ListPrmRuleGroup PrmRuleGroupPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["PrmRuleGroupUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListPrmRuleGroup>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "PrmRuleGroupUid", "PrmRuleGroupUid");
			}
		}
		
		/// <summary>
		/// Reads ReimbursementRuleUid and resolves it as ListReimbursementRule.
		/// </summary>
		public virtual ListReimbursementRule ReimbursementRule
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["ReimbursementRuleUid"]);
				if (tmp != DBNull.Value)
					return (ListReimbursementRule)this.GetRelatedObject("ListReimbursementRule", tmp);
				else return null;
			}
			set
			{
				base.SetRelatedObject(value, "ReimbursementRuleUid", "ReimbursementRuleUid");
			}
		}

		public virtual ListReimbursementRule ReimbursementRulePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["ReimbursementRuleUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListReimbursementRule>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "ReimbursementRuleUid", "ReimbursementRuleUid");
			}
		}
		
		/// <summary>
		/// This is the paper counterpart of ElectronicClaimFormat. It reads PaperClaimFormatUid and
		/// resolves it as ListClaimFormat.
		/// </summary>
		public virtual ListClaimFormat PaperClaimFormat
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["PaperClaimFormatUid"]);
				if (tmp != DBNull.Value)
					return (ListClaimFormat)this.GetRelatedObject("ListClaimFormat", tmp);
				else return null;
			}
			set
			{
				// Writes PaperClaimFormatUid from the target's ClaimFormatUid.
				base.SetRelatedObject(value, "PaperClaimFormatUid", "ClaimFormatUid");
			}
		}

		public virtual ListClaimFormat PaperClaimFormatPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["PaperClaimFormatUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListClaimFormat>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "PaperClaimFormatUid", "ClaimFormatUid");
			}
		}
		
		/// <summary>
		/// Reads ScrubProfileUid and resolves it as ListScrubProfile.
		/// </summary>
		public virtual ListScrubProfile ScrubProfile
		{
			get
			{
				var tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => base.Row["ScrubProfileUid"]);
				if (tmp != DBNull.Value)
					return (ListScrubProfile)this.GetRelatedObject("ListScrubProfile", tmp);
				else return null;
			}
			set
			{
				base.SetRelatedObject(value, "ScrubProfileUid", "ScrubProfileUid");
			}
		}

		/// <summary>
		/// ScrubProfilePreferred is the last Preferred property, built on the same in-lock fetch
		/// with LoadRules.Preferred.
		/// </summary>
		public virtual ListScrubProfile ScrubProfilePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var tmp = base.Row["ScrubProfileUid"];
					if (tmp != DBNull.Value) 
						return this.Context.GetObjectFromTable<ListScrubProfile>(tmp, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					else return null;
				});
			}
			set
			{
				base.SetRelatedObject(value, "ScrubProfileUid", "ScrubProfileUid");
			}
		}

		#endregion
		
		#region Related Entities
		
		/// <summary>
		/// The child relation collections are created once in the constructor and never replaced,
		/// so each getter always returns the same instance.
		/// </summary>
		private readonly AR_LedgerDetailRelation _AR_LedgerDetailInsurancePayer;
		public AR_LedgerDetailRelation AR_LedgerDetailInsurancePayer
		{
			get { return _AR_LedgerDetailInsurancePayer; }
		}

		private readonly GarvivexAccountResponsiblePartyRelation _GarvivexAccountResponsiblePartySFCorporation;
		public GarvivexAccountResponsiblePartyRelation GarvivexAccountResponsiblePartySFCorporation
		{
			get { return _GarvivexAccountResponsiblePartySFCorporation; }
		}

		private readonly GarvivexAccountResponsiblePartySFHistoryRelation _GarvivexAccountResponsiblePartySFHistorySFCorporation;
		public GarvivexAccountResponsiblePartySFHistoryRelation GarvivexAccountResponsiblePartySFHistorySFCorporation
		{
			get { return _GarvivexAccountResponsiblePartySFHistorySFCorporation; }
		}

		private readonly GarvivexListSystemDefaultRelation _GarvivexListSystemDefaultSFCorporation;
		public GarvivexListSystemDefaultRelation GarvivexListSystemDefaultSFCorporation
		{
			get { return _GarvivexListSystemDefaultSFCorporation; }
		}

		private readonly DepositRelation _DepositWhoPaidInsuranceCarrier;
		public DepositRelation DepositWhoPaidInsuranceCarrier
		{
			get { return _DepositWhoPaidInsuranceCarrier; }
		}

		/// <summary>
		/// ERATransactionSetDepositRelation is a different relation type from DepositRelation, so
		/// this collection is kept apart from DepositWhoPaidInsuranceCarrier.
		/// </summary>
		private readonly ERATransactionSetDepositRelation _ERATransactionSetDepositPayer;
		public ERATransactionSetDepositRelation ERATransactionSetDepositPayer
		{
			get { return _ERATransactionSetDepositPayer; }
		}

		/// <summary>
		/// The field and property keep the lower-case start of the relation name used in the
		/// constructor.
		/// </summary>
		private readonly eReportRowsRelation _eReportRowsInsuranceCarrier;
		public eReportRowsRelation eReportRowsInsuranceCarrier
		{
			get { return _eReportRowsInsuranceCarrier; }
		}

		private readonly InsurancePlanRelation _InsurancePlanInsuranceCarrier;
		public InsurancePlanRelation InsurancePlanInsuranceCarrier
		{
			get { return _InsurancePlanInsuranceCarrier; }
		}

		private readonly RelInsuranceCarrierProviderExclusionRelation _RelInsuranceCarrierProviderExclusionCorporation;
		public RelInsuranceCarrierProviderExclusionRelation RelInsuranceCarrierProviderExclusionCorporation
		{
			get { return _RelInsuranceCarrierProviderExclusionCorporation; }
		}

		/// <summary>
		/// The view relations are exposed through the same readonly pattern as the table relations.
		/// </summary>
		private readonly ViewPrimaryInsuranceRelation _ViewPrimaryInsuranceInsuranceCarrier;
		public ViewPrimaryInsuranceRelation ViewPrimaryInsuranceInsuranceCarrier
		{
			get { return _ViewPrimaryInsuranceInsuranceCarrier; }
		}

		private readonly ViewPayerCreditRelation _ViewPayerCreditInsurancePayer;
		public ViewPayerCreditRelation ViewPayerCreditInsurancePayer
		{
			get { return _ViewPayerCreditInsurancePayer; }
		}
 
		#endregion
		
		#region Overrides
		
        /// <summary>
        /// Reports whether the underlying column for a property name currently holds DBNull.
        /// </summary>
        public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// The column names match the property names one to one, and the whole check runs
				// under the table read lock. An unknown name returns false rather than throwing,
				// so a misspelt name reads as "has a value".
				switch (propName)
				{
					// A true result here also means IsComplete is false, since CorporationUid is
					// one of the columns it requires.
					case "CorporationUid": return base.Row["CorporationUid"] == DBNull.Value;
					case "Inactive": return base.Row["Inactive"] == DBNull.Value;
					case "ExternalID": return base.Row["ExternalID"] == DBNull.Value;
					case "UseProviderFeeSchedule": return base.Row["UseProviderFeeSchedule"] == DBNull.Value;
					case "ERAPayerID": return base.Row["ERAPayerID"] == DBNull.Value;
					case "FeeScheduleUid": return base.Row["FeeScheduleUid"] == DBNull.Value;
					case "AmountAllowedFeeScheduleUid": return base.Row["AmountAllowedFeeScheduleUid"] == DBNull.Value;
					case "NoNetwork": return base.Row["NoNetwork"] == DBNull.Value;
					case "PaperClaimFormatUid": return base.Row["PaperClaimFormatUid"] == DBNull.Value;
					case "ElectronicClaimFormatUid": return base.Row["ElectronicClaimFormatUid"] == DBNull.Value;
					case "PaperClaimDefaultOptionUid": return base.Row["PaperClaimDefaultOptionUid"] == DBNull.Value;
					case "ElectronicPayerUid": return base.Row["ElectronicPayerUid"] == DBNull.Value;
					case "AccountTypeUid": return base.Row["AccountTypeUid"] == DBNull.Value;
					case "PQRIGroupUid": return base.Row["PQRIGroupUid"] == DBNull.Value;
					case "AcceptAssignment": return base.Row["AcceptAssignment"] == DBNull.Value;
					case "AcceptAssignmentLabOnly": return base.Row["AcceptAssignmentLabOnly"] == DBNull.Value;
					case "IsEPrescribingIncentive": return base.Row["IsEPrescribingIncentive"] == DBNull.Value;
					case "MemberIDFormat": return base.Row["MemberIDFormat"] == DBNull.Value;
					case "GroupIDFormat": return base.Row["GroupIDFormat"] == DBNull.Value;
					case "ReimbursementRuleUid": return base.Row["ReimbursementRuleUid"] == DBNull.Value;
					case "PrmRuleGroupUid": return base.Row["PrmRuleGroupUid"] == DBNull.Value;
					case "ScrubProfileUid": return base.Row["ScrubProfileUid"] == DBNull.Value;
					case "AutoWriteoffCreditTypeUid": return base.Row["AutoWriteoffCreditTypeUid"] == DBNull.Value;
					case "CodeValidationCarrierMapUid": return base.Row["CodeValidationCarrierMapUid"] == DBNull.Value;
					case "Notes": return base.Row["Notes"] == DBNull.Value;
					case "EligibilityClearingHouseUid": return base.Row["EligibilityClearingHouseUid"] == DBNull.Value;
					case "EligibilityPayerUid": return base.Row["EligibilityPayerUid"] == DBNull.Value;
					case "MapToPayerTypeCode": return base.Row["MapToPayerTypeCode"] == DBNull.Value;
					case "ReferralRequired": return base.Row["ReferralRequired"] == DBNull.Value;
					case "AlternateInsurancePlanUid": return base.Row["AlternateInsurancePlanUid"] == DBNull.Value;
					case "EnrollmentClearingHouseUid": return base.Row["EnrollmentClearingHouseUid"] == DBNull.Value;
					case "DemographicsClearingHouseUid": return base.Row["DemographicsClearingHouseUid"] == DBNull.Value;
					case "EnglishFormattingTemplateUid": return base.Row["EnglishFormattingTemplateUid"] == DBNull.Value;
					case "SpanishFormattingTemplateUid": return base.Row["SpanishFormattingTemplateUid"] == DBNull.Value;
					case "RequiresABNChecking": return base.Row["RequiresABNChecking"] == DBNull.Value;
					// This tests the raw column, so the MinValue handling in the LastModifiedDate
					// getter plays no part here.
					case "LastModifiedDate": return base.Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return base.Row["LastModifiedByUid"] == DBNull.Value;
					case "OrderDefaults": return base.Row["OrderDefaults"] == DBNull.Value;
					// The two NeoDate columns are tested on the raw row value, before any NeoDate
					// is built.
					case "ICD10Date": return base.Row["ICD10Date"] == DBNull.Value;
					case "EM2021Date": return base.Row["EM2021Date"] == DBNull.Value;
					case "ClaimStatusPayerUid": return base.Row["ClaimStatusPayerUid"] == DBNull.Value;
					case "Eligibility_ListClaimFormatUid": return base.Row["Eligibility_ListClaimFormatUid"] == DBNull.Value;
					case "EligibleCCM_CPO": return base.Row["EligibleCCM_CPO"] == DBNull.Value;
					case "EligibleAPCM": return base.Row["EligibleAPCM"] == DBNull.Value;
					default: return false;
				}
			});
		}

        public override bool IsComplete
        {
            // Reads base.Row directly, without the table read lock that IsDBNullValue takes.
            // Clearing any one required flag through SetProperty with null, NoNetwork for example,
            // turns the result back to false.
            get 
            {
				// This checks exactly the non-nullable columns. Eleven of them are the ones the
				// constructor defaults for new rows, so a new carrier is complete once
				// CorporationUid is set. LastModifiedDate is defaulted too but is not required
				// here.
				return 
					base.Row["CorporationUid"] != DBNull.Value && 
					base.Row["Inactive"] != DBNull.Value && 
					base.Row["UseProviderFeeSchedule"] != DBNull.Value && 
					base.Row["NoNetwork"] != DBNull.Value && 
					base.Row["AcceptAssignment"] != DBNull.Value && 
					base.Row["AcceptAssignmentLabOnly"] != DBNull.Value && 
					base.Row["IsEPrescribingIncentive"] != DBNull.Value && 
					base.Row["MapToPayerTypeCode"] != DBNull.Value && 
					base.Row["ReferralRequired"] != DBNull.Value && 
					base.Row["RequiresABNChecking"] != DBNull.Value && 
					base.Row["EligibleCCM_CPO"] != DBNull.Value && 
					base.Row["EligibleAPCM"] != DBNull.Value;
            }
        }
		
        public override object GetProperty(string propName)
		{
			// Each DBNull check reads base.Row without taking the table read lock, and the typed
			// getter is then called as a separate read.
			switch (propName)
			{
				// A DBNull CorporationUid is not mapped to null here. The result is whatever
				// GetRowValue<Guid> yields for a missing value.
				case "CorporationUid": return this.CorporationUid;
				case "Inactive": 
					// For nullable columns DBNull is reported as null rather than the typed
					// getter's value. This lets generic editors tell an unset column apart from
					// false or an empty string. Guid columns are not checked this way and return
					// the typed getter's value even when the column is DBNull.
					if (base.Row["Inactive"] == DBNull.Value) 
						return null;
					else return this.Inactive;
				case "ExternalID": 
					if (base.Row["ExternalID"] == DBNull.Value) 
						return null;
					else return this.ExternalID;
				case "UseProviderFeeSchedule": 
					if (base.Row["UseProviderFeeSchedule"] == DBNull.Value) 
						return null;
					else return this.UseProviderFeeSchedule;
				case "ERAPayerID": 
					if (base.Row["ERAPayerID"] == DBNull.Value) 
						return null;
					else return this.ERAPayerID;
				// FeeScheduleUid and the Guid keys after it return the typed getter's value
				// directly, with no DBNull test.
				case "FeeScheduleUid": return this.FeeScheduleUid;
				case "AmountAllowedFeeScheduleUid": return this.AmountAllowedFeeScheduleUid;
				case "NoNetwork": 
					if (base.Row["NoNetwork"] == DBNull.Value) 
						return null;
					else return this.NoNetwork;
				case "PaperClaimFormatUid": return this.PaperClaimFormatUid;
				case "ElectronicClaimFormatUid": return this.ElectronicClaimFormatUid;
				case "PaperClaimDefaultOptionUid": return this.PaperClaimDefaultOptionUid;
				case "ElectronicPayerUid": return this.ElectronicPayerUid;
				case "AccountTypeUid": return this.AccountTypeUid;
				case "PQRIGroupUid": return this.PQRIGroupUid;
				case "AcceptAssignment": 
					if (base.Row["AcceptAssignment"] == DBNull.Value) 
						return null;
					else return this.AcceptAssignment;
				case "AcceptAssignmentLabOnly": 
					if (base.Row["AcceptAssignmentLabOnly"] == DBNull.Value) 
						return null;
					else return this.AcceptAssignmentLabOnly;
				case "IsEPrescribingIncentive": 
					if (base.Row["IsEPrescribingIncentive"] == DBNull.Value) 
						return null;
					else return this.IsEPrescribingIncentive;
				case "MemberIDFormat": 
					if (base.Row["MemberIDFormat"] == DBNull.Value) 
						return null;
					else return this.MemberIDFormat;
				case "GroupIDFormat": 
					if (base.Row["GroupIDFormat"] == DBNull.Value) 
						return null;
					else return this.GroupIDFormat;
				case "ReimbursementRuleUid": return this.ReimbursementRuleUid;
				case "PrmRuleGroupUid": return this.PrmRuleGroupUid;
				case "ScrubProfileUid": return this.ScrubProfileUid;
				case "AutoWriteoffCreditTypeUid": return this.AutoWriteoffCreditTypeUid;
				case "CodeValidationCarrierMapUid": return this.CodeValidationCarrierMapUid;
				case "Notes": 
					if (base.Row["Notes"] == DBNull.Value) 
						return null;
					else return this.Notes;
				case "EligibilityClearingHouseUid": return this.EligibilityClearingHouseUid;
				case "EligibilityPayerUid": return this.EligibilityPayerUid;
				case "MapToPayerTypeCode": 
					if (base.Row["MapToPayerTypeCode"] == DBNull.Value) 
						return null;
					else return this.MapToPayerTypeCode;
				case "ReferralRequired": 
					if (base.Row["ReferralRequired"] == DBNull.Value) 
						return null;
					else return this.ReferralRequired;
				case "AlternateInsurancePlanUid": return this.AlternateInsurancePlanUid;
				case "EnrollmentClearingHouseUid": return this.EnrollmentClearingHouseUid;
				case "DemographicsClearingHouseUid": return this.DemographicsClearingHouseUid;
				case "EnglishFormattingTemplateUid": return this.EnglishFormattingTemplateUid;
				case "SpanishFormattingTemplateUid": return this.SpanishFormattingTemplateUid;
				case "RequiresABNChecking": 
					if (base.Row["RequiresABNChecking"] == DBNull.Value) 
						return null;
					else return this.RequiresABNChecking;
				// A non-DBNull date comes back through the getter, so it is in local time, or
				// DateTime.MinValue unchanged.
				case "LastModifiedDate": 
					if (base.Row["LastModifiedDate"] == DBNull.Value) 
						return null;
					else return this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "OrderDefaults": 
					if (base.Row["OrderDefaults"] == DBNull.Value) 
						return null;
					else return this.OrderDefaults;
				// Returns the NeoDate from the ICD10Date getter, or null when the column is
				// DBNull.
				case "ICD10Date": 
					if (base.Row["ICD10Date"] == DBNull.Value) 
						return null;
					else return this.ICD10Date;
				case "EM2021Date": 
					if (base.Row["EM2021Date"] == DBNull.Value) 
						return null;
					else return this.EM2021Date;
				case "ClaimStatusPayerUid": return this.ClaimStatusPayerUid;
				case "Eligibility_ListClaimFormatUid": return this.Eligibility_ListClaimFormatUid;
				case "EligibleCCM_CPO": 
					if (base.Row["EligibleCCM_CPO"] == DBNull.Value) 
						return null;
					else return this.EligibleCCM_CPO;
				case "EligibleAPCM": 
					if (base.Row["EligibleAPCM"] == DBNull.Value) 
						return null;
					else return this.EligibleAPCM;
				// Related-object names use the non-Preferred getters, so GetObjectFromTable with
				// LoadRules.Preferred is never reached from here. The Preferred property names
				// have no case and fall to the base.
				case "DemographicsClearingHouse": return this.DemographicsClearingHouse;
				case "EnrollmentClearingHouse": return this.EnrollmentClearingHouse;
				case "AmountAllowedFeeSchedule": return this.AmountAllowedFeeSchedule;
				// Returns the Corporation from the non-Preferred getter; CorporationPreferred has
				// no case of its own here.
				case "Corporation": return this.Corporation;
				case "ElectronicClaimFormat": return this.ElectronicClaimFormat;
				case "Eligibility_ListClaimFormat": return this.Eligibility_ListClaimFormat;
				case "FeeSchedule": return this.FeeSchedule;
				case "AlternateInsurancePlan": return this.AlternateInsurancePlan;
				case "AccountType": return this.AccountType;
				case "EligibilityClearingHouse": return this.EligibilityClearingHouse;
				case "ClaimStatusPayer": return this.ClaimStatusPayer;
				case "CodeValidationCarrierMap": return this.CodeValidationCarrierMap;
				case "AutoWriteoffCreditType": return this.AutoWriteoffCreditType;
				case "ElectronicPayer": return this.ElectronicPayer;
				case "EligibilityPayer": return this.EligibilityPayer;
				case "EnglishFormattingTemplate": return this.EnglishFormattingTemplate;
				case "SpanishFormattingTemplate": return this.SpanishFormattingTemplate;
				case "PQRIGroup": return this.PQRIGroup;
				case "PrmRuleGroup": return this.PrmRuleGroup;
				case "ReimbursementRule": return this.ReimbursementRule;
				case "PaperClaimFormat": return this.PaperClaimFormat;
				case "ScrubProfile": return this.ScrubProfile;
				// Names not listed, including the child relation collections, fall through to the
				// base implementation.
				default: return base.GetProperty(propName);
			}
		}
		
        public override void SetProperty(string propName, object value)
		{
			// Only column names have cases here. Related-object names such as Corporation or
			// FeeSchedule, which GetProperty handles, go to base.SetProperty.
			switch (propName)
			{
				// Unlike the nullable columns below, a null for a Guid property is never written
				// as DBNull. It becomes Guid.Empty and goes through the typed setter, so
				// IsDBNullValue reports false afterwards. The Guid properties that follow all use
				// this same pattern.
				case "CorporationUid": this.CorporationUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "Inactive": 
					// A null clears the column to DBNull under the table write lock and skips the
					// typed setter. That is the only way through this method to put a boolean
					// column back to its unset state. The other nullable value and text columns
					// below follow the same pattern.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Inactive"] = DBNull.Value);
					else 
						this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				// A non-string value is converted with Convert.ChangeType, so the integer 7 is
				// stored as the string 7.
				case "ExternalID": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ExternalID"] = DBNull.Value);
					else 
						this.ExternalID = (String)Convert.ChangeType(value, typeof(String));
					break;
				// Convert.ChangeType to bool accepts the integer 0 as false and the string True as
				// true, but the string 1 throws a FormatException.
				case "UseProviderFeeSchedule": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UseProviderFeeSchedule"] = DBNull.Value);
					else 
						this.UseProviderFeeSchedule = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "ERAPayerID": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ERAPayerID"] = DBNull.Value);
					else 
						this.ERAPayerID = (String)Convert.ChangeType(value, typeof(String));
					break;
				// A boxed Guid passes through Convert.ChangeType unchanged, but a Guid in text
				// form is not parsed: Convert.ChangeType has no string-to-Guid conversion and
				// throws InvalidCastException.
				case "FeeScheduleUid": this.FeeScheduleUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "AmountAllowedFeeScheduleUid": this.AmountAllowedFeeScheduleUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				// Clearing NoNetwork to DBNull removes the constructor's true default, and
				// IsComplete is false afterwards.
				case "NoNetwork": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["NoNetwork"] = DBNull.Value);
					else 
						this.NoNetwork = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "PaperClaimFormatUid": this.PaperClaimFormatUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "ElectronicClaimFormatUid": this.ElectronicClaimFormatUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "PaperClaimDefaultOptionUid": this.PaperClaimDefaultOptionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "ElectronicPayerUid": this.ElectronicPayerUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "AccountTypeUid": this.AccountTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "PQRIGroupUid": this.PQRIGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				// A null clears AcceptAssignment and leaves AcceptAssignmentLabOnly as it was,
				// because each case touches one column only.
				case "AcceptAssignment": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["AcceptAssignment"] = DBNull.Value);
					else 
						this.AcceptAssignment = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "AcceptAssignmentLabOnly": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["AcceptAssignmentLabOnly"] = DBNull.Value);
					else 
						this.AcceptAssignmentLabOnly = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "IsEPrescribingIncentive": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["IsEPrescribingIncentive"] = DBNull.Value);
					else 
						this.IsEPrescribingIncentive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				// Convert.ChangeType to String uses the value's own conversion, so a number
				// becomes its text form in the current culture.
				case "MemberIDFormat": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["MemberIDFormat"] = DBNull.Value);
					else 
						this.MemberIDFormat = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "GroupIDFormat": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["GroupIDFormat"] = DBNull.Value);
					else 
						this.GroupIDFormat = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "ReimbursementRuleUid": this.ReimbursementRuleUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "PrmRuleGroupUid": this.PrmRuleGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "ScrubProfileUid": this.ScrubProfileUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "AutoWriteoffCreditTypeUid": this.AutoWriteoffCreditTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "CodeValidationCarrierMapUid": this.CodeValidationCarrierMapUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				// A null clears Notes to DBNull, which GetProperty then reports as null.
				case "Notes": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Notes"] = DBNull.Value);
					else 
						this.Notes = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "EligibilityClearingHouseUid": this.EligibilityClearingHouseUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "EligibilityPayerUid": this.EligibilityPayerUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "MapToPayerTypeCode": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["MapToPayerTypeCode"] = DBNull.Value);
					else 
						this.MapToPayerTypeCode = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "ReferralRequired": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ReferralRequired"] = DBNull.Value);
					else 
						this.ReferralRequired = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "AlternateInsurancePlanUid": this.AlternateInsurancePlanUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "EnrollmentClearingHouseUid": this.EnrollmentClearingHouseUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				// Setting this key changes what DemographicsClearingHouse returns next. No case
				// here takes a ListClaimClearingHouse object.
				case "DemographicsClearingHouseUid": this.DemographicsClearingHouseUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "EnglishFormattingTemplateUid": this.EnglishFormattingTemplateUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "SpanishFormattingTemplateUid": this.SpanishFormattingTemplateUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "RequiresABNChecking": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["RequiresABNChecking"] = DBNull.Value);
					else 
						this.RequiresABNChecking = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				// A string is parsed by Convert.ChangeType using the current culture, and the
				// property setter then converts the result to UTC. A null clears the column
				// without any time conversion.
				case "LastModifiedDate": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastModifiedDate"] = DBNull.Value);
					else 
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "OrderDefaults": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["OrderDefaults"] = DBNull.Value);
					else 
						this.OrderDefaults = (String)Convert.ChangeType(value, typeof(String));
					break;
				// A non-null value is wrapped in a new NeoDate, and the property setter stores its
				// DateTime.
				case "ICD10Date": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ICD10Date"] = DBNull.Value);
					else 
						this.ICD10Date = new NeoDate(value);
					break;
				case "EM2021Date": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["EM2021Date"] = DBNull.Value);
					else 
						this.EM2021Date = new NeoDate(value);
					break;
				// ClaimStatusPayerUid follows the Guid pattern, so a value that is not already a
				// Guid fails in Convert.ChangeType.
				case "ClaimStatusPayerUid": this.ClaimStatusPayerUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "Eligibility_ListClaimFormatUid": this.Eligibility_ListClaimFormatUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "EligibleCCM_CPO": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["EligibleCCM_CPO"] = DBNull.Value);
					else 
						this.EligibleCCM_CPO = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				// This is the last case. It clears or converts the flag like the others, and any
				// other name goes to base.SetProperty.
				case "EligibleAPCM": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["EligibleAPCM"] = DBNull.Value);
					else 
						this.EligibleAPCM = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				// Property names not handled above are passed to the base class unchanged.
				default: base.SetProperty(propName, value); break;
			}
		}
 
		#endregion
	} // End of class

} // End of namespace
