/*
 * Wraps one DataRow as an entity object whose typed properties each read a same-named column
 * through the base class's GetRowValue helper. The constructor registers one relation,
 * VieweRxWSPARDetailAggregate. Two relation properties resolve it from the
 * VieweRxWSPARDetailAggregateUid column: one through GetRelatedObject, the other through the
 * context's table lookup with the Preferred load rule. IsDBNullValue and GetProperty give
 * name-based access to the same columns. IsDBNullValue reports DBNull as true and returns false
 * for unknown names, while GetProperty maps DBNull to null and passes unknown names to the base
 * class. The relation getters and IsDBNullValue read the row inside a read lock on the context's
 * EntityObjectLock, keyed by the mapped table name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;

	/// <summary>
	/// Scalar members have getters only, so this class writes no column directly except through the
	/// two relation setters, which both target the parent key column.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxWSPARDetailBase : EntityObject<VieweRxWSPARDetail>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="VieweRxWSPARDetailBase"/> class.
		/// </summary>
		public VieweRxWSPARDetailBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool created = IsCreated;
			// The relation name registered here must match the name the
			// VieweRxWSPARDetailAggregate getter passes to GetRelatedObject and the case label in
			// GetProperty, so all three strings have to stay in step.
			AddRelation("VieweRxWSPARDetailAggregate", EntityMap.GetRelationInfo("VieweRxWSPARDetailAggregate"));
		}
		
		#endregion

		#region Properties

		/// <summary>
		/// Primary key column. GetProperty returns it without the DBNull check used for non-key
		/// columns, and IsComplete requires it to hold a value.
		/// </summary>
		public virtual Guid VieweRxWSPARDetailUid
		{
			get
			{
				// The second argument to GetRowValue is false here and in every other getter of
				// this class; what that flag controls is decided by the base class.
				return (Guid)GetRowValue<Guid>("VieweRxWSPARDetailUid", false);
			}
		}

		/// <summary>
		/// Foreign key to the parent aggregate row. Both relation getters read this column, and
		/// both relation setters write it through SetRelatedObject.
		/// </summary>
		public virtual Guid VieweRxWSPARDetailAggregateUid
		{
			get
			{
				return (Guid)GetRowValue<Guid>("VieweRxWSPARDetailAggregateUid", false);
			}
		}

		/// <summary>
		/// The getters from here on all follow one pattern: GetRowValue with the column named
		/// exactly as the property, then a cast to the declared type. IsDBNullValue and GetProperty
		/// repeat the same string, so renaming a column means changing the getter, its
		/// IsDBNullValue arm and its GetProperty case together.
		/// </summary>
		public virtual string DestinationParticipantID
		{
			get
			{
				return (string)GetRowValue<string>("DestinationParticipantID", false);
			}
		}

		public virtual string PrescriberDEA
		{
			get
			{
				return (string)GetRowValue<string>("PrescriberDEA", false);
			}
		}

		public virtual string PrescriberNPI
		{
			get
			{
				return (string)GetRowValue<string>("PrescriberNPI", false);
			}
		}

		public virtual string PrescriberStateLicenseNumber
		{
			get
			{
				return (string)GetRowValue<string>("PrescriberStateLicenseNumber", false);
			}
		}

		public virtual string PrescriberState
		{
			get
			{
				return (string)GetRowValue<string>("PrescriberState", false);
			}
		}

		public virtual string PrescriberZipCode
		{
			get
			{
				return (string)GetRowValue<string>("PrescriberZipCode", false);
			}
		}

		public virtual string PrescriberConfidentialID
		{
			get
			{
				return (string)GetRowValue<string>("PrescriberConfidentialID", false);
			}
		}

		/// <summary>
		/// The only column read as NeoDate rather than string or Guid; GetProperty returns it as
		/// object when the column is not DBNull.
		/// </summary>
		public virtual NeoDate PrescriptionDate
		{
			get
			{
				return (NeoDate)GetRowValue<NeoDate>("PrescriptionDate", false);
			}
		}

		public virtual string PrescriberFirstName
		{
			get
			{
				return (string)GetRowValue<string>("PrescriberFirstName", false);
			}
		}

		public virtual string PrescriberLastName
		{
			get
			{
				return (string)GetRowValue<string>("PrescriberLastName", false);
			}
		}

		public virtual string HealthPlanID
		{
			get
			{
				return (string)GetRowValue<string>("HealthPlanID", false);
			}
		}

		public virtual string HealthPlanGroupID
		{
			get
			{
				return (string)GetRowValue<string>("HealthPlanGroupID", false);
			}
		}

		public virtual string PrescriptionID
		{
			get
			{
				return (string)GetRowValue<string>("PrescriptionID", false);
			}
		}

		public virtual string FormularyID
		{
			get
			{
				return (string)GetRowValue<string>("FormularyID", false);
			}
		}

		public virtual string AlternativesID
		{
			get
			{
				return (string)GetRowValue<string>("AlternativesID", false);
			}
		}

		public virtual string CoverageID
		{
			get
			{
				return (string)GetRowValue<string>("CoverageID", false);
			}
		}

		public virtual string CopayID
		{
			get
			{
				return (string)GetRowValue<string>("CopayID", false);
			}
		}

		public virtual string FormularyStatus
		{
			get
			{
				return (string)GetRowValue<string>("FormularyStatus", false);
			}
		}

		/// <summary>
		/// Copay amounts, rates and terms are kept as strings, so this class does no numeric
		/// parsing or rounding; any conversion to numbers is left to callers.
		/// </summary>
		public virtual string FlatCopayAmount
		{
			get
			{
				return (string)GetRowValue<string>("FlatCopayAmount", false);
			}
		}

		public virtual string PercentCopayRate
		{
			get
			{
				return (string)GetRowValue<string>("PercentCopayRate", false);
			}
		}

		public virtual string FirstCopayTerm
		{
			get
			{
				return (string)GetRowValue<string>("FirstCopayTerm", false);
			}
		}

		public virtual string CopayTier
		{
			get
			{
				return (string)GetRowValue<string>("CopayTier", false);
			}
		}

		/// <summary>
		/// Start of the CoverageStatus group: eleven string columns read the same way, each with a
		/// matching arm in IsDBNullValue and a matching case in GetProperty.
		/// </summary>
		public virtual string PrescribedAgeLimitCoverageStatus
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedAgeLimitCoverageStatus", false);
			}
		}

		public virtual string PrescribedDrugExclusionCoverageStatus
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedDrugExclusionCoverageStatus", false);
			}
		}

		public virtual string PrescribedGenderLimitCoverageStatus
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedGenderLimitCoverageStatus", false);
			}
		}

		public virtual string PrescribedMedicalNecessityCoverageStatus
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedMedicalNecessityCoverageStatus", false);
			}
		}

		public virtual string PrescribedPriorAuthorizationCoverageStatus
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedPriorAuthorizationCoverageStatus", false);
			}
		}

		public virtual string PrescribedQuantityLimitCoverageStatus
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedQuantityLimitCoverageStatus", false);
			}
		}

		public virtual string PrescribedDrugSpecificResourceLinkCoverageStatus
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedDrugSpecificResourceLinkCoverageStatus", false);
			}
		}

		public virtual string PrescribedSummaryLevelResourceLinkCoverageStatus
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedSummaryLevelResourceLinkCoverageStatus", false);
			}
		}

		public virtual string PrescribedStepMedicationCoverageStatus
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedStepMedicationCoverageStatus", false);
			}
		}

		public virtual string PrescribedStepTherapyCoverageStatus
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedStepTherapyCoverageStatus", false);
			}
		}

		public virtual string PrescribedTextMessageCoverageStatus
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedTextMessageCoverageStatus", false);
			}
		}

		public virtual string PrescribedNDCCode
		{
			get
			{
				// The NDC and RXNORM codes are separate columns; nothing here checks one against
				// the other.
				return (string)GetRowValue<string>("PrescribedNDCCode", false);
			}
		}

		public virtual string PrescribedRXNORMCode
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedRXNORMCode", false);
			}
		}

		public virtual string PrescribedDrugName
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedDrugName", false);
			}
		}

		public virtual string PrescribedDrugStrength
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedDrugStrength", false);
			}
		}

		public virtual string PrescribedDosageForm
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedDosageForm", false);
			}
		}

		public virtual string PrescribedQuantity
		{
			get
			{
				// Quantity and refills are strings too, so a value such as "30" comes back as
				// text, not a number.
				return (string)GetRowValue<string>("PrescribedQuantity", false);
			}
		}

		public virtual string PrescribedDrugType
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedDrugType", false);
			}
		}

		public virtual string PrescribedRefills
		{
			get
			{
				return (string)GetRowValue<string>("PrescribedRefills", false);
			}
		}

		public virtual string DispenseAsWritten
		{
			get
			{
				return (string)GetRowValue<string>("DispenseAsWritten", false);
			}
		}

		public virtual string MailOrderBenefitUtilized
		{
			get
			{
				return (string)GetRowValue<string>("MailOrderBenefitUtilized", false);
			}
		}

		public virtual string Initiative
		{
			get
			{
				return (string)GetRowValue<string>("Initiative", false);
			}
		}

		public virtual string Platform
		{
			get
			{
				return (string)GetRowValue<string>("Platform", false);
			}
		}

		public virtual string PrescriptionDeliveryMethod
		{
			get
			{
				return (string)GetRowValue<string>("PrescriptionDeliveryMethod", false);
			}
		}

		public virtual string DURIndicator
		{
			get
			{
				return (string)GetRowValue<string>("DURIndicator", false);
			}
		}

		/// <summary>
		/// Start of the OriginalScript group, eleven columns that parallel several prescribed-drug
		/// and copay columns above. No getter falls back from one group to the other, so each
		/// returns only its own column.
		/// </summary>
		public virtual string OriginalScriptInitialFormularyStatus
		{
			get
			{
				return (string)GetRowValue<string>("OriginalScriptInitialFormularyStatus", false);
			}
		}

		public virtual string OriginalScriptFlatCopayAmount
		{
			get
			{
				return (string)GetRowValue<string>("OriginalScriptFlatCopayAmount", false);
			}
		}

		public virtual string OriginalScriptCopayRate
		{
			get
			{
				return (string)GetRowValue<string>("OriginalScriptCopayRate", false);
			}
		}

		public virtual string OriginalScriptFirstCopayTerm
		{
			get
			{
				return (string)GetRowValue<string>("OriginalScriptFirstCopayTerm", false);
			}
		}

		public virtual string OriginalScriptCopayTier
		{
			get
			{
				return (string)GetRowValue<string>("OriginalScriptCopayTier", false);
			}
		}

		public virtual string OriginalScriptNDC
		{
			get
			{
				return (string)GetRowValue<string>("OriginalScriptNDC", false);
			}
		}

		public virtual string OriginalScriptRxNorm
		{
			get
			{
				return (string)GetRowValue<string>("OriginalScriptRxNorm", false);
			}
		}

		public virtual string OriginalScriptDrugName
		{
			get
			{
				return (string)GetRowValue<string>("OriginalScriptDrugName", false);
			}
		}

		public virtual string OriginalScriptCoverageIndicator
		{
			get
			{
				return (string)GetRowValue<string>("OriginalScriptCoverageIndicator", false);
			}
		}

		public virtual string OriginalScriptTextMessageDisplayed
		{
			get
			{
				return (string)GetRowValue<string>("OriginalScriptTextMessageDisplayed", false);
			}
		}

		public virtual string OriginalScriptResourceLinkDisplayed
		{
			get
			{
				// Last scalar column; it is also the last column arm in IsDBNullValue and the last
				// column case in GetProperty. A new column needs a getter here plus a case in both
				// methods.
				return (string)GetRowValue<string>("OriginalScriptResourceLinkDisplayed", false);
			}
		}

		#endregion

		#region Object Relations

		/// <summary>
		/// Resolves the parent through the base GetRelatedObject, using the relation name
		/// registered in the constructor. Only the key read runs under the read lock; the lookup
		/// runs after PerformUsingReadLock has returned.
		/// </summary>
		public virtual VieweRxWSPARDetailAggregate VieweRxWSPARDetailAggregate
		{
			get
			{
				// The lambda returns the raw column value, which may be DBNull, and
				// PerformUsingReadLock hands it back once the lock is released.
				object parentKey = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, 
					() =>
					{
						return Row["VieweRxWSPARDetailAggregateUid"];
					});
				// DBNull means no parent key is stored, so the getter returns null instead of
				// asking GetRelatedObject to look up a missing key.
				if (parentKey != DBNull.Value)
				{
					// The explicit cast throws InvalidCastException if GetRelatedObject returns a
					// non-null object of another type; a null result passes through as null.
					return (VieweRxWSPARDetailAggregate)GetRelatedObject("VieweRxWSPARDetailAggregate", parentKey);
				}
				return null;
			}
			set
			{
				// Both column arguments name the same parent key column, and value is passed on
				// unchanged, including null.
				SetRelatedObject(value, "VieweRxWSPARDetailAggregateUid", "VieweRxWSPARDetailAggregateUid");
			}
		}

		/// <summary>
		/// Alternative accessor that loads the parent with ObjectContext.LoadRules.Preferred
		/// through the context's GetObjectFromTable instead of the base GetRelatedObject. Unlike
		/// the other getter, both the key read and the lookup run inside the read lock.
		/// </summary>
		public virtual VieweRxWSPARDetailAggregate VieweRxWSPARDetailAggregatePreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<VieweRxWSPARDetailAggregate>(Context.EntityObjectLock, emap.TableName,
					() =>
					{
						object parentKey = Row["VieweRxWSPARDetailAggregateUid"];
						if (parentKey != DBNull.Value)
						{
							// GetObjectFromTable runs while the read lock is still held, so the
							// lookup uses the key exactly as it was read under that lock.
							return Context.GetObjectFromTable<VieweRxWSPARDetailAggregate>(parentKey, ObjectContext.LoadRules.Preferred);
						}
						// Null when the key column holds DBNull, the same result the other
						// relation getter gives.
						return null;
					});
			}
			set
			{
				// Same SetRelatedObject call as the other relation setter, so assigning through
				// either property writes the key column identically.
				SetRelatedObject(value, "VieweRxWSPARDetailAggregateUid", "VieweRxWSPARDetailAggregateUid");
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Reports whether the column behind a property name holds DBNull, with the whole switch
		/// evaluated inside one read lock. Names with no arm yield false instead of reaching the
		/// base class, including the relation name VieweRxWSPARDetailAggregate, so false does not
		/// prove the name is valid. Example: for a row whose PrescriptionDate column is DBNull,
		/// "PrescriptionDate" returns true, while "prescriptiondate" returns false because string
		/// switch labels compare case-sensitively.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, 
				() =>
				{
			// Each arm indexes Row with the same string as its label and compares it with
			// DBNull.Value, the single shared DBNull instance, so the reference comparison detects
			// DBNull exactly.
			return propName switch
			{
				"VieweRxWSPARDetailUid" => Row["VieweRxWSPARDetailUid"] == DBNull.Value,
				"VieweRxWSPARDetailAggregateUid" => Row["VieweRxWSPARDetailAggregateUid"] == DBNull.Value,
				"DestinationParticipantID" => Row["DestinationParticipantID"] == DBNull.Value,
				"PrescriberDEA" => Row["PrescriberDEA"] == DBNull.Value,
				"PrescriberNPI" => Row["PrescriberNPI"] == DBNull.Value,
				"PrescriberStateLicenseNumber" => Row["PrescriberStateLicenseNumber"] == DBNull.Value,
				"PrescriberState" => Row["PrescriberState"] == DBNull.Value,
				"PrescriberZipCode" => Row["PrescriberZipCode"] == DBNull.Value,
				"PrescriberConfidentialID" => Row["PrescriberConfidentialID"] == DBNull.Value,
				"PrescriptionDate" => Row["PrescriptionDate"] == DBNull.Value,
				"PrescriberFirstName" => Row["PrescriberFirstName"] == DBNull.Value,
				"PrescriberLastName" => Row["PrescriberLastName"] == DBNull.Value,
				"HealthPlanID" => Row["HealthPlanID"] == DBNull.Value,
				"HealthPlanGroupID" => Row["HealthPlanGroupID"] == DBNull.Value,
				"PrescriptionID" => Row["PrescriptionID"] == DBNull.Value,
				"FormularyID" => Row["FormularyID"] == DBNull.Value,
				"AlternativesID" => Row["AlternativesID"] == DBNull.Value,
				"CoverageID" => Row["CoverageID"] == DBNull.Value,
				"CopayID" => Row["CopayID"] == DBNull.Value,
				"FormularyStatus" => Row["FormularyStatus"] == DBNull.Value,
				"FlatCopayAmount" => Row["FlatCopayAmount"] == DBNull.Value,
				"PercentCopayRate" => Row["PercentCopayRate"] == DBNull.Value,
				"FirstCopayTerm" => Row["FirstCopayTerm"] == DBNull.Value,
				"CopayTier" => Row["CopayTier"] == DBNull.Value,
				"PrescribedAgeLimitCoverageStatus" => Row["PrescribedAgeLimitCoverageStatus"] == DBNull.Value,
				"PrescribedDrugExclusionCoverageStatus" => Row["PrescribedDrugExclusionCoverageStatus"] == DBNull.Value,
				"PrescribedGenderLimitCoverageStatus" => Row["PrescribedGenderLimitCoverageStatus"] == DBNull.Value,
				"PrescribedMedicalNecessityCoverageStatus" => Row["PrescribedMedicalNecessityCoverageStatus"] == DBNull.Value,
				"PrescribedPriorAuthorizationCoverageStatus" => Row["PrescribedPriorAuthorizationCoverageStatus"] == DBNull.Value,
				"PrescribedQuantityLimitCoverageStatus" => Row["PrescribedQuantityLimitCoverageStatus"] == DBNull.Value,
				"PrescribedDrugSpecificResourceLinkCoverageStatus" => Row["PrescribedDrugSpecificResourceLinkCoverageStatus"] == DBNull.Value,
				"PrescribedSummaryLevelResourceLinkCoverageStatus" => Row["PrescribedSummaryLevelResourceLinkCoverageStatus"] == DBNull.Value,
				"PrescribedStepMedicationCoverageStatus" => Row["PrescribedStepMedicationCoverageStatus"] == DBNull.Value,
				"PrescribedStepTherapyCoverageStatus" => Row["PrescribedStepTherapyCoverageStatus"] == DBNull.Value,
				"PrescribedTextMessageCoverageStatus" => Row["PrescribedTextMessageCoverageStatus"] == DBNull.Value,
				"PrescribedNDCCode" => Row["PrescribedNDCCode"] == DBNull.Value,
				"PrescribedRXNORMCode" => Row["PrescribedRXNORMCode"] == DBNull.Value,
				"PrescribedDrugName" => Row["PrescribedDrugName"] == DBNull.Value,
				"PrescribedDrugStrength" => Row["PrescribedDrugStrength"] == DBNull.Value,
				"PrescribedDosageForm" => Row["PrescribedDosageForm"] == DBNull.Value,
				"PrescribedQuantity" => Row["PrescribedQuantity"] == DBNull.Value,
				"PrescribedDrugType" => Row["PrescribedDrugType"] == DBNull.Value,
				"PrescribedRefills" => Row["PrescribedRefills"] == DBNull.Value,
				"DispenseAsWritten" => Row["DispenseAsWritten"] == DBNull.Value,
				"MailOrderBenefitUtilized" => Row["MailOrderBenefitUtilized"] == DBNull.Value,
				"Initiative" => Row["Initiative"] == DBNull.Value,
				"Platform" => Row["Platform"] == DBNull.Value,
				"PrescriptionDeliveryMethod" => Row["PrescriptionDeliveryMethod"] == DBNull.Value,
				"DURIndicator" => Row["DURIndicator"] == DBNull.Value,
				"OriginalScriptInitialFormularyStatus" => Row["OriginalScriptInitialFormularyStatus"] == DBNull.Value,
				"OriginalScriptFlatCopayAmount" => Row["OriginalScriptFlatCopayAmount"] == DBNull.Value,
				"OriginalScriptCopayRate" => Row["OriginalScriptCopayRate"] == DBNull.Value,
				"OriginalScriptFirstCopayTerm" => Row["OriginalScriptFirstCopayTerm"] == DBNull.Value,
				"OriginalScriptCopayTier" => Row["OriginalScriptCopayTier"] == DBNull.Value,
				"OriginalScriptNDC" => Row["OriginalScriptNDC"] == DBNull.Value,
				"OriginalScriptRxNorm" => Row["OriginalScriptRxNorm"] == DBNull.Value,
				"OriginalScriptDrugName" => Row["OriginalScriptDrugName"] == DBNull.Value,
				"OriginalScriptCoverageIndicator" => Row["OriginalScriptCoverageIndicator"] == DBNull.Value,
				"OriginalScriptTextMessageDisplayed" => Row["OriginalScriptTextMessageDisplayed"] == DBNull.Value,
				"OriginalScriptResourceLinkDisplayed" => Row["OriginalScriptResourceLinkDisplayed"] == DBNull.Value,
				_ => false
			};
				});
		}

		public override bool IsComplete
		{
			get
			{
				// True only when both key columns, the entity's own Uid and the parent Uid, hold
				// values; every other column may be DBNull without affecting this result.
				return Row["VieweRxWSPARDetailUid"] != DBNull.Value && Row["VieweRxWSPARDetailAggregateUid"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Name-based getter that returns column values as object. Every non-key column case maps
		/// DBNull to null before its typed getter runs, while the two Guid keys go straight to
		/// their getters. The relation name returns the parent object. Unknown names go to
		/// base.GetProperty, unlike IsDBNullValue, which returns false for them.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// Key
				case "VieweRxWSPARDetailUid":
					// No DBNull check here; what this returns for a DBNull key depends on
					// GetRowValue in the base class.
					return VieweRxWSPARDetailUid;

				case "VieweRxWSPARDetailAggregateUid":
					// Same as the primary key: a missing parent key is not mapped to null in this
					// case, while the relation case below returns null for it.
					return VieweRxWSPARDetailAggregateUid;

				case "DestinationParticipantID":
					// This check reads Row directly before the typed getter is called. For
					// example, a row whose DestinationParticipantID column is DBNull gives null
					// here, whatever GetRowValue would have returned for it.
					if(Row["DestinationParticipantID"] == DBNull.Value)
						return null;
					return DestinationParticipantID;

				case "PrescriberDEA":
					if(Row["PrescriberDEA"] == DBNull.Value)
						return null;
					return PrescriberDEA;

				case "PrescriberNPI":
					if(Row["PrescriberNPI"] == DBNull.Value)
						return null;
					return PrescriberNPI;

				case "PrescriberStateLicenseNumber":
					if(Row["PrescriberStateLicenseNumber"] == DBNull.Value)
						return null;
					return PrescriberStateLicenseNumber;

				case "PrescriberState":
					if(Row["PrescriberState"] == DBNull.Value)
						return null;
					return PrescriberState;

				case "PrescriberZipCode":
					if(Row["PrescriberZipCode"] == DBNull.Value)
						return null;
					return PrescriberZipCode;

				case "PrescriberConfidentialID":
					if(Row["PrescriberConfidentialID"] == DBNull.Value)
						return null;
					return PrescriberConfidentialID;

				case "PrescriptionDate":
					if(Row["PrescriptionDate"] == DBNull.Value)
						return null;
					// A non-null date is returned as object through the NeoDate getter.
					return PrescriptionDate;

				case "PrescriberFirstName":
					if(Row["PrescriberFirstName"] == DBNull.Value)
						return null;
					return PrescriberFirstName;

				case "PrescriberLastName":
					if(Row["PrescriberLastName"] == DBNull.Value)
						return null;
					return PrescriberLastName;

				case "HealthPlanID":
					if(Row["HealthPlanID"] == DBNull.Value)
						return null;
					return HealthPlanID;

				case "HealthPlanGroupID":
					if(Row["HealthPlanGroupID"] == DBNull.Value)
						return null;
					return HealthPlanGroupID;

				case "PrescriptionID":
					if(Row["PrescriptionID"] == DBNull.Value)
						return null;
					return PrescriptionID;

				case "FormularyID":
					if(Row["FormularyID"] == DBNull.Value)
						return null;
					return FormularyID;

				case "AlternativesID":
					if(Row["AlternativesID"] == DBNull.Value)
						return null;
					return AlternativesID;

				case "CoverageID":
					if(Row["CoverageID"] == DBNull.Value)
						return null;
					return CoverageID;

				case "CopayID":
					if(Row["CopayID"] == DBNull.Value)
						return null;
					return CopayID;

				case "FormularyStatus":
					if(Row["FormularyStatus"] == DBNull.Value)
						return null;
					return FormularyStatus;

				case "FlatCopayAmount":
					if(Row["FlatCopayAmount"] == DBNull.Value)
						return null;
					// Copay cases follow the same rule: null for DBNull, otherwise the raw string
					// from the typed getter, unparsed.
					return FlatCopayAmount;

				case "PercentCopayRate":
					if(Row["PercentCopayRate"] == DBNull.Value)
						return null;
					return PercentCopayRate;

				case "FirstCopayTerm":
					if(Row["FirstCopayTerm"] == DBNull.Value)
						return null;
					return FirstCopayTerm;

				case "CopayTier":
					if(Row["CopayTier"] == DBNull.Value)
						return null;
					return CopayTier;

				case "PrescribedAgeLimitCoverageStatus":
					// The CoverageStatus cases repeat the null mapping, one case per column, in
					// the same order as their getters.
					if(Row["PrescribedAgeLimitCoverageStatus"] == DBNull.Value)
						return null;
					return PrescribedAgeLimitCoverageStatus;

				case "PrescribedDrugExclusionCoverageStatus":
					if(Row["PrescribedDrugExclusionCoverageStatus"] == DBNull.Value)
						return null;
					return PrescribedDrugExclusionCoverageStatus;

				case "PrescribedGenderLimitCoverageStatus":
					if(Row["PrescribedGenderLimitCoverageStatus"] == DBNull.Value)
						return null;
					return PrescribedGenderLimitCoverageStatus;

				case "PrescribedMedicalNecessityCoverageStatus":
					if(Row["PrescribedMedicalNecessityCoverageStatus"] == DBNull.Value)
						return null;
					return PrescribedMedicalNecessityCoverageStatus;

				case "PrescribedPriorAuthorizationCoverageStatus":
					if(Row["PrescribedPriorAuthorizationCoverageStatus"] == DBNull.Value)
						return null;
					return PrescribedPriorAuthorizationCoverageStatus;

				case "PrescribedQuantityLimitCoverageStatus":
					if(Row["PrescribedQuantityLimitCoverageStatus"] == DBNull.Value)
						return null;
					return PrescribedQuantityLimitCoverageStatus;

				case "PrescribedDrugSpecificResourceLinkCoverageStatus":
					if(Row["PrescribedDrugSpecificResourceLinkCoverageStatus"] == DBNull.Value)
						return null;
					return PrescribedDrugSpecificResourceLinkCoverageStatus;

				case "PrescribedSummaryLevelResourceLinkCoverageStatus":
					if(Row["PrescribedSummaryLevelResourceLinkCoverageStatus"] == DBNull.Value)
						return null;
					return PrescribedSummaryLevelResourceLinkCoverageStatus;

				case "PrescribedStepMedicationCoverageStatus":
					if(Row["PrescribedStepMedicationCoverageStatus"] == DBNull.Value)
						return null;
					return PrescribedStepMedicationCoverageStatus;

				case "PrescribedStepTherapyCoverageStatus":
					if(Row["PrescribedStepTherapyCoverageStatus"] == DBNull.Value)
						return null;
					return PrescribedStepTherapyCoverageStatus;

				case "PrescribedTextMessageCoverageStatus":
					if(Row["PrescribedTextMessageCoverageStatus"] == DBNull.Value)
						return null;
					return PrescribedTextMessageCoverageStatus;

				case "PrescribedNDCCode":
					if(Row["PrescribedNDCCode"] == DBNull.Value)
						return null;
					return PrescribedNDCCode;

				case "PrescribedRXNORMCode":
					if(Row["PrescribedRXNORMCode"] == DBNull.Value)
						return null;
					return PrescribedRXNORMCode;

				case "PrescribedDrugName":
					if(Row["PrescribedDrugName"] == DBNull.Value)
						return null;
					return PrescribedDrugName;

				case "PrescribedDrugStrength":
					if(Row["PrescribedDrugStrength"] == DBNull.Value)
						return null;
					return PrescribedDrugStrength;

				case "PrescribedDosageForm":
					if(Row["PrescribedDosageForm"] == DBNull.Value)
						return null;
					return PrescribedDosageForm;

				case "PrescribedQuantity":
					if(Row["PrescribedQuantity"] == DBNull.Value)
						return null;
					return PrescribedQuantity;

				case "PrescribedDrugType":
					if(Row["PrescribedDrugType"] == DBNull.Value)
						return null;
					return PrescribedDrugType;

				case "PrescribedRefills":
					if(Row["PrescribedRefills"] == DBNull.Value)
						return null;
					return PrescribedRefills;

				case "DispenseAsWritten":
					if(Row["DispenseAsWritten"] == DBNull.Value)
						return null;
					return DispenseAsWritten;

				case "MailOrderBenefitUtilized":
					if(Row["MailOrderBenefitUtilized"] == DBNull.Value)
						return null;
					return MailOrderBenefitUtilized;

				case "Initiative":
					if(Row["Initiative"] == DBNull.Value)
						return null;
					return Initiative;

				case "Platform":
					if(Row["Platform"] == DBNull.Value)
						return null;
					return Platform;

				case "PrescriptionDeliveryMethod":
					if(Row["PrescriptionDeliveryMethod"] == DBNull.Value)
						return null;
					return PrescriptionDeliveryMethod;

				case "DURIndicator":
					if(Row["DURIndicator"] == DBNull.Value)
						return null;
					return DURIndicator;

				case "OriginalScriptInitialFormularyStatus":
					if(Row["OriginalScriptInitialFormularyStatus"] == DBNull.Value)
						return null;
					// The OriginalScript cases are checked the same way and never substitute the
					// matching prescribed-drug column when one is DBNull.
					return OriginalScriptInitialFormularyStatus;

				case "OriginalScriptFlatCopayAmount":
					if(Row["OriginalScriptFlatCopayAmount"] == DBNull.Value)
						return null;
					return OriginalScriptFlatCopayAmount;

				case "OriginalScriptCopayRate":
					if(Row["OriginalScriptCopayRate"] == DBNull.Value)
						return null;
					return OriginalScriptCopayRate;

				case "OriginalScriptFirstCopayTerm":
					if(Row["OriginalScriptFirstCopayTerm"] == DBNull.Value)
						return null;
					return OriginalScriptFirstCopayTerm;

				case "OriginalScriptCopayTier":
					if(Row["OriginalScriptCopayTier"] == DBNull.Value)
						return null;
					return OriginalScriptCopayTier;

				case "OriginalScriptNDC":
					if(Row["OriginalScriptNDC"] == DBNull.Value)
						return null;
					return OriginalScriptNDC;

				case "OriginalScriptRxNorm":
					if(Row["OriginalScriptRxNorm"] == DBNull.Value)
						return null;
					return OriginalScriptRxNorm;

				case "OriginalScriptDrugName":
					if(Row["OriginalScriptDrugName"] == DBNull.Value)
						return null;
					return OriginalScriptDrugName;

				case "OriginalScriptCoverageIndicator":
					if(Row["OriginalScriptCoverageIndicator"] == DBNull.Value)
						return null;
					return OriginalScriptCoverageIndicator;

				case "OriginalScriptTextMessageDisplayed":
					if(Row["OriginalScriptTextMessageDisplayed"] == DBNull.Value)
						return null;
					return OriginalScriptTextMessageDisplayed;

				case "OriginalScriptResourceLinkDisplayed":
					if(Row["OriginalScriptResourceLinkDisplayed"] == DBNull.Value)
						return null;
					// Last column case; the remaining cases handle the relation name and unknown
					// names.
					return OriginalScriptResourceLinkDisplayed;

				// Object Relation
				case "VieweRxWSPARDetailAggregate":
					// Uses the GetRelatedObject-based getter, not the Preferred one, and yields
					// null when the parent key is DBNull.
					return VieweRxWSPARDetailAggregate;

				default:
					// Names without a case here are passed on to base.GetProperty, so the base
					// class decides what an unknown name returns.
					return base.GetProperty(propName);
			}
		}
		#endregion
	}
}
