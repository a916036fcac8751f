/*
 * Maps one row of a claim-payment table onto a typed entity. The scalar properties read and write
 * named columns of the underlying DataRow, either through the base GetRowValue/SetRowValue or
 * through direct Row access wrapped in the context's EntityObjectLock read or write helpers, which
 * are called with emap.TableName. The constructor fills defaults on newly created rows and
 * registers six child relations and four parent relations with the base EntityObject; the relation
 * properties then resolve those parents from the stored foreign-key GUIDs. Decimal and integer
 * columns get a companion "...Null" property that maps DBNull to a null Nullable and back.
 * IsDBNullValue, GetProperty and SetProperty expose the same columns by string name: DBNull
 * becomes null on reads, and null becomes DBNull (or Guid.Empty for GUID columns) on writes.
 */
using System;
using Neo.Core;
using Neo.Framework;
using JetBrains.Annotations;
using System.ComponentModel;
//!BEGIN CUSTOM CODE
//!END CUSTOM CODE

namespace cyviRix.Prm.BusinessObject
{
	//!BEGIN CUSTOM CODE
	//!END CUSTOM CODE

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ERAClaimPaymentInfoBase : EntityObject<ERAClaimPaymentInfo>
	{
		/// <summary>
		/// Six child-relation objects, built once in the constructor and afterwards only returned
		/// by the read-only properties in the Relations region. Being readonly, they cannot be
		/// replaced after construction, so every caller sees the same instance for the entity's
		/// lifetime.
		/// </summary>
		private readonly ERAClaimAdjustmentRelation _ERAClaimAdjustmentERAClaimPaymentInfo;
		private readonly ERAClaimAmountRelation _ERAClaimAmountERAClaimPaymentInfo;
		private readonly ERAClaimEntityRelation _ERAClaimEntityERAClaimPaymentInfo;
		private readonly ERAClaimIdentificationRelation _ERAClaimIdentificationERAClaimPaymentInfo;
		private readonly ERAClaimPaymentInfoErrorRelation _ERAClaimPaymentInfoErrorERAClaimPaymentInfo;
		private readonly ERAServicePaymentInfoRelation _ERAServicePaymentInfoERAClaimPaymentInfo;

		public ERAClaimPaymentInfoBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for a newly created entity, and only where the column is
			// still DBNull, so any value already present in aRow is kept.
			if (IsCreated)
			{
				// The three checks and writes run inside one write-lock callback for this table
				// name, so they happen as a single step with respect to other code that takes the
				// same lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["ERAClaimPaymentInfoUid"] == DBNull.Value)
					{
						// A fresh random GUID becomes ERAClaimPaymentInfoUid. This is one of the
						// seven columns IsComplete requires, so a new entity does not fail that
						// check for lack of it.
						Row["ERAClaimPaymentInfoUid"] = System.Guid.NewGuid();
					}
					if (Row["PatientResponsibleAmount"] == DBNull.Value)
					{
						// Zero rather than DBNull means that, for a new row,
						// PatientResponsibleAmountNull reads 0 and GetProperty returns 0m instead
						// of null, until something writes DBNull back.
						Row["PatientResponsibleAmount"] = 0;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// Stored as UTC because the LastModifiedDate property converts to local
						// time on read. The value written here therefore reads back as the
						// creation instant in the machine's local zone.
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}

			// Each child relation is built with this entity, its relation name,
			// System.Data.Rule.None and System.Data.Rule.Cascade. It is then registered under the
			// same name together with the relation info the entity map holds for that name. The
			// same string appears in the constructor argument and in both AddRelation arguments,
			// so renaming a relation means changing all three.
			_ERAClaimAdjustmentERAClaimPaymentInfo = new ERAClaimAdjustmentRelation(this, "ERAClaimAdjustmentERAClaimPaymentInfo", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ERAClaimAdjustment>("ERAClaimAdjustmentERAClaimPaymentInfo", EntityMap.GetRelationInfo("ERAClaimAdjustmentERAClaimPaymentInfo"), _ERAClaimAdjustmentERAClaimPaymentInfo);
			_ERAClaimAmountERAClaimPaymentInfo = new ERAClaimAmountRelation(this, "ERAClaimAmountERAClaimPaymentInfo", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ERAClaimAmount>("ERAClaimAmountERAClaimPaymentInfo", EntityMap.GetRelationInfo("ERAClaimAmountERAClaimPaymentInfo"), _ERAClaimAmountERAClaimPaymentInfo);
			_ERAClaimEntityERAClaimPaymentInfo = new ERAClaimEntityRelation(this, "ERAClaimEntityERAClaimPaymentInfo", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ERAClaimEntity>("ERAClaimEntityERAClaimPaymentInfo", EntityMap.GetRelationInfo("ERAClaimEntityERAClaimPaymentInfo"), _ERAClaimEntityERAClaimPaymentInfo);
			_ERAClaimIdentificationERAClaimPaymentInfo = new ERAClaimIdentificationRelation(this, "ERAClaimIdentificationERAClaimPaymentInfo", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ERAClaimIdentification>("ERAClaimIdentificationERAClaimPaymentInfo", EntityMap.GetRelationInfo("ERAClaimIdentificationERAClaimPaymentInfo"), _ERAClaimIdentificationERAClaimPaymentInfo);
			_ERAClaimPaymentInfoErrorERAClaimPaymentInfo = new ERAClaimPaymentInfoErrorRelation(this, "ERAClaimPaymentInfoErrorERAClaimPaymentInfo", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ERAClaimPaymentInfoError>("ERAClaimPaymentInfoErrorERAClaimPaymentInfo", EntityMap.GetRelationInfo("ERAClaimPaymentInfoErrorERAClaimPaymentInfo"), _ERAClaimPaymentInfoErrorERAClaimPaymentInfo);
			_ERAServicePaymentInfoERAClaimPaymentInfo = new ERAServicePaymentInfoRelation(this, "ERAServicePaymentInfoERAClaimPaymentInfo", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ERAServicePaymentInfo>("ERAServicePaymentInfoERAClaimPaymentInfo", EntityMap.GetRelationInfo("ERAServicePaymentInfoERAClaimPaymentInfo"), _ERAServicePaymentInfoERAClaimPaymentInfo);
			// The four parent links are registered by name and map info only, with no relation
			// object. The Relations region resolves them from the stored foreign-key GUID through
			// GetRelatedObject or Context.GetObjectFromTable.
			AddRelation("Transaction", EntityMap.GetRelationInfo("Transaction"));
			AddRelation("ERAHeader", EntityMap.GetRelationInfo("ERAHeader"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
			//!BEGIN CUSTOM CONSTRUCTOR CODE
			//!END CUSTOM CONSTRUCTOR CODE
		}

		#region Attributes


		/// <summary>
		/// The constructor seeds this column for new entities, and IsComplete requires it to be
		/// non-DBNull.
		/// </summary>
		[Description("")]
		public virtual System.Guid ERAClaimPaymentInfoUid
		{
			get
			{
				return GetRowValue<System.Guid>("ERAClaimPaymentInfoUid", false);
			}
			set
			{
				SetRowValue("ERAClaimPaymentInfoUid", value, true);
			}
		}


		/// <summary>
		/// RelationalReference ties this column to the ERAHeader relation's ERAHeaderUid key. The
		/// ERAHeader property below reads this same column to find the parent, and its setter
		/// passes this column name to SetRelatedObject.
		/// </summary>
		[RelationalReference("ERAHeader", "ERAHeaderUid")]
		[Description("")]
		public virtual System.Guid ERAHeaderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ERAHeaderUid", false);
			}
			set
			{
				SetRowValue("ERAHeaderUid", value, true);
			}
		}


		/// <summary>
		/// ClaimSubmitterID, ClaimStatusCode, TotalClaimChargeAmount, ClaimPaymentAmount and
		/// ClaimFilingIndicatorCode are, together with the two GUID columns above, the seven
		/// columns IsComplete tests for DBNull.
		/// </summary>
		[Description("")]
		public virtual System.String ClaimSubmitterID
		{
			get
			{
				return GetRowValue<System.String>("ClaimSubmitterID", true);
			}
			set
			{
				SetRowValue("ClaimSubmitterID", value, true);
			}
		}


		[Description("")]
		public virtual System.String ClaimStatusCode
		{
			get
			{
				return GetRowValue<System.String>("ClaimStatusCode", true);
			}
			set
			{
				SetRowValue("ClaimStatusCode", value, true);
			}
		}


		/// <summary>
		/// A decimal with no Null companion property. To clear it, a caller uses SetProperty with
		/// null, which writes DBNull directly.
		/// </summary>
		[Description("")]
		public virtual System.Decimal TotalClaimChargeAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("TotalClaimChargeAmount", true);
			}
			set
			{
				SetRowValue("TotalClaimChargeAmount", value, true);
			}
		}


		[Description("")]
		public virtual System.Decimal ClaimPaymentAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("ClaimPaymentAmount", true);
			}
			set
			{
				SetRowValue("ClaimPaymentAmount", value, true);
			}
		}


		/// <summary>
		/// Seeded with 0 on creation. The companion PatientResponsibleAmountNull below is how to
		/// tell a stored 0 from DBNull.
		/// </summary>
		[Description("")]
		public virtual System.Decimal PatientResponsibleAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("PatientResponsibleAmount", false);
			}
			set
			{
				SetRowValue("PatientResponsibleAmount", value, false);
			}
		}

		/// <summary>
		/// Reads the raw cell under the read lock. DBNull gives a null Nullable; anything else is
		/// read again through the typed PatientResponsibleAmount getter and wrapped. Example: a
		/// stored 12.50 returns 12.50, while a DBNull cell returns null rather than a typed
		/// default.
		/// </summary>
		[Description("")]
		public virtual System.Nullable<System.Decimal> PatientResponsibleAmountNull
		{
			get
			{
				// Declared outside the lambda and captured by it; it holds the raw cell only for
				// the DBNull test.
				object x;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					x = Row["PatientResponsibleAmount"];
					if (x == DBNull.Value) return default(System.Nullable<System.Decimal>);
					return new System.Nullable<System.Decimal>(PatientResponsibleAmount);
				});
			}
			set
			{
				// A null value writes DBNull straight into the row, bypassing SetRowValue. A
				// non-null value goes through the typed setter, so it takes the same path as
				// assigning PatientResponsibleAmount directly, only from inside the write-lock
				// callback.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
					{
						Row["PatientResponsibleAmount"] = DBNull.Value;
					}
					else
					{
						PatientResponsibleAmount = value.Value;
					}
				});
			}
		}


		[Description("")]
		public virtual System.String ClaimFilingIndicatorCode
		{
			get
			{
				return GetRowValue<System.String>("ClaimFilingIndicatorCode", true);
			}
			set
			{
				SetRowValue("ClaimFilingIndicatorCode", value, true);
			}
		}


		[Description("")]
		public virtual System.String PayerClaimControlNumber
		{
			get
			{
				return GetRowValue<System.String>("PayerClaimControlNumber", false);
			}
			set
			{
				SetRowValue("PayerClaimControlNumber", value, false);
			}
		}


		[Description("")]
		public virtual System.String FacilityTypeCode
		{
			get
			{
				return GetRowValue<System.String>("FacilityTypeCode", false);
			}
			set
			{
				SetRowValue("FacilityTypeCode", value, false);
			}
		}


		[Description("")]
		public virtual System.String ClaimFrequencyCode
		{
			get
			{
				return GetRowValue<System.String>("ClaimFrequencyCode", false);
			}
			set
			{
				SetRowValue("ClaimFrequencyCode", value, false);
			}
		}


		[Description("")]
		public virtual System.String DRGCode
		{
			get
			{
				return GetRowValue<System.String>("DRGCode", false);
			}
			set
			{
				SetRowValue("DRGCode", value, false);
			}
		}


		[Description("")]
		public virtual System.Decimal DRGWeight
		{
			get
			{
				return GetRowValue<System.Decimal>("DRGWeight", false);
			}
			set
			{
				SetRowValue("DRGWeight", value, false);
			}
		}

		/// <summary>
		/// Same DBNull-to-null mapping as PatientResponsibleAmountNull, applied to DRGWeight. The
		/// constructor gives DRGWeight no default.
		/// </summary>
		[Description("")]
		public virtual System.Nullable<System.Decimal> DRGWeightNull
		{
			get
			{
				object x;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					x = Row["DRGWeight"];
					if (x == DBNull.Value) return default(System.Nullable<System.Decimal>);
					return new System.Nullable<System.Decimal>(DRGWeight);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
					{
						Row["DRGWeight"] = DBNull.Value;
					}
					else
					{
						DRGWeight = value.Value;
					}
				});
			}
		}


		[Description("")]
		public virtual System.Decimal DischargeFraction
		{
			get
			{
				return GetRowValue<System.Decimal>("DischargeFraction", false);
			}
			set
			{
				SetRowValue("DischargeFraction", value, false);
			}
		}

		/// <summary>
		/// Same DBNull-to-null mapping for DischargeFraction. A non-null value is stored through
		/// the typed DischargeFraction setter.
		/// </summary>
		[Description("")]
		public virtual System.Nullable<System.Decimal> DischargeFractionNull
		{
			get
			{
				object x;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					x = Row["DischargeFraction"];
					if (x == DBNull.Value) return default(System.Nullable<System.Decimal>);
					return new System.Nullable<System.Decimal>(DischargeFraction);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
					{
						Row["DischargeFraction"] = DBNull.Value;
					}
					else
					{
						DischargeFraction = value.Value;
					}
				});
			}
		}


		/// <summary>
		/// Stored as the plain DateTime taken from NeoDate.DateTime, with no UTC conversion, unlike
		/// LastModifiedDate. Reads convert back through GetRowValue&lt;NeoDate&gt;.
		/// </summary>
		[Description("")]
		public virtual NeoDate ServiceStartDate
		{
			get
			{
				return GetRowValue<NeoDate>("ServiceStartDate", false);
			}
			set
			{
				SetRowValue("ServiceStartDate", value.DateTime, false);
			}
		}


		/// <summary>
		/// Same storage rule as ServiceStartDate: the NeoDate's DateTime is written unconverted,
		/// and the two date columns are read and written independently.
		/// </summary>
		[Description("")]
		public virtual NeoDate ServiceEndDate
		{
			get
			{
				return GetRowValue<NeoDate>("ServiceEndDate", false);
			}
			set
			{
				SetRowValue("ServiceEndDate", value.DateTime, false);
			}
		}


		[Description("")]
		public virtual System.Decimal ReimbursementRate
		{
			get
			{
				return GetRowValue<System.Decimal>("ReimbursementRate", false);
			}
			set
			{
				SetRowValue("ReimbursementRate", value, false);
			}
		}

		/// <summary>
		/// Same DBNull-to-null mapping for ReimbursementRate. A null value writes DBNull directly;
		/// any other value goes through the typed setter.
		/// </summary>
		[Description("")]
		public virtual System.Nullable<System.Decimal> ReimbursementRateNull
		{
			get
			{
				object x;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					x = Row["ReimbursementRate"];
					if (x == DBNull.Value) return default(System.Nullable<System.Decimal>);
					return new System.Nullable<System.Decimal>(ReimbursementRate);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
					{
						Row["ReimbursementRate"] = DBNull.Value;
					}
					else
					{
						ReimbursementRate = value.Value;
					}
				});
			}
		}


		[Description("")]
		public virtual System.Decimal HCPCSPayableAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("HCPCSPayableAmount", false);
			}
			set
			{
				SetRowValue("HCPCSPayableAmount", value, false);
			}
		}

		/// <summary>
		/// Same DBNull-to-null mapping for HCPCSPayableAmount, using the typed getter and setter
		/// for non-null values.
		/// </summary>
		[Description("")]
		public virtual System.Nullable<System.Decimal> HCPCSPayableAmountNull
		{
			get
			{
				object x;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					x = Row["HCPCSPayableAmount"];
					if (x == DBNull.Value) return default(System.Nullable<System.Decimal>);
					return new System.Nullable<System.Decimal>(HCPCSPayableAmount);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
					{
						Row["HCPCSPayableAmount"] = DBNull.Value;
					}
					else
					{
						HCPCSPayableAmount = value.Value;
					}
				});
			}
		}


		/// <summary>
		/// MOARemarkCode1 through MOARemarkCode5 are five separate string columns with identical
		/// handling. GetProperty and SetProperty address each one by its own name.
		/// </summary>
		[Description("")]
		public virtual System.String MOARemarkCode1
		{
			get
			{
				return GetRowValue<System.String>("MOARemarkCode1", false);
			}
			set
			{
				SetRowValue("MOARemarkCode1", value, false);
			}
		}


		[Description("")]
		public virtual System.String MOARemarkCode2
		{
			get
			{
				return GetRowValue<System.String>("MOARemarkCode2", false);
			}
			set
			{
				SetRowValue("MOARemarkCode2", value, false);
			}
		}


		[Description("")]
		public virtual System.String MOARemarkCode3
		{
			get
			{
				return GetRowValue<System.String>("MOARemarkCode3", false);
			}
			set
			{
				SetRowValue("MOARemarkCode3", value, false);
			}
		}


		[Description("")]
		public virtual System.String MOARemarkCode4
		{
			get
			{
				return GetRowValue<System.String>("MOARemarkCode4", false);
			}
			set
			{
				SetRowValue("MOARemarkCode4", value, false);
			}
		}


		[Description("")]
		public virtual System.String MOARemarkCode5
		{
			get
			{
				return GetRowValue<System.String>("MOARemarkCode5", false);
			}
			set
			{
				SetRowValue("MOARemarkCode5", value, false);
			}
		}


		[Description("")]
		public virtual System.Decimal ESRDPaymentAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("ESRDPaymentAmount", false);
			}
			set
			{
				SetRowValue("ESRDPaymentAmount", value, false);
			}
		}

		/// <summary>
		/// Same DBNull-to-null mapping for ESRDPaymentAmount.
		/// </summary>
		[Description("")]
		public virtual System.Nullable<System.Decimal> ESRDPaymentAmountNull
		{
			get
			{
				object x;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					x = Row["ESRDPaymentAmount"];
					if (x == DBNull.Value) return default(System.Nullable<System.Decimal>);
					return new System.Nullable<System.Decimal>(ESRDPaymentAmount);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
					{
						Row["ESRDPaymentAmount"] = DBNull.Value;
					}
					else
					{
						ESRDPaymentAmount = value.Value;
					}
				});
			}
		}


		[Description("")]
		public virtual System.Decimal NonpayableProfessionalComponentAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("NonpayableProfessionalComponentAmount", false);
			}
			set
			{
				SetRowValue("NonpayableProfessionalComponentAmount", value, false);
			}
		}

		/// <summary>
		/// Same DBNull-to-null mapping for NonpayableProfessionalComponentAmount.
		/// </summary>
		[Description("")]
		public virtual System.Nullable<System.Decimal> NonpayableProfessionalComponentAmountNull
		{
			get
			{
				object x;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					x = Row["NonpayableProfessionalComponentAmount"];
					if (x == DBNull.Value) return default(System.Nullable<System.Decimal>);
					return new System.Nullable<System.Decimal>(NonpayableProfessionalComponentAmount);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
					{
						Row["NonpayableProfessionalComponentAmount"] = DBNull.Value;
					}
					else
					{
						NonpayableProfessionalComponentAmount = value.Value;
					}
				});
			}
		}


		/// <summary>
		/// RelationalReference links this column to the Patient relation's PersonUid key. The
		/// Patient and PatientPreferred setters pass this column name and PersonUid to
		/// SetRelatedObject.
		/// </summary>
		[RelationalReference("Patient", "PersonUid")]
		[Description("")]
		public virtual System.Guid PatientUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientUid", false);
			}
			set
			{
				SetRowValue("PatientUid", value, false);
			}
		}


		/// <summary>
		/// RelationalReference links this column to the Provider relation's PersonUid key, the same
		/// key name used for Patient.
		/// </summary>
		[RelationalReference("Provider", "PersonUid")]
		[Description("")]
		public virtual System.Guid ProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderUid", false);
			}
			set
			{
				SetRowValue("ProviderUid", value, false);
			}
		}


		/// <summary>
		/// A GUID column with no relation registered in the constructor. Like the other GUID
		/// columns, GetProperty returns it without a DBNull check, and SetProperty stores
		/// Guid.Empty for null.
		/// </summary>
		[Description("")]
		public virtual System.Guid SuperbillUidOldPM
		{
			get
			{
				return GetRowValue<System.Guid>("SuperbillUidOldPM", false);
			}
			set
			{
				SetRowValue("SuperbillUidOldPM", value, false);
			}
		}


		/// <summary>
		/// Int32 column. RuleStatusNull below lets callers see DBNull as null instead of a plain
		/// Int32.
		/// </summary>
		[Description("")]
		public virtual System.Int32 RuleStatus
		{
			get
			{
				return GetRowValue<System.Int32>("RuleStatus", false);
			}
			set
			{
				SetRowValue("RuleStatus", value, false);
			}
		}

		/// <summary>
		/// Same DBNull-to-null mapping, for an Int32 column. A non-null value is stored through the
		/// RuleStatus setter.
		/// </summary>
		[Description("")]
		public virtual System.Nullable<System.Int32> RuleStatusNull
		{
			get
			{
				object x;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					x = Row["RuleStatus"];
					if (x == DBNull.Value) return default(System.Nullable<System.Int32>);
					return new System.Nullable<System.Int32>(RuleStatus);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
					{
						Row["RuleStatus"] = DBNull.Value;
					}
					else
					{
						RuleStatus = value.Value;
					}
				});
			}
		}


		[Description("")]
		public virtual System.String ErrorMessage
		{
			get
			{
				return GetRowValue<System.String>("ErrorMessage", false);
			}
			set
			{
				SetRowValue("ErrorMessage", value, false);
			}
		}


		/// <summary>
		/// The column holds UTC and this property presents local time. Example: in a zone at +2
		/// hours, a stored 12:00 reads as 14:00, and assigning 14:00 local stores 12:00.
		/// </summary>
		[Description("")]
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is returned as is, so the marker value is not shifted by the
				// local offset. Any other value is treated as UTC and converted to local time.
				var temp = GetRowValue<DateTime>("LastModifiedDate", true);
				return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType of a DateTime to DateTime returns the same value. MinValue is
				// stored unconverted, while any other time passes through ToUniversalTime, which
				// leaves a value whose Kind is already Utc unchanged and treats an Unspecified
				// Kind as local.
				var temp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("LastModifiedDate", (temp == DateTime.MinValue) ? temp : temp.ToUniversalTime(), true);
			}
		}


		/// <summary>
		/// RelationalReference links this column to the Transaction relation. The Transaction
		/// property reads it and looks the parent up as an AR_Transaction.
		/// </summary>
		[RelationalReference("Transaction", "TransactionUid")]
		[Description("")]
		public virtual System.Guid TransactionUid
		{
			get
			{
				return GetRowValue<System.Guid>("TransactionUid", false);
			}
			set
			{
				SetRowValue("TransactionUid", value, false);
			}
		}


		/// <summary>
		/// Int32 column with an ERAOrderNull companion below.
		/// </summary>
		[Description("")]
		public virtual System.Int32 ERAOrder
		{
			get
			{
				return GetRowValue<System.Int32>("ERAOrder", false);
			}
			set
			{
				SetRowValue("ERAOrder", value, false);
			}
		}

		/// <summary>
		/// Same DBNull-to-null mapping for ERAOrder. A non-null value goes through the typed
		/// ERAOrder setter.
		/// </summary>
		[Description("")]
		public virtual System.Nullable<System.Int32> ERAOrderNull
		{
			get
			{
				object x;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					x = Row["ERAOrder"];
					if (x == DBNull.Value) return default(System.Nullable<System.Int32>);
					return new System.Nullable<System.Int32>(ERAOrder);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
					{
						Row["ERAOrder"] = DBNull.Value;
					}
					else
					{
						ERAOrder = value.Value;
					}
				});
			}
		}


		/// <summary>
		/// String column. Like the other strings, GetProperty maps DBNull to null and SetProperty
		/// maps null to DBNull.
		/// </summary>
		[Description("")]
		public virtual System.String ProcessStatus
		{
			get
			{
				return GetRowValue<System.String>("ProcessStatus", false);
			}
			set
			{
				SetRowValue("ProcessStatus", value, false);
			}
		}


		#endregion
		#region Relations


		/// <summary>
		/// Reads the foreign key under the read lock. Then, outside that callback, it asks
		/// GetRelatedObject for an AR_Transaction with that key and casts the result; DBNull
		/// returns null without any lookup. The lookup uses the type name AR_Transaction, not the
		/// registered relation name Transaction.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual AR_Transaction Transaction
		{
			get
			{
				object x = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["TransactionUid"]);
				if (x != DBNull.Value)
				{
					return (AR_Transaction)(GetRelatedObject("AR_Transaction", x));
				}

				return null;
			}
			set
			{
				// Passes the same two column names as TransactionPreferred's setter, so the two
				// properties differ only in how they read.
				SetRelatedObject(value, "TransactionUid", "TransactionUid");
			}
		}

		/// <summary>
		/// Unlike Transaction, the whole lookup runs inside the read-lock callback. The parent
		/// comes from Context.GetObjectFromTable&lt;AR_Transaction&gt; rather than
		/// GetRelatedObject.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual AR_Transaction TransactionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var x = Row["TransactionUid"];
					if (x != DBNull.Value) return Context.GetObjectFromTable<AR_Transaction>(x);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "TransactionUid", "TransactionUid");
			}
		}

		/// <summary>
		/// Same pattern as Transaction, keyed by ERAHeaderUid. Here the name given to
		/// GetRelatedObject matches the registered relation name.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual ERAHeader ERAHeader
		{
			get
			{
				object x = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ERAHeaderUid"]);
				if (x != DBNull.Value)
				{
					return (ERAHeader)(GetRelatedObject("ERAHeader", x));
				}

				return null;
			}
			set
			{
				SetRelatedObject(value, "ERAHeaderUid", "ERAHeaderUid");
			}
		}

		/// <summary>
		/// Same in-lock lookup as TransactionPreferred, through
		/// Context.GetObjectFromTable&lt;ERAHeader&gt;.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual ERAHeader ERAHeaderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var x = Row["ERAHeaderUid"];
					if (x != DBNull.Value) return Context.GetObjectFromTable<ERAHeader>(x);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ERAHeaderUid", "ERAHeaderUid");
			}
		}

		/// <summary>
		/// Reads PatientUid and returns null when it is DBNull. The setter names PersonUid as the
		/// second key, matching the RelationalReference on PatientUid.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual Patient Patient
		{
			get
			{
				object x = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
				if (x != DBNull.Value)
				{
					return (Patient)(GetRelatedObject("Patient", x));
				}

				return null;
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		/// <summary>
		/// In-lock variant of Patient, using Context.GetObjectFromTable&lt;Patient&gt;.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual Patient PatientPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var x = Row["PatientUid"];
					if (x != DBNull.Value) return Context.GetObjectFromTable<Patient>(x);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		/// <summary>
		/// Reads ProviderUid. Like Patient, the setter names PersonUid as the key on the related
		/// side.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual Provider Provider
		{
			get
			{
				object x = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProviderUid"]);
				if (x != DBNull.Value)
				{
					return (Provider)(GetRelatedObject("Provider", x));
				}

				return null;
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		/// <summary>
		/// In-lock variant of Provider, using Context.GetObjectFromTable&lt;Provider&gt;.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public virtual Provider ProviderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var x = Row["ProviderUid"];
					if (x != DBNull.Value) return Context.GetObjectFromTable<Provider>(x);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		/// <summary>
		/// Each child-relation getter returns the instance built in the constructor, with no lock
		/// taken, so repeated calls return the same object.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ERAClaimAdjustmentRelation ERAClaimAdjustmentERAClaimPaymentInfo
		{
			get
			{
   				return _ERAClaimAdjustmentERAClaimPaymentInfo;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ERAClaimAmountRelation ERAClaimAmountERAClaimPaymentInfo
		{
			get
			{
   				return _ERAClaimAmountERAClaimPaymentInfo;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ERAClaimEntityRelation ERAClaimEntityERAClaimPaymentInfo
		{
			get
			{
   				return _ERAClaimEntityERAClaimPaymentInfo;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ERAClaimIdentificationRelation ERAClaimIdentificationERAClaimPaymentInfo
		{
			get
			{
   				return _ERAClaimIdentificationERAClaimPaymentInfo;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ERAClaimPaymentInfoErrorRelation ERAClaimPaymentInfoErrorERAClaimPaymentInfo
		{
			get
			{
   				return _ERAClaimPaymentInfoErrorERAClaimPaymentInfo;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ERAServicePaymentInfoRelation ERAServicePaymentInfoERAClaimPaymentInfo
		{
			get
			{
   				return _ERAServicePaymentInfoERAClaimPaymentInfo;
			}
		}
		#endregion

		/// <summary>
		/// Checks one named column for DBNull inside a single read-lock callback. Any name without
		/// a case, including the relation names, falls through and returns true, and unlike
		/// GetProperty and SetProperty nothing is passed to the base class. Example: right after
		/// creation, "PatientResponsibleAmount" returns false, because the constructor made sure
		/// that column holds a value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "ERAClaimPaymentInfoUid":
						 return Row["ERAClaimPaymentInfoUid"] == DBNull.Value;
					case "ERAHeaderUid":
						 return Row["ERAHeaderUid"] == DBNull.Value;
					case "ClaimSubmitterID":
						 return Row["ClaimSubmitterID"] == DBNull.Value;
					case "ClaimStatusCode":
						 return Row["ClaimStatusCode"] == DBNull.Value;
					case "TotalClaimChargeAmount":
						 return Row["TotalClaimChargeAmount"] == DBNull.Value;
					case "ClaimPaymentAmount":
						 return Row["ClaimPaymentAmount"] == DBNull.Value;
					case "PatientResponsibleAmount":
						 return Row["PatientResponsibleAmount"] == DBNull.Value;
					case "ClaimFilingIndicatorCode":
						 return Row["ClaimFilingIndicatorCode"] == DBNull.Value;
					case "PayerClaimControlNumber":
						 return Row["PayerClaimControlNumber"] == DBNull.Value;
					case "FacilityTypeCode":
						 return Row["FacilityTypeCode"] == DBNull.Value;
					case "ClaimFrequencyCode":
						 return Row["ClaimFrequencyCode"] == DBNull.Value;
					case "DRGCode":
						 return Row["DRGCode"] == DBNull.Value;
					case "DRGWeight":
						 return Row["DRGWeight"] == DBNull.Value;
					case "DischargeFraction":
						 return Row["DischargeFraction"] == DBNull.Value;
					case "ServiceStartDate":
						 return Row["ServiceStartDate"] == DBNull.Value;
					case "ServiceEndDate":
						 return Row["ServiceEndDate"] == DBNull.Value;
					case "ReimbursementRate":
						 return Row["ReimbursementRate"] == DBNull.Value;
					case "HCPCSPayableAmount":
						 return Row["HCPCSPayableAmount"] == DBNull.Value;
					case "MOARemarkCode1":
						 return Row["MOARemarkCode1"] == DBNull.Value;
					case "MOARemarkCode2":
						 return Row["MOARemarkCode2"] == DBNull.Value;
					case "MOARemarkCode3":
						 return Row["MOARemarkCode3"] == DBNull.Value;
					case "MOARemarkCode4":
						 return Row["MOARemarkCode4"] == DBNull.Value;
					case "MOARemarkCode5":
						 return Row["MOARemarkCode5"] == DBNull.Value;
					case "ESRDPaymentAmount":
						 return Row["ESRDPaymentAmount"] == DBNull.Value;
					case "NonpayableProfessionalComponentAmount":
						 return Row["NonpayableProfessionalComponentAmount"] == DBNull.Value;
					case "PatientUid":
						 return Row["PatientUid"] == DBNull.Value;
					case "ProviderUid":
						 return Row["ProviderUid"] == DBNull.Value;
					case "SuperbillUidOldPM":
						 return Row["SuperbillUidOldPM"] == DBNull.Value;
					case "RuleStatus":
						 return Row["RuleStatus"] == DBNull.Value;
					case "ErrorMessage":
						 return Row["ErrorMessage"] == DBNull.Value;
					case "LastModifiedDate":
						 return Row["LastModifiedDate"] == DBNull.Value;
					case "TransactionUid":
						 return Row["TransactionUid"] == DBNull.Value;
					case "ERAOrder":
						 return Row["ERAOrder"] == DBNull.Value;
					case "ProcessStatus":
						 return Row["ProcessStatus"] == DBNull.Value;
				}

				// Reached only for names that match no case above.
				return true;
			});
		}

		/// <summary>
		/// True only when all seven listed columns hold a value, and the &amp;&amp; chain stops at
		/// the first DBNull. PatientResponsibleAmount and LastModifiedDate are seeded by the
		/// constructor but are not part of this test.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["ERAClaimPaymentInfoUid"] != DBNull.Value && Row["ERAHeaderUid"] != DBNull.Value &&
					Row["ClaimSubmitterID"] != DBNull.Value && Row["ClaimStatusCode"] != DBNull.Value &&
					Row["TotalClaimChargeAmount"] != DBNull.Value && Row["ClaimPaymentAmount"] != DBNull.Value &&
					Row["ClaimFilingIndicatorCode"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Returns a column value or parent object by name. GUID columns return their typed value
		/// with no DBNull check. Every other column maps DBNull to null before calling its typed
		/// getter. The four parent names return the resolved object, and names such as the child
		/// relation names go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ERAClaimPaymentInfoUid":
					 return ERAClaimPaymentInfoUid;
				case "ERAHeaderUid":
					 return ERAHeaderUid;
				case "ClaimSubmitterID":
					 // Testing the raw cell first means a DBNull string comes back as null,
					 // whatever GetRowValue would return for it.
					 if (Row["ClaimSubmitterID"] == DBNull.Value) return null;
					 return ClaimSubmitterID;
				case "ClaimStatusCode":
					 if (Row["ClaimStatusCode"] == DBNull.Value) return null;
					 return ClaimStatusCode;
				case "TotalClaimChargeAmount":
					 if (Row["TotalClaimChargeAmount"] == DBNull.Value) return null;
					 return TotalClaimChargeAmount;
				case "ClaimPaymentAmount":
					 if (Row["ClaimPaymentAmount"] == DBNull.Value) return null;
					 return ClaimPaymentAmount;
				case "PatientResponsibleAmount":
					 if (Row["PatientResponsibleAmount"] == DBNull.Value) return null;
					 return PatientResponsibleAmount;
				case "ClaimFilingIndicatorCode":
					 if (Row["ClaimFilingIndicatorCode"] == DBNull.Value) return null;
					 return ClaimFilingIndicatorCode;
				case "PayerClaimControlNumber":
					 if (Row["PayerClaimControlNumber"] == DBNull.Value) return null;
					 return PayerClaimControlNumber;
				case "FacilityTypeCode":
					 if (Row["FacilityTypeCode"] == DBNull.Value) return null;
					 return FacilityTypeCode;
				case "ClaimFrequencyCode":
					 if (Row["ClaimFrequencyCode"] == DBNull.Value) return null;
					 return ClaimFrequencyCode;
				case "DRGCode":
					 if (Row["DRGCode"] == DBNull.Value) return null;
					 return DRGCode;
				case "DRGWeight":
					 if (Row["DRGWeight"] == DBNull.Value) return null;
					 return DRGWeight;
				case "DischargeFraction":
					 if (Row["DischargeFraction"] == DBNull.Value) return null;
					 return DischargeFraction;
				case "ServiceStartDate":
					 if (Row["ServiceStartDate"] == DBNull.Value) return null;
					 // Returns the NeoDate, boxed, rather than a DateTime.
					 return ServiceStartDate;
				case "ServiceEndDate":
					 if (Row["ServiceEndDate"] == DBNull.Value) return null;
					 return ServiceEndDate;
				case "ReimbursementRate":
					 if (Row["ReimbursementRate"] == DBNull.Value) return null;
					 return ReimbursementRate;
				case "HCPCSPayableAmount":
					 if (Row["HCPCSPayableAmount"] == DBNull.Value) return null;
					 return HCPCSPayableAmount;
				case "MOARemarkCode1":
					 if (Row["MOARemarkCode1"] == DBNull.Value) return null;
					 return MOARemarkCode1;
				case "MOARemarkCode2":
					 if (Row["MOARemarkCode2"] == DBNull.Value) return null;
					 return MOARemarkCode2;
				case "MOARemarkCode3":
					 if (Row["MOARemarkCode3"] == DBNull.Value) return null;
					 return MOARemarkCode3;
				case "MOARemarkCode4":
					 if (Row["MOARemarkCode4"] == DBNull.Value) return null;
					 return MOARemarkCode4;
				case "MOARemarkCode5":
					 if (Row["MOARemarkCode5"] == DBNull.Value) return null;
					 return MOARemarkCode5;
				case "ESRDPaymentAmount":
					 if (Row["ESRDPaymentAmount"] == DBNull.Value) return null;
					 return ESRDPaymentAmount;
				case "NonpayableProfessionalComponentAmount":
					 if (Row["NonpayableProfessionalComponentAmount"] == DBNull.Value) return null;
					 return NonpayableProfessionalComponentAmount;
				case "PatientUid":
					 return PatientUid;
				case "ProviderUid":
					 return ProviderUid;
				case "SuperbillUidOldPM":
					 return SuperbillUidOldPM;
				case "RuleStatus":
					 if (Row["RuleStatus"] == DBNull.Value) return null;
					 return RuleStatus;
				case "ErrorMessage":
					 if (Row["ErrorMessage"] == DBNull.Value) return null;
					 return ErrorMessage;
				case "LastModifiedDate":
					 if (Row["LastModifiedDate"] == DBNull.Value) return null;
					 // Returns the local-time value from the LastModifiedDate getter, not the
					 // stored UTC.
					 return LastModifiedDate;
				case "TransactionUid":
					 return TransactionUid;
				case "ERAOrder":
					 if (Row["ERAOrder"] == DBNull.Value) return null;
					 return ERAOrder;
				case "ProcessStatus":
					 if (Row["ProcessStatus"] == DBNull.Value) return null;
					 return ProcessStatus;
				// Parent names use the non-Preferred getters, so these lookups go through
				// GetRelatedObject.
				case "Transaction":
					 return Transaction;
				case "ERAHeader":
					 return ERAHeader;
				case "Patient":
					 return Patient;
				case "Provider":
					 return Provider;
				default:
					 return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Writes a column by name, converting value with Convert.ChangeType to the column's type.
		/// For non-GUID columns, null writes DBNull under the write-lock helper and skips the typed
		/// setter. GUID columns instead turn null into Guid.Empty and store that through their
		/// setter. Names without a case go to base.SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ERAClaimPaymentInfoUid":
					 // Because of value ?? Guid.Empty, null stores Guid.Empty, not DBNull.
					 // Convert.ChangeType returns a Guid argument unchanged, but a GUID string
					 // throws InvalidCastException, because Guid is not an IConvertible target.
					 ERAClaimPaymentInfoUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					 break;
				case "ERAHeaderUid":
					 ERAHeaderUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					 break;
				case "ClaimSubmitterID":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ClaimSubmitterID"] = DBNull.Value);
						break;
					 }
					 // Convert.ChangeType turns a non-string into its string form. Example: the
					 // integer 42 is stored as "42".
					 ClaimSubmitterID = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				case "ClaimStatusCode":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ClaimStatusCode"] = DBNull.Value);
						break;
					 }
					 ClaimStatusCode = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				case "TotalClaimChargeAmount":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TotalClaimChargeAmount"] = DBNull.Value);
						break;
					 }
					 // Example: an Int32 5 becomes 5m and a double 0.5 becomes 0.5m. A value with
					 // no decimal conversion makes Convert.ChangeType throw.
					 TotalClaimChargeAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					 break;
				case "ClaimPaymentAmount":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ClaimPaymentAmount"] = DBNull.Value);
						break;
					 }
					 ClaimPaymentAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					 break;
				// Null writes DBNull even though the constructor seeds this column with 0. After
				// SetProperty("PatientResponsibleAmount", null), PatientResponsibleAmountNull
				// reads null.
				case "PatientResponsibleAmount":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PatientResponsibleAmount"] = DBNull.Value);
						break;
					 }
					 PatientResponsibleAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					 break;
				case "ClaimFilingIndicatorCode":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ClaimFilingIndicatorCode"] = DBNull.Value);
						break;
					 }
					 ClaimFilingIndicatorCode = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				case "PayerClaimControlNumber":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PayerClaimControlNumber"] = DBNull.Value);
						break;
					 }
					 PayerClaimControlNumber = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				case "FacilityTypeCode":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FacilityTypeCode"] = DBNull.Value);
						break;
					 }
					 FacilityTypeCode = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				case "ClaimFrequencyCode":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ClaimFrequencyCode"] = DBNull.Value);
						break;
					 }
					 ClaimFrequencyCode = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				case "DRGCode":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DRGCode"] = DBNull.Value);
						break;
					 }
					 DRGCode = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				case "DRGWeight":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DRGWeight"] = DBNull.Value);
						break;
					 }
					 DRGWeight = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					 break;
				case "DischargeFraction":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DischargeFraction"] = DBNull.Value);
						break;
					 }
					 DischargeFraction = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					 break;
				case "ServiceStartDate":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ServiceStartDate"] = DBNull.Value);
						break;
					 }
					 // A NeoDate is built from the raw object, and the ServiceStartDate setter
					 // stores that NeoDate's DateTime.
					 ServiceStartDate = new NeoDate(value);
					 break;
				case "ServiceEndDate":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ServiceEndDate"] = DBNull.Value);
						break;
					 }
					 ServiceEndDate = new NeoDate(value);
					 break;
				case "ReimbursementRate":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReimbursementRate"] = DBNull.Value);
						break;
					 }
					 ReimbursementRate = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					 break;
				case "HCPCSPayableAmount":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCSPayableAmount"] = DBNull.Value);
						break;
					 }
					 HCPCSPayableAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					 break;
				case "MOARemarkCode1":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MOARemarkCode1"] = DBNull.Value);
						break;
					 }
					 MOARemarkCode1 = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				case "MOARemarkCode2":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MOARemarkCode2"] = DBNull.Value);
						break;
					 }
					 MOARemarkCode2 = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				case "MOARemarkCode3":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MOARemarkCode3"] = DBNull.Value);
						break;
					 }
					 MOARemarkCode3 = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				case "MOARemarkCode4":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MOARemarkCode4"] = DBNull.Value);
						break;
					 }
					 MOARemarkCode4 = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				case "MOARemarkCode5":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MOARemarkCode5"] = DBNull.Value);
						break;
					 }
					 MOARemarkCode5 = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				case "ESRDPaymentAmount":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ESRDPaymentAmount"] = DBNull.Value);
						break;
					 }
					 ESRDPaymentAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					 break;
				case "NonpayableProfessionalComponentAmount":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonpayableProfessionalComponentAmount"] = DBNull.Value);
						break;
					 }
					 NonpayableProfessionalComponentAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					 break;
				case "PatientUid":
					 PatientUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					 break;
				case "ProviderUid":
					 ProviderUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					 break;
				case "SuperbillUidOldPM":
					 SuperbillUidOldPM = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					 break;
				case "RuleStatus":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RuleStatus"] = DBNull.Value);
						break;
					 }
					 // Example: a long 7 or a decimal 7.0 becomes Int32 7. A long outside the
					 // Int32 range makes Convert.ChangeType throw OverflowException.
					 RuleStatus = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					 break;
				case "ErrorMessage":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ErrorMessage"] = DBNull.Value);
						break;
					 }
					 ErrorMessage = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				case "LastModifiedDate":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						break;
					 }
					 // Goes through the LastModifiedDate setter, so any time other than MinValue
					 // is converted to UTC before storage.
					 LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					 break;
				case "TransactionUid":
					 // Same Guid.Empty substitution for null as the other GUID columns.
					 TransactionUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					 break;
				case "ERAOrder":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ERAOrder"] = DBNull.Value);
						break;
					 }
					 ERAOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					 break;
				case "ProcessStatus":
					 if (value == null)
					 {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ProcessStatus"] = DBNull.Value);
						break;
					 }
					 ProcessStatus = (System.String)Convert.ChangeType(value, typeof(System.String));
					 break;
				default:
					 // Unknown names, including Transaction, ERAHeader, Patient, Provider and the
					 // child relation names, are left to the base class.
					 base.SetProperty(propName, value); break;
			}
		}
    }
    //!BEGIN CUSTOM CODE
    //!END CUSTOM CODE
}
