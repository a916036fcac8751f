/*
 * Exposes one DataRow as a read-only entity object with a typed property for each column. Plain
 * properties read through GetRowValue. Each *Null companion checks the raw cell for DBNull inside
 * the read lock keyed on EntityMap.TableName, and only then calls its plain property. DateTime
 * properties shift real values to local time but pass DateTime.MinValue through. The constructor
 * registers the ARContextSuperbill and FinancialCenter relations, and both FinancialCenter getters
 * follow the FinancialCenterUid cell. IsDBNullValue, IsComplete and GetProperty reach the same
 * columns by name string, so those strings, the properties and the row's column names must agree.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	#region ViewSuperbillScrubFullInsuranceBase
	
	/// <summary>
	/// Object that represents an instance of the
	/// <see cref="Neo.Framework.EntityObject"/> for the
	/// <see cref="ViewSuperbillScrubFullInsurance"/>
	/// object in the Entity System.
	/// </summary>
	/// <remarks>
	/// This class is an object wrapper for the database view dbo.ViewSuperbillScrubFullInsurance.
	/// It shouldn't be modified.
	/// If you need to make modifications,
	/// use the <see cref="ViewSuperbillScrubFullInsurance"/> class.
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSuperbillScrubFullInsuranceBase : Neo.Framework.EntityObject<ViewSuperbillScrubFullInsurance>
	{
		// Construction

		private readonly ARContextRelation _ARContextSuperbill;

		/// <summary>
		/// Wraps one row of the claim-scrub view. Every property reads from that row and none
		/// writes to it, except the FinancialCenter setters, which go through SetRelatedObject.
		/// </summary>
		public ViewSuperbillScrubFullInsuranceBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Both rules are None, so this relation cascades nothing to related ARContext objects
			// when this row changes or goes away.
			_ARContextSuperbill = new ARContextRelation(this, "ARContextSuperbill", Rule.None, Rule.None);
			// The name passed here has to match the relation name in the entity map, because
			// GetRelationInfo looks it up by this string.
			AddRelation<ARContext>("ARContextSuperbill", EntityMap.GetRelationInfo("ARContextSuperbill"), _ARContextSuperbill);
			// This relation is registered without a relation object of its own. The
			// FinancialCenter property reaches it by name through GetRelatedObject, so the string
			// here and the one there have to stay the same.
			AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));

		}		

		#region Attributes

		/// <summary>
		/// Has no setter, like every column property here, so the value changes only when the
		/// underlying row does. Among the columns IsComplete requires, the Guid and NeoDate ones,
		/// this one included, are read with false. Only the required string and bool columns are
		/// read with true.
		/// </summary>
		public virtual System.Guid SuperbillUid
		{
			get
			{
				// The second argument to GetRowValue is true for some columns and false for
				// others. The columns with true are mostly the ones IsComplete requires, though
				// not all of them, so the flag has to be kept as it is for each column.
				return GetRowValue<System.Guid>("SuperbillUid", false);
			}
		}	

		/// <summary>
		/// IsComplete does not check this column, so it may be DBNull on a complete row. A caller
		/// that must tell a missing ID from an empty one should ask IsDBNullValue("ExternalID"), or
		/// use GetProperty, which returns null in that case.
		/// </summary>
		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
		}	

		/// <summary>
		/// IsComplete requires this Guid, yet it is read with false like the other Guid keys.
		/// GetProperty hands back this property's value directly and does no DBNull check of its
		/// own for it.
		/// </summary>
		public virtual System.Guid PatientUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientUid", false);
			}
		}	

		/// <summary>
		/// An optional name column. GetProperty tests the raw cell for DBNull first and returns
		/// null, so this getter only runs there when a value is stored.
		/// </summary>
		public virtual System.String PatientName
		{
			get
			{
				return GetRowValue<System.String>("PatientName", false);
			}
		}	

		/// <summary>
		/// The rendering and claiming providers each come as a Uid column and a Name column. Every
		/// column is read on its own, so nothing here keeps a Uid and its Name in step.
		/// </summary>
		public virtual System.Guid RenderingProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("RenderingProviderUid", false);
			}
		}	

		public virtual System.String RenderingProviderName
		{
			get
			{
				return GetRowValue<System.String>("RenderingProviderName", false);
			}
		}	

		/// <summary>
		/// IsComplete checks neither claiming-provider column, so either may be DBNull on a
		/// complete row.
		/// </summary>
		public virtual System.Guid ClaimingProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClaimingProviderUid", false);
			}
		}	

		public virtual System.String ClaimingProviderName
		{
			get
			{
				return GetRowValue<System.String>("ClaimingProviderName", false);
			}
		}	

		/// <summary>
		/// The property name, the column name and the strings in IsDBNullValue and GetProperty all
		/// use this exact spelling, so renaming only one of them breaks the lookup. Only a name
		/// column is exposed for this provider, with no matching Uid property.
		/// </summary>
		public virtual System.String ReferingProviderName
		{
			get
			{
				return GetRowValue<System.String>("ReferingProviderName", false);
			}
		}	

		/// <summary>
		/// IsComplete requires both this key and SuperbillStatusName, so a row that passes
		/// IsComplete carries both, although they are read with different flags.
		/// </summary>
		public virtual System.Guid SuperbillStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("SuperbillStatusUid", false);
			}
		}	

		public virtual System.String SuperbillStatusName
		{
			get
			{
				// This column is read with true, and IsComplete requires it to be non-null.
				return GetRowValue<System.String>("SuperbillStatusName", true);
			}
		}	

		/// <summary>
		/// Dates arrive as NeoDate and not as DateTime, so unlike LockedDate they get no local-time
		/// conversion in this class. IsComplete requires both service dates.
		/// </summary>
		public virtual Neo.Core.NeoDate ServiceDateStart
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("ServiceDateStart", false);
			}
		}	

		/// <summary>
		/// Read independently of ServiceDateStart. Nothing here checks that the end falls on or
		/// after the start.
		/// </summary>
		public virtual Neo.Core.NeoDate ServiceDateEnd
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("ServiceDateEnd", false);
			}
		}	

		/// <summary>
		/// Both filed dates are optional, and either can be DBNull on a complete row. GetProperty
		/// reports such a cell as null.
		/// </summary>
		public virtual Neo.Core.NeoDate FirstFiledDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("FirstFiledDate", false);
			}
		}	

		/// <summary>
		/// Read separately from FirstFiledDate. No ordering between the two dates is checked or
		/// enforced in this class.
		/// </summary>
		public virtual Neo.Core.NeoDate LastFiledDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("LastFiledDate", false);
			}
		}	

		/// <summary>
		/// The service site comes as a Uid and a Name column, and IsComplete checks neither of
		/// them.
		/// </summary>
		public virtual System.Guid ServiceSiteUid
		{
			get
			{
				return GetRowValue<System.Guid>("ServiceSiteUid", false);
			}
		}	

		public virtual System.String ServiceSiteName
		{
			get
			{
				return GetRowValue<System.String>("ServiceSiteName", false);
			}
		}	

		/// <summary>
		/// IsComplete requires this key. AccountTypeUid and the responsible-party columns further
		/// down are separate reads of the same row.
		/// </summary>
		public virtual System.Guid AccountUid
		{
			get
			{
				return GetRowValue<System.Guid>("AccountUid", false);
			}
		}	

		/// <summary>
		/// An optional key, read on its own. VisitDate and VisitIsCompleted come from their own
		/// columns, not through this Uid.
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
		}	

		public virtual Neo.Core.NeoDate VisitDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("VisitDate", false);
			}
		}	

		/// <summary>
		/// A bool has no empty state, so a caller that must know whether the cell is missing should
		/// read VisitIsCompletedNull or IsDBNullValue("VisitIsCompleted") instead.
		/// </summary>
		public virtual bool VisitIsCompleted
		{
			get
			{
				return GetRowValue<System.Boolean>("VisitIsCompleted", false);
			}
		}

		/// <summary>
		/// Returns null when the column holds DBNull. Otherwise it returns the plain property's
		/// value, which GetRowValue reads under the same read lock.
		/// </summary>
		public virtual System.Boolean? VisitIsCompletedNull
		{
			get
			{
				// The lock is keyed by the entity's table name. So this getter, the other *Null
				// getters, IsDBNullValue and the FinancialCenter key reads all take the same read
				// lock for that table.
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						// Indexing a DataRow by a column name that the table lacks throws
						// ArgumentException, so this string must match the column exactly.
						object value = Row["VisitIsCompleted"];
						// The check and the read both happen inside one read lock, so another
						// writer cannot change the cell between them.
						return value == DBNull.Value ? (System.Boolean?)null : VisitIsCompleted;
					});
			}
		}

		/// <summary>
		/// No ClaimPaperNull companion exists. GetProperty("ClaimPaper") is the way to see a DBNull
		/// cell come back as null.
		/// </summary>
		public virtual bool ClaimPaper
		{
			get
			{
				// IsComplete requires this column, and GetProperty still guards it against DBNull.
				return GetRowValue<System.Boolean>("ClaimPaper", true);
			}
		}	

		/// <summary>
		/// An optional Guid, read with false. GetProperty returns it with no DBNull check.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
		}	

		/// <summary>
		/// As with ClaimPaper, there is no nullable companion. IsDBNullValue("IsPosted") or
		/// GetProperty shows a missing value.
		/// </summary>
		public virtual bool IsPosted
		{
			get
			{
				// IsComplete requires this column, and GetProperty still guards it against DBNull.
				return GetRowValue<System.Boolean>("IsPosted", true);
			}
		}	

		/// <summary>
		/// Both FinancialCenter setters pass this column name to SetRelatedObject, and both getters
		/// read this same cell to find the center.
		/// </summary>
		public virtual System.Guid FinancialCenterUid
		{
			get
			{
				// This is the key the FinancialCenter relation follows. A DBNull here makes both
				// relation getters return null.
				return GetRowValue<System.Guid>("FinancialCenterUid", false);
			}
		}	

		/// <summary>
		/// Carried on the row itself, so reading it needs no lookup. Going through the
		/// FinancialCenter property does call GetRelatedObject.
		/// </summary>
		public virtual System.String FinancialCenterName
		{
			get
			{
				return GetRowValue<System.String>("FinancialCenterName", false);
			}
		}	

		/// <summary>
		/// The posting dates are read independently. Nothing here checks MinPostingDate against
		/// MaxPostingDate.
		/// </summary>
		public virtual Neo.Core.NeoDate MaxPostingDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("MaxPostingDate", false);
			}
		}	

		public virtual Neo.Core.NeoDate MinPostingDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("MinPostingDate", false);
			}
		}	

		/// <summary>
		/// Primary and current insurance each come as the same four columns: plan Uid, carrier key,
		/// carrier name and insurance name. Each is read on its own.
		/// </summary>
		public virtual System.Guid PrimaryInsurancePlanUid
		{
			get
			{
				return GetRowValue<System.Guid>("PrimaryInsurancePlanUid", false);
			}
		}	

		/// <summary>
		/// The "Ud" spelling matches the column name in the view. Renaming it here would break the
		/// row lookup and the string checks in IsDBNullValue and GetProperty.
		/// </summary>
		public virtual System.Guid PrimaryInsuranceCarrierUd
		{
			get
			{
				return GetRowValue<System.Guid>("PrimaryInsuranceCarrierUd", false);
			}
		}	

		/// <summary>
		/// An optional string. GetProperty returns null when the cell is DBNull.
		/// </summary>
		public virtual System.String PrimaryInsuranceCarrier
		{
			get
			{
				return GetRowValue<System.String>("PrimaryInsuranceCarrier", false);
			}
		}	

		/// <summary>
		/// Stored apart from PrimaryInsuranceCarrier, so the two names need not agree.
		/// </summary>
		public virtual System.String PrimaryInsurance
		{
			get
			{
				return GetRowValue<System.String>("PrimaryInsurance", false);
			}
		}	

		/// <summary>
		/// The current-insurance group mirrors the primary group column for column, and IsComplete
		/// requires none of its columns.
		/// </summary>
		public virtual System.Guid CurrentInsurancePlanUid
		{
			get
			{
				return GetRowValue<System.Guid>("CurrentInsurancePlanUid", false);
			}
		}	

		/// <summary>
		/// The "Ud" spelling matches the column name in the view, just as it does for
		/// PrimaryInsuranceCarrierUd.
		/// </summary>
		public virtual System.Guid CurrentInsuranceCarrierUd
		{
			get
			{
				return GetRowValue<System.Guid>("CurrentInsuranceCarrierUd", false);
			}
		}	

		/// <summary>
		/// Read with false, like the matching primary carrier name.
		/// </summary>
		public virtual System.String CurrentInsuranceCarrier
		{
			get
			{
				return GetRowValue<System.String>("CurrentInsuranceCarrier", false);
			}
		}	

		public virtual System.String CurrentInsurance
		{
			get
			{
				return GetRowValue<System.String>("CurrentInsurance", false);
			}
		}	

		/// <summary>
		/// The payer plan name and payer name are separate optional strings, read directly from the
		/// row.
		/// </summary>
		public virtual System.String PayerPlanName
		{
			get
			{
				return GetRowValue<System.String>("PayerPlanName", false);
			}
		}	

		public virtual System.String PayerName
		{
			get
			{
				return GetRowValue<System.String>("PayerName", false);
			}
		}	

		/// <summary>
		/// A carrier and plan key pair of its own, besides the primary and current ones. Each comes
		/// from its own column.
		/// </summary>
		public virtual System.Guid InsuranceCarrierUid
		{
			get
			{
				return GetRowValue<System.Guid>("InsuranceCarrierUid", false);
			}
		}	

		public virtual System.Guid InsurancePlanUid
		{
			get
			{
				return GetRowValue<System.Guid>("InsurancePlanUid", false);
			}
		}	

		/// <summary>
		/// GetProperty returns this int boxed, or null when the cell is DBNull.
		/// </summary>
		public virtual int InsuranceOrder
		{
			get
			{
				return GetRowValue<System.Int32>("InsuranceOrder", false);
			}
		}

		/// <summary>
		/// Lets a caller tell a missing order apart from a real order value, which the plain int
		/// property cannot do.
		/// </summary>
		public virtual System.Int32? InsuranceOrderNull
		{
			get
			{
				// Unlike GetProperty, which tests the row with no lock, this getter holds the read
				// lock while it looks at the cell.
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["InsuranceOrder"];
						// For example, a stored order of 0 comes back as 0, while a DBNull cell
						// comes back as null.
						return value == DBNull.Value ? (System.Int32?)null : InsuranceOrder;
					});
			}
		}

		/// <summary>
		/// The level name is read with true. Of the insurance columns, it is the only one
		/// IsComplete requires.
		/// </summary>
		public virtual System.String InsuranceLevelName
		{
			get
			{
				// IsComplete requires this column.
				return GetRowValue<System.String>("InsuranceLevelName", true);
			}
		}	

		/// <summary>
		/// The charge, liability and responsibility amounts are each read from their own column.
		/// Nothing here adds them up or checks that they match.
		/// </summary>
		public virtual decimal TotalCharge
		{
			get
			{
				return GetRowValue<System.Decimal>("TotalCharge", false);
			}
		}

		/// <summary>
		/// Keeps a missing charge apart from a real charge of zero, which the plain decimal
		/// property cannot show.
		/// </summary>
		public virtual System.Decimal? TotalChargeNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["TotalCharge"];
						// A stored 0.00 gives 0.00m here, and a DBNull cell gives null. The plain
						// TotalCharge property cannot show that difference.
						return value == DBNull.Value ? (System.Decimal?)null : TotalCharge;
					});
			}
		}

		/// <summary>
		/// A decimal read straight from the row, with no rounding or sign check.
		/// </summary>
		public virtual decimal TotalLiability
		{
			get
			{
				return GetRowValue<System.Decimal>("TotalLiability", false);
			}
		}

		public virtual System.Decimal? TotalLiabilityNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["TotalLiability"];
						// Same pattern as TotalChargeNull: the DBNull check and the call to the
						// plain getter both run inside the delegate.
						return value == DBNull.Value ? (System.Decimal?)null : TotalLiability;
					});
			}
		}

		/// <summary>
		/// The patient and insurance responsibility amounts are read on their own. They are not
		/// derived from TotalLiability here.
		/// </summary>
		public virtual decimal PatientResponsibility
		{
			get
			{
				return GetRowValue<System.Decimal>("PatientResponsibility", false);
			}
		}

		public virtual System.Decimal? PatientResponsibilityNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["PatientResponsibility"];
						return value == DBNull.Value ? (System.Decimal?)null : PatientResponsibility;
					});
			}
		}

		public virtual decimal InsuranceResponsibility
		{
			get
			{
				return GetRowValue<System.Decimal>("InsuranceResponsibility", false);
			}
		}

		public virtual System.Decimal? InsuranceResponsibilityNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["InsuranceResponsibility"];
						return value == DBNull.Value ? (System.Decimal?)null : InsuranceResponsibility;
					});
			}
		}

		/// <summary>
		/// The last patient payment comes as a NeoDate column and a decimal column, read
		/// separately, so either may be DBNull without the other.
		/// </summary>
		public virtual Neo.Core.NeoDate LastPatientPaymentDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("LastPatientPaymentDate", false);
			}
		}	

		/// <summary>
		/// GetProperty boxes this decimal, or returns null on DBNull.
		/// </summary>
		public virtual decimal LastPatientPayment
		{
			get
			{
				return GetRowValue<System.Decimal>("LastPatientPayment", false);
			}
		}

		public virtual System.Decimal? LastPatientPaymentNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["LastPatientPayment"];
						return value == DBNull.Value ? (System.Decimal?)null : LastPatientPayment;
					});
			}
		}

		/// <summary>
		/// The last insurance payment has three columns: carrier key, date and amount. GetProperty
		/// returns the key with no DBNull check but maps DBNull to null for the other two.
		/// </summary>
		public virtual System.Guid LastInsurancePaymentCarrierUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastInsurancePaymentCarrierUid", false);
			}
		}	

		/// <summary>
		/// A NeoDate, so no local-time shift is applied, unlike the DateTime properties further
		/// down.
		/// </summary>
		public virtual Neo.Core.NeoDate LastInsurancePaymentDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("LastInsurancePaymentDate", false);
			}
		}	

		public virtual decimal LastInsurancePayment
		{
			get
			{
				return GetRowValue<System.Decimal>("LastInsurancePayment", false);
			}
		}

		public virtual System.Decimal? LastInsurancePaymentNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["LastInsurancePayment"];
						return value == DBNull.Value ? (System.Decimal?)null : LastInsurancePayment;
					});
			}
		}

		/// <summary>
		/// An optional Guid with no DBNull check in GetProperty.
		/// </summary>
		public virtual System.Guid ClaimFormatUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClaimFormatUid", false);
			}
		}	

		/// <summary>
		/// An optional string, separate from ClaimFormatUid. Nothing here maps one to the other.
		/// </summary>
		public virtual System.String FilingMethod
		{
			get
			{
				return GetRowValue<System.String>("FilingMethod", false);
			}
		}	

		public virtual System.String CodeValidationErrors
		{
			get
			{
				// IsComplete requires this column, so for a complete row it is never DBNull,
				// though it may still be an empty string.
				return GetRowValue<System.String>("CodeValidationErrors", true);
			}
		}	

		/// <summary>
		/// InactiveNull keeps DBNull apart from false, which this plain bool cannot do.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", false);
			}
		}

		public virtual System.Boolean? InactiveNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["Inactive"];
						return value == DBNull.Value ? (System.Boolean?)null : Inactive;
					});
			}
		}

		/// <summary>
		/// ARLockedNull gives the nullable form, and IsComplete does not check this column.
		/// </summary>
		public virtual bool ARLocked
		{
			get
			{
				return GetRowValue<System.Boolean>("ARLocked", false);
			}
		}

		public virtual System.Boolean? ARLockedNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["ARLocked"];
						return value == DBNull.Value ? (System.Boolean?)null : ARLocked;
					});
			}
		}

		/// <summary>
		/// A stored flag, read as is. Nothing here compares the primary and current insurance
		/// columns to compute it.
		/// </summary>
		public virtual bool IsCurrentInsurancePrimary
		{
			get
			{
				return GetRowValue<System.Boolean>("IsCurrentInsurancePrimary", false);
			}
		}

		public virtual System.Boolean? IsCurrentInsurancePrimaryNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["IsCurrentInsurancePrimary"];
						return value == DBNull.Value ? (System.Boolean?)null : IsCurrentInsurancePrimary;
					});
			}
		}

		/// <summary>
		/// IsComplete requires this string, so a complete row has a non-null value here, possibly
		/// an empty string.
		/// </summary>
		public virtual System.String ABN
		{
			get
			{
				// IsComplete requires this column.
				return GetRowValue<System.String>("ABN", true);
			}
		}	

		/// <summary>
		/// An optional Guid, returned by GetProperty with no DBNull guard.
		/// </summary>
		public virtual System.Guid AccountTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("AccountTypeUid", false);
			}
		}	

		/// <summary>
		/// A free-text column with no length or content checks in this class.
		/// </summary>
		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}
		}	

		/// <summary>
		/// IsComplete requires this key, while the name and balance columns next to it are
		/// optional.
		/// </summary>
		public virtual System.Guid AccountResponsiblePartyUid
		{
			get
			{
				return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
			}
		}	

		public virtual System.String AccountResponsiblePartyName
		{
			get
			{
				return GetRowValue<System.String>("AccountResponsiblePartyName", false);
			}
		}	

		/// <summary>
		/// A balance read from its own column. AccountResponsiblePartyLiabilityBalanceNull shows
		/// when it is missing.
		/// </summary>
		public virtual decimal AccountResponsiblePartyLiabilityBalance
		{
			get
			{
				return GetRowValue<System.Decimal>("AccountResponsiblePartyLiabilityBalance", false);
			}
		}

		public virtual System.Decimal? AccountResponsiblePartyLiabilityBalanceNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["AccountResponsiblePartyLiabilityBalance"];
						return value == DBNull.Value ? (System.Decimal?)null : AccountResponsiblePartyLiabilityBalance;
					});
			}
		}

		/// <summary>
		/// Like CodeValidationErrors, this text is read with true and required by IsComplete.
		/// </summary>
		public virtual System.String ValidationErrors
		{
			get
			{
				// IsComplete requires this column, just as it requires CodeValidationErrors.
				return GetRowValue<System.String>("ValidationErrors", true);
			}
		}	

		/// <summary>
		/// The Errors and Warnings counts are read as stored. Nothing here counts entries in
		/// ValidationErrors or CodeValidationErrors to check them.
		/// </summary>
		public virtual int Errors
		{
			get
			{
				return GetRowValue<System.Int32>("Errors", false);
			}
		}

		public virtual System.Int32? ErrorsNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["Errors"];
						return value == DBNull.Value ? (System.Int32?)null : Errors;
					});
			}
		}

		/// <summary>
		/// Plain int. WarningsNull or GetProperty shows a DBNull cell as null.
		/// </summary>
		public virtual int Warnings
		{
			get
			{
				return GetRowValue<System.Int32>("Warnings", false);
			}
		}

		public virtual System.Int32? WarningsNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["Warnings"];
						return value == DBNull.Value ? (System.Int32?)null : Warnings;
					});
			}
		}

		/// <summary>
		/// The lock columns (LockUid, user name, host name, LockedDate and LockedDateStart) are
		/// read separately. Nothing here checks that they are all set together.
		/// </summary>
		public virtual System.Guid LockUid
		{
			get
			{
				return GetRowValue<System.Guid>("LockUid", false);
			}
		}	

		public virtual System.String LockedByUserName
		{
			get
			{
				return GetRowValue<System.String>("LockedByUserName", false);
			}
		}	

		/// <summary>
		/// An optional string, read directly from the row.
		/// </summary>
		public virtual System.String LockedByHostName
		{
			get
			{
				return GetRowValue<System.String>("LockedByHostName", false);
			}
		}	

		/// <summary>
		/// Any real stored value is converted to local time. DateTime.MinValue is passed through
		/// unchanged, because converting it could shift it to a different value and the MinValue
		/// marker would be lost.
		/// </summary>
		public virtual DateTime LockedDate
		{
			get
			{
				// The local-time rule sits in this getter, so every caller, GetProperty and
				// LockedDateNull included, sees the converted value.
				DateTime mydate = GetRowValue<DateTime>("LockedDate", false);
				// Whether ToLocalTime moves the value depends on the Kind the row carries. A value
				// with Kind Local stays as it is.
				return mydate != DateTime.MinValue ? mydate.ToLocalTime() : mydate;
			}
		}

		/// <summary>
		/// Returns null only when the cell is DBNull. A stored value comes back already converted
		/// to local time by LockedDate.
		/// </summary>
		public virtual System.DateTime? LockedDateNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["LockedDate"];
						// LockedDate makes its own call to GetRowValue, which runs inside this
						// delegate while the read lock is held.
						return value == DBNull.Value ? (System.DateTime?)null : LockedDate;
					});
			}
		}

		/// <summary>
		/// Uses the same local-time rule as LockedDate, with MinValue left untouched.
		/// </summary>
		public virtual DateTime LockedDateStart
		{
			get
			{
				// Converted the same way as LockedDate, so the two lock dates can be compared in
				// the same time zone only if both were stored with the same Kind.
				DateTime mydate = GetRowValue<DateTime>("LockedDateStart", false);
				return mydate != DateTime.MinValue ? mydate.ToLocalTime() : mydate;
			}
		}

		public virtual System.DateTime? LockedDateStartNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["LockedDateStart"];
						// A DBNull cell gives null. Any other value goes through LockedDateStart
						// and so comes back in local time.
						return value == DBNull.Value ? (System.DateTime?)null : LockedDateStart;
					});
			}
		}

		/// <summary>
		/// Read as stored from its own column. It is not computed from the liability or payment
		/// amounts.
		/// </summary>
		public virtual decimal ArpTotalAuthorizationAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("ArpTotalAuthorizationAmount", false);
			}
		}

		public virtual System.Decimal? ArpTotalAuthorizationAmountNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["ArpTotalAuthorizationAmount"];
						return value == DBNull.Value ? (System.Decimal?)null : ArpTotalAuthorizationAmount;
					});
			}
		}

		/// <summary>
		/// LiabilityBalance and AssignedLiabilityBalance come from separate columns. Neither is
		/// computed from the other here.
		/// </summary>
		public virtual decimal LiabilityBalance
		{
			get
			{
				return GetRowValue<System.Decimal>("LiabilityBalance", false);
			}
		}

		public virtual System.Decimal? LiabilityBalanceNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["LiabilityBalance"];
						return value == DBNull.Value ? (System.Decimal?)null : LiabilityBalance;
					});
			}
		}

		/// <summary>
		/// GetProperty boxes this decimal, or returns null when the cell is DBNull.
		/// </summary>
		public virtual decimal AssignedLiabilityBalance
		{
			get
			{
				return GetRowValue<System.Decimal>("AssignedLiabilityBalance", false);
			}
		}

		public virtual System.Decimal? AssignedLiabilityBalanceNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["AssignedLiabilityBalance"];
						return value == DBNull.Value ? (System.Decimal?)null : AssignedLiabilityBalance;
					});
			}
		}

		/// <summary>
		/// An optional Guid, returned by GetProperty with no DBNull guard.
		/// </summary>
		public virtual System.Guid LastFollowupModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastFollowupModifiedByUid", false);
			}
		}	

		/// <summary>
		/// Uses the same local-time rule as LockedDate, with MinValue left untouched.
		/// </summary>
		public virtual DateTime LastFollowupModifiedDate
		{
			get
			{
				// A stored follow-up date comes back in local time, and MinValue comes back
				// unchanged.
				DateTime mydate = GetRowValue<DateTime>("LastFollowupModifiedDate", false);
				return mydate != DateTime.MinValue ? mydate.ToLocalTime() : mydate;
			}
		}

		public virtual System.DateTime? LastFollowupModifiedDateNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["LastFollowupModifiedDate"];
						return value == DBNull.Value ? (System.DateTime?)null : LastFollowupModifiedDate;
					});
			}
		}

		/// <summary>
		/// Read as a 64-bit value. LastFollowupByUserNull shows when the cell is missing.
		/// </summary>
		public virtual long LastFollowupByUser
		{
			get
			{
				return GetRowValue<System.Int64>("LastFollowupByUser", false);
			}
		}

		public virtual System.Int64? LastFollowupByUserNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["LastFollowupByUser"];
						return value == DBNull.Value ? (System.Int64?)null : LastFollowupByUser;
					});
			}
		}

		/// <summary>
		/// Also a long. LastFollowupAllNull distinguishes DBNull from a stored value.
		/// </summary>
		public virtual long LastFollowupAll
		{
			get
			{
				return GetRowValue<System.Int64>("LastFollowupAll", false);
			}
		}

		public virtual System.Int64? LastFollowupAllNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["LastFollowupAll"];
						return value == DBNull.Value ? (System.Int64?)null : LastFollowupAll;
					});
			}
		}

		/// <summary>
		/// Uses the same local-time rule as LockedDate, with MinValue left untouched.
		/// </summary>
		public virtual DateTime MaxFollowupModifiedDate
		{
			get
			{
				// Follows the LockedDate rule. MaxFollowupModifiedDateNull and GetProperty both
				// return this converted value for a non-null cell.
				DateTime mydate = GetRowValue<DateTime>("MaxFollowupModifiedDate", false);
				return mydate != DateTime.MinValue ? mydate.ToLocalTime() : mydate;
			}
		}

		public virtual System.DateTime? MaxFollowupModifiedDateNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["MaxFollowupModifiedDate"];
						return value == DBNull.Value ? (System.DateTime?)null : MaxFollowupModifiedDate;
					});
			}
		}

		/// <summary>
		/// A count read from the row. Nothing here counts procedures itself.
		/// </summary>
		public virtual int SuperbillProcedureCount
		{
			get
			{
				return GetRowValue<System.Int32>("SuperbillProcedureCount", false);
			}
		}

		public virtual System.Int32? SuperbillProcedureCountNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["SuperbillProcedureCount"];
						return value == DBNull.Value ? (System.Int32?)null : SuperbillProcedureCount;
					});
			}
		}

		/// <summary>
		/// Read from its own column, not summed from LastPatientPayment or LastInsurancePayment.
		/// </summary>
		public virtual decimal TotalPayment
		{
			get
			{
				return GetRowValue<System.Decimal>("TotalPayment", false);
			}
		}

		public virtual System.Decimal? TotalPaymentNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["TotalPayment"];
						return value == DBNull.Value ? (System.Decimal?)null : TotalPayment;
					});
			}
		}

		/// <summary>
		/// Read as Int16. The code's meaning is not interpreted anywhere in this class.
		/// </summary>
		public virtual short EligibilityStatusCode
		{
			get
			{
				return GetRowValue<System.Int16>("EligibilityStatusCode", false);
			}
		}

		public virtual System.Int16? EligibilityStatusCodeNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						object value = Row["EligibilityStatusCode"];
						return value == DBNull.Value ? (System.Int16?)null : EligibilityStatusCode;
					});
			}
		}
		#endregion

		#region Relation Properties

		/// <summary>
		/// Lazily resolves the financial center through the relation registered in the constructor.
		/// The key is read under the read lock, but the lookup runs after that lock has been
		/// released.
		/// </summary>
		public virtual FinancialCenter FinancialCenter
		{
			get
			{
				// Reads the raw cell and not FinancialCenterUid, so DBNull can be told apart from
				// a stored key before any lookup.
				object relatedKey = Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
					delegate()
					{
						return Row["FinancialCenterUid"];
					});
                // A DBNull key means no center is linked, so the getter returns null instead of
                // attempting a lookup.
                if (relatedKey != System.DBNull.Value)
				{
					// The cast throws InvalidCastException if the relation ever yields an object
					// that is not a FinancialCenter.
					return (FinancialCenter)GetRelatedObject("FinancialCenter", relatedKey);
				}
				
				return null;
			}
			// This writes FinancialCenterUid through the relation helper. The row stays a view
			// row, and no property here writes to any other column.
			set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
		}

		/// <summary>
		/// Differs from FinancialCenter in two ways: the whole lookup runs inside the read lock,
		/// and it loads the center with LoadRules.Preferred instead of going through GetRelatedObject.
		/// </summary>
		public virtual FinancialCenter FinancialCenterPreferred
		{
			get
			{
				// The generic overload returns FinancialCenter directly, so the lock result needs
				// no cast.
				return Context.EntityObjectLock.PerformUsingReadLock<FinancialCenter>(this.EntityMap.TableName, 
					delegate()
					{
						// Reads the same key cell that FinancialCenter reads, so both getters
						// resolve the same center for a given row.
						object relatedKey = Row["FinancialCenterUid"];
                        if (relatedKey != System.DBNull.Value)
						{
							// LoadRules.Preferred is passed on every call to this getter.
							return (FinancialCenter)Context.GetObjectFromTable<FinancialCenter>(relatedKey, ObjectContext.LoadRules.Preferred);
						}
					
						// A DBNull key returns null without touching the context.
						return null;
					});
			}
			// Shares its setter with FinancialCenter, so both properties write the same key
			// column.
			set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
		}
		#endregion

		#region Relations
		/// <summary>
		/// The field is readonly and set once in the constructor, so every call returns the same
		/// ARContextRelation instance.
		/// </summary>
		public ARContextRelation ARContextSuperbill
		{
			get
			{
				return _ARContextSuperbill;
			}
		}


		#endregion
		#region GetProperty

		/// <summary>
		/// Reports whether the column behind a property name is DBNull. Names are matched exactly
		/// and case-sensitively. An unknown name, including the relation name "FinancialCenter",
		/// returns false instead of throwing. So false means either "present" or "not a known
		/// column".
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The chain compares names one at a time. For example, IsDBNullValue("TotalCharge") on
			// a row whose TotalCharge cell is DBNull returns true, while
			// IsDBNullValue("TotalChargeNull") returns false because only column names are listed.
			return Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
				delegate()
				{
					// A new column added to the view needs a branch here as well as a case in
					// GetProperty. Otherwise this method reports false for it.
					if (propName == "SuperbillUid")
						return Row["SuperbillUid"] == DBNull.Value;
					else if (propName == "ExternalID")
						return Row["ExternalID"] == DBNull.Value;
					else if (propName == "PatientUid")
						return Row["PatientUid"] == DBNull.Value;
					else if (propName == "PatientName")
						return Row["PatientName"] == DBNull.Value;
					else if (propName == "RenderingProviderUid")
						return Row["RenderingProviderUid"] == DBNull.Value;
					else if (propName == "RenderingProviderName")
						return Row["RenderingProviderName"] == DBNull.Value;
					else if (propName == "ClaimingProviderUid")
						return Row["ClaimingProviderUid"] == DBNull.Value;
					else if (propName == "ClaimingProviderName")
						return Row["ClaimingProviderName"] == DBNull.Value;
					else if (propName == "ReferingProviderName")
						return Row["ReferingProviderName"] == DBNull.Value;
					else if (propName == "SuperbillStatusUid")
						return Row["SuperbillStatusUid"] == DBNull.Value;
					else if (propName == "SuperbillStatusName")
						return Row["SuperbillStatusName"] == DBNull.Value;
					else if (propName == "ServiceDateStart")
						return Row["ServiceDateStart"] == DBNull.Value;
					else if (propName == "ServiceDateEnd")
						return Row["ServiceDateEnd"] == DBNull.Value;
					else if (propName == "FirstFiledDate")
						return Row["FirstFiledDate"] == DBNull.Value;
					else if (propName == "LastFiledDate")
						return Row["LastFiledDate"] == DBNull.Value;
					else if (propName == "ServiceSiteUid")
						return Row["ServiceSiteUid"] == DBNull.Value;
					else if (propName == "ServiceSiteName")
						return Row["ServiceSiteName"] == DBNull.Value;
					else if (propName == "AccountUid")
						return Row["AccountUid"] == DBNull.Value;
					else if (propName == "VisitUid")
						return Row["VisitUid"] == DBNull.Value;
					else if (propName == "VisitDate")
						return Row["VisitDate"] == DBNull.Value;
					else if (propName == "VisitIsCompleted")
						return Row["VisitIsCompleted"] == DBNull.Value;
					else if (propName == "ClaimPaper")
						return Row["ClaimPaper"] == DBNull.Value;
					else if (propName == "LastModifiedByUid")
						return Row["LastModifiedByUid"] == DBNull.Value;
					else if (propName == "IsPosted")
						return Row["IsPosted"] == DBNull.Value;
					else if (propName == "FinancialCenterUid")
						return Row["FinancialCenterUid"] == DBNull.Value;
					else if (propName == "FinancialCenterName")
						return Row["FinancialCenterName"] == DBNull.Value;
					else if (propName == "MaxPostingDate")
						return Row["MaxPostingDate"] == DBNull.Value;
					else if (propName == "MinPostingDate")
						return Row["MinPostingDate"] == DBNull.Value;
					else if (propName == "PrimaryInsurancePlanUid")
						return Row["PrimaryInsurancePlanUid"] == DBNull.Value;
					else if (propName == "PrimaryInsuranceCarrierUd")
						return Row["PrimaryInsuranceCarrierUd"] == DBNull.Value;
					else if (propName == "PrimaryInsuranceCarrier")
						return Row["PrimaryInsuranceCarrier"] == DBNull.Value;
					else if (propName == "PrimaryInsurance")
						return Row["PrimaryInsurance"] == DBNull.Value;
					else if (propName == "CurrentInsurancePlanUid")
						return Row["CurrentInsurancePlanUid"] == DBNull.Value;
					else if (propName == "CurrentInsuranceCarrierUd")
						return Row["CurrentInsuranceCarrierUd"] == DBNull.Value;
					else if (propName == "CurrentInsuranceCarrier")
						return Row["CurrentInsuranceCarrier"] == DBNull.Value;
					else if (propName == "CurrentInsurance")
						return Row["CurrentInsurance"] == DBNull.Value;
					else if (propName == "PayerPlanName")
						return Row["PayerPlanName"] == DBNull.Value;
					else if (propName == "PayerName")
						return Row["PayerName"] == DBNull.Value;
					else if (propName == "InsuranceCarrierUid")
						return Row["InsuranceCarrierUid"] == DBNull.Value;
					else if (propName == "InsurancePlanUid")
						return Row["InsurancePlanUid"] == DBNull.Value;
					else if (propName == "InsuranceOrder")
						return Row["InsuranceOrder"] == DBNull.Value;
					else if (propName == "InsuranceLevelName")
						return Row["InsuranceLevelName"] == DBNull.Value;
					else if (propName == "TotalCharge")
						return Row["TotalCharge"] == DBNull.Value;
					else if (propName == "TotalLiability")
						return Row["TotalLiability"] == DBNull.Value;
					else if (propName == "PatientResponsibility")
						return Row["PatientResponsibility"] == DBNull.Value;
					else if (propName == "InsuranceResponsibility")
						return Row["InsuranceResponsibility"] == DBNull.Value;
					else if (propName == "LastPatientPaymentDate")
						return Row["LastPatientPaymentDate"] == DBNull.Value;
					else if (propName == "LastPatientPayment")
						return Row["LastPatientPayment"] == DBNull.Value;
					else if (propName == "LastInsurancePaymentCarrierUid")
						return Row["LastInsurancePaymentCarrierUid"] == DBNull.Value;
					else if (propName == "LastInsurancePaymentDate")
						return Row["LastInsurancePaymentDate"] == DBNull.Value;
					else if (propName == "LastInsurancePayment")
						return Row["LastInsurancePayment"] == DBNull.Value;
					else if (propName == "ClaimFormatUid")
						return Row["ClaimFormatUid"] == DBNull.Value;
					else if (propName == "FilingMethod")
						return Row["FilingMethod"] == DBNull.Value;
					else if (propName == "CodeValidationErrors")
						return Row["CodeValidationErrors"] == DBNull.Value;
					else if (propName == "Inactive")
						return Row["Inactive"] == DBNull.Value;
					else if (propName == "ARLocked")
						return Row["ARLocked"] == DBNull.Value;
					else if (propName == "IsCurrentInsurancePrimary")
						return Row["IsCurrentInsurancePrimary"] == DBNull.Value;
					else if (propName == "ABN")
						return Row["ABN"] == DBNull.Value;
					else if (propName == "AccountTypeUid")
						return Row["AccountTypeUid"] == DBNull.Value;
					else if (propName == "Notes")
						return Row["Notes"] == DBNull.Value;
					else if (propName == "AccountResponsiblePartyUid")
						return Row["AccountResponsiblePartyUid"] == DBNull.Value;
					else if (propName == "AccountResponsiblePartyName")
						return Row["AccountResponsiblePartyName"] == DBNull.Value;
					else if (propName == "AccountResponsiblePartyLiabilityBalance")
						return Row["AccountResponsiblePartyLiabilityBalance"] == DBNull.Value;
					else if (propName == "ValidationErrors")
						return Row["ValidationErrors"] == DBNull.Value;
					else if (propName == "Errors")
						return Row["Errors"] == DBNull.Value;
					else if (propName == "Warnings")
						return Row["Warnings"] == DBNull.Value;
					else if (propName == "LockUid")
						return Row["LockUid"] == DBNull.Value;
					else if (propName == "LockedByUserName")
						return Row["LockedByUserName"] == DBNull.Value;
					else if (propName == "LockedByHostName")
						return Row["LockedByHostName"] == DBNull.Value;
					else if (propName == "LockedDate")
						return Row["LockedDate"] == DBNull.Value;
					else if (propName == "LockedDateStart")
						return Row["LockedDateStart"] == DBNull.Value;
					else if (propName == "ArpTotalAuthorizationAmount")
						return Row["ArpTotalAuthorizationAmount"] == DBNull.Value;
					else if (propName == "LiabilityBalance")
						return Row["LiabilityBalance"] == DBNull.Value;
					else if (propName == "AssignedLiabilityBalance")
						return Row["AssignedLiabilityBalance"] == DBNull.Value;
					else if (propName == "LastFollowupModifiedByUid")
						return Row["LastFollowupModifiedByUid"] == DBNull.Value;
					else if (propName == "LastFollowupModifiedDate")
						return Row["LastFollowupModifiedDate"] == DBNull.Value;
					else if (propName == "LastFollowupByUser")
						return Row["LastFollowupByUser"] == DBNull.Value;
					else if (propName == "LastFollowupAll")
						return Row["LastFollowupAll"] == DBNull.Value;
					else if (propName == "MaxFollowupModifiedDate")
						return Row["MaxFollowupModifiedDate"] == DBNull.Value;
					else if (propName == "SuperbillProcedureCount")
						return Row["SuperbillProcedureCount"] == DBNull.Value;
					else if (propName == "TotalPayment")
						return Row["TotalPayment"] == DBNull.Value;
					else if (propName == "EligibilityStatusCode")
						return Row["EligibilityStatusCode"] == DBNull.Value;
					else 
						return false;
				});
		}
		/// <summary>
		/// True only when every one of these columns is non-null. ExternalID, PatientName and the
		/// other optional columns can be DBNull on a complete row.
		/// </summary>
		public override bool IsComplete
		{
			// This runs outside the entity read lock, unlike the other DBNull checks in this
			// class.
			get { return Row["SuperbillUid"] != DBNull.Value 
				&& Row["PatientUid"] != DBNull.Value 
				&& Row["SuperbillStatusUid"] != DBNull.Value 
				&& Row["SuperbillStatusName"] != DBNull.Value 
				&& Row["ServiceDateStart"] != DBNull.Value 
				&& Row["ServiceDateEnd"] != DBNull.Value 
				&& Row["AccountUid"] != DBNull.Value 
				&& Row["ClaimPaper"] != DBNull.Value 
				&& Row["IsPosted"] != DBNull.Value 
				&& Row["InsuranceLevelName"] != DBNull.Value 
				&& Row["CodeValidationErrors"] != DBNull.Value 
				&& Row["ABN"] != DBNull.Value 
				&& Row["AccountResponsiblePartyUid"] != DBNull.Value 
				&& Row["ValidationErrors"] != DBNull.Value; }
		}
		/// <summary>
		/// Looks up a value by property name, mapping DBNull to null. A Guid column is returned
		/// through its typed property with no DBNull guard, so for those cases the null handling is
		/// left to GetRowValue.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// A string switch compares names exactly, so each case must match the IsDBNullValue
			// list and the row's column names character for character. The DBNull tests below read
			// Row without the read lock.
			switch (propName)
			{
                case "SuperbillUid":
                    // A Guid case with no DBNull check returns whatever SuperbillUid yields for a
                    // null cell. The other Guid cases behave the same way.
                    return SuperbillUid;
                case "ExternalID":
                    // The string is boxed as null on DBNull so callers see a missing value instead
                    // of whatever GetRowValue substitutes.
                    if (Row["ExternalID"] == DBNull.Value)
                        return null;
                    else
                        return ExternalID;
                // Like SuperbillUid, this Guid is returned boxed with no DBNull test of its own.
                case "PatientUid":
                    return PatientUid;
                // The DBNull test and the typed read are two separate reads of the cell, taken
                // outside the lock.
                case "PatientName":
                    if (Row["PatientName"] == DBNull.Value)
                        return null;
                    else
                        return PatientName;
                // A boxed Guid, returned without a DBNull check.
                case "RenderingProviderUid":
                    return RenderingProviderUid;
                case "RenderingProviderName":
                    if (Row["RenderingProviderName"] == DBNull.Value)
                        return null;
                    else
                        return RenderingProviderName;
                case "ClaimingProviderUid":
                    return ClaimingProviderUid;
                case "ClaimingProviderName":
                    if (Row["ClaimingProviderName"] == DBNull.Value)
                        return null;
                    else
                        return ClaimingProviderName;
                case "ReferingProviderName":
                    if (Row["ReferingProviderName"] == DBNull.Value)
                        return null;
                    else
                        return ReferingProviderName;
                // IsComplete requires this key, but GetProperty still returns it unguarded, as it
                // does every Guid column.
                case "SuperbillStatusUid":
                    return SuperbillStatusUid;
                // Checked for DBNull here even though IsComplete requires it, because GetProperty
                // may be called on an incomplete row.
                case "SuperbillStatusName":
                    if (Row["SuperbillStatusName"] == DBNull.Value)
                        return null;
                    else
                        return SuperbillStatusName;
                case "ServiceDateStart":
                    // Date columns come back null on DBNull. Otherwise they come back as the
                    // NeoDate the typed property returns.
                    if (Row["ServiceDateStart"] == DBNull.Value)
                        return null;
                    else
                        return ServiceDateStart;
                case "ServiceDateEnd":
                    if (Row["ServiceDateEnd"] == DBNull.Value)
                        return null;
                    else
                        return ServiceDateEnd;
                case "FirstFiledDate":
                    if (Row["FirstFiledDate"] == DBNull.Value)
                        return null;
                    else
                        return FirstFiledDate;
                case "LastFiledDate":
                    if (Row["LastFiledDate"] == DBNull.Value)
                        return null;
                    else
                        return LastFiledDate;
                // A boxed Guid, returned without a DBNull check.
                case "ServiceSiteUid":
                    return ServiceSiteUid;
                case "ServiceSiteName":
                    if (Row["ServiceSiteName"] == DBNull.Value)
                        return null;
                    else
                        return ServiceSiteName;
                // Returned unguarded, like the other Guid keys.
                case "AccountUid":
                    return AccountUid;
                case "VisitUid":
                    return VisitUid;
                // Returns the NeoDate from VisitDate, or null on DBNull.
                case "VisitDate":
                    if (Row["VisitDate"] == DBNull.Value)
                        return null;
                    else
                        return VisitDate;
                case "VisitIsCompleted":
                    // Returns a boxed bool, or null. It does not return the VisitIsCompletedNull
                    // nullable, though the result reads the same to callers.
                    if (Row["VisitIsCompleted"] == DBNull.Value)
                        return null;
                    else
                        return VisitIsCompleted;
                // Returns a boxed bool, or null on DBNull. It never returns the default value of a
                // bool for a missing cell.
                case "ClaimPaper":
                    if (Row["ClaimPaper"] == DBNull.Value)
                        return null;
                    else
                        return ClaimPaper;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "IsPosted":
                    if (Row["IsPosted"] == DBNull.Value)
                        return null;
                    else
                        return IsPosted;
                // The key behind the FinancialCenter relation, returned unguarded like every Guid
                // column.
                case "FinancialCenterUid":
                    return FinancialCenterUid;
                case "FinancialCenterName":
                    if (Row["FinancialCenterName"] == DBNull.Value)
                        return null;
                    else
                        return FinancialCenterName;
                case "MaxPostingDate":
                    if (Row["MaxPostingDate"] == DBNull.Value)
                        return null;
                    else
                        return MaxPostingDate;
                case "MinPostingDate":
                    if (Row["MinPostingDate"] == DBNull.Value)
                        return null;
                    else
                        return MinPostingDate;
                case "PrimaryInsurancePlanUid":
                    return PrimaryInsurancePlanUid;
                // The case string keeps the "Ud" spelling of the column and property.
                case "PrimaryInsuranceCarrierUd":
                    return PrimaryInsuranceCarrierUd;
                case "PrimaryInsuranceCarrier":
                    if (Row["PrimaryInsuranceCarrier"] == DBNull.Value)
                        return null;
                    else
                        return PrimaryInsuranceCarrier;
                case "PrimaryInsurance":
                    if (Row["PrimaryInsurance"] == DBNull.Value)
                        return null;
                    else
                        return PrimaryInsurance;
                case "CurrentInsurancePlanUid":
                    return CurrentInsurancePlanUid;
                case "CurrentInsuranceCarrierUd":
                    return CurrentInsuranceCarrierUd;
                case "CurrentInsuranceCarrier":
                    if (Row["CurrentInsuranceCarrier"] == DBNull.Value)
                        return null;
                    else
                        return CurrentInsuranceCarrier;
                case "CurrentInsurance":
                    if (Row["CurrentInsurance"] == DBNull.Value)
                        return null;
                    else
                        return CurrentInsurance;
                case "PayerPlanName":
                    if (Row["PayerPlanName"] == DBNull.Value)
                        return null;
                    else
                        return PayerPlanName;
                case "PayerName":
                    if (Row["PayerName"] == DBNull.Value)
                        return null;
                    else
                        return PayerName;
                case "InsuranceCarrierUid":
                    return InsuranceCarrierUid;
                case "InsurancePlanUid":
                    return InsurancePlanUid;
                // Returns a boxed int, so callers must unbox it as int, not as long or short.
                case "InsuranceOrder":
                    if (Row["InsuranceOrder"] == DBNull.Value)
                        return null;
                    else
                        return InsuranceOrder;
                case "InsuranceLevelName":
                    if (Row["InsuranceLevelName"] == DBNull.Value)
                        return null;
                    else
                        return InsuranceLevelName;
                // Returns a boxed decimal, or null on DBNull. The same holds for each money column
                // below.
                case "TotalCharge":
                    if (Row["TotalCharge"] == DBNull.Value)
                        return null;
                    else
                        return TotalCharge;
                case "TotalLiability":
                    if (Row["TotalLiability"] == DBNull.Value)
                        return null;
                    else
                        return TotalLiability;
                case "PatientResponsibility":
                    if (Row["PatientResponsibility"] == DBNull.Value)
                        return null;
                    else
                        return PatientResponsibility;
                case "InsuranceResponsibility":
                    if (Row["InsuranceResponsibility"] == DBNull.Value)
                        return null;
                    else
                        return InsuranceResponsibility;
                case "LastPatientPaymentDate":
                    if (Row["LastPatientPaymentDate"] == DBNull.Value)
                        return null;
                    else
                        return LastPatientPaymentDate;
                case "LastPatientPayment":
                    if (Row["LastPatientPayment"] == DBNull.Value)
                        return null;
                    else
                        return LastPatientPayment;
                // A boxed Guid, returned without a DBNull check.
                case "LastInsurancePaymentCarrierUid":
                    return LastInsurancePaymentCarrierUid;
                case "LastInsurancePaymentDate":
                    if (Row["LastInsurancePaymentDate"] == DBNull.Value)
                        return null;
                    else
                        return LastInsurancePaymentDate;
                case "LastInsurancePayment":
                    if (Row["LastInsurancePayment"] == DBNull.Value)
                        return null;
                    else
                        return LastInsurancePayment;
                case "ClaimFormatUid":
                    return ClaimFormatUid;
                case "FilingMethod":
                    if (Row["FilingMethod"] == DBNull.Value)
                        return null;
                    else
                        return FilingMethod;
                case "CodeValidationErrors":
                    if (Row["CodeValidationErrors"] == DBNull.Value)
                        return null;
                    else
                        return CodeValidationErrors;
                // Returns a boxed bool, or null, the same way as ARLocked and
                // IsCurrentInsurancePrimary below.
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value)
                        return null;
                    else
                        return Inactive;
                case "ARLocked":
                    if (Row["ARLocked"] == DBNull.Value)
                        return null;
                    else
                        return ARLocked;
                case "IsCurrentInsurancePrimary":
                    if (Row["IsCurrentInsurancePrimary"] == DBNull.Value)
                        return null;
                    else
                        return IsCurrentInsurancePrimary;
                case "ABN":
                    if (Row["ABN"] == DBNull.Value)
                        return null;
                    else
                        return ABN;
                case "AccountTypeUid":
                    return AccountTypeUid;
                case "Notes":
                    if (Row["Notes"] == DBNull.Value)
                        return null;
                    else
                        return Notes;
                // IsComplete requires this key. It is returned unguarded like the other Guids.
                case "AccountResponsiblePartyUid":
                    return AccountResponsiblePartyUid;
                case "AccountResponsiblePartyName":
                    if (Row["AccountResponsiblePartyName"] == DBNull.Value)
                        return null;
                    else
                        return AccountResponsiblePartyName;
                case "AccountResponsiblePartyLiabilityBalance":
                    if (Row["AccountResponsiblePartyLiabilityBalance"] == DBNull.Value)
                        return null;
                    else
                        return AccountResponsiblePartyLiabilityBalance;
                case "ValidationErrors":
                    if (Row["ValidationErrors"] == DBNull.Value)
                        return null;
                    else
                        return ValidationErrors;
                case "Errors":
                    if (Row["Errors"] == DBNull.Value)
                        return null;
                    else
                        return Errors;
                case "Warnings":
                    if (Row["Warnings"] == DBNull.Value)
                        return null;
                    else
                        return Warnings;
                // A boxed Guid, returned without a DBNull check.
                case "LockUid":
                    return LockUid;
                case "LockedByUserName":
                    if (Row["LockedByUserName"] == DBNull.Value)
                        return null;
                    else
                        return LockedByUserName;
                case "LockedByHostName":
                    if (Row["LockedByHostName"] == DBNull.Value)
                        return null;
                    else
                        return LockedByHostName;
                case "LockedDate":
                    // A non-null lock date comes back in local time, because it goes through
                    // LockedDate.
                    if (Row["LockedDate"] == DBNull.Value)
                        return null;
                    else
                        return LockedDate;
                // Returns the local-time value from LockedDateStart, or null on DBNull.
                case "LockedDateStart":
                    if (Row["LockedDateStart"] == DBNull.Value)
                        return null;
                    else
                        return LockedDateStart;
                case "ArpTotalAuthorizationAmount":
                    if (Row["ArpTotalAuthorizationAmount"] == DBNull.Value)
                        return null;
                    else
                        return ArpTotalAuthorizationAmount;
                case "LiabilityBalance":
                    if (Row["LiabilityBalance"] == DBNull.Value)
                        return null;
                    else
                        return LiabilityBalance;
                case "AssignedLiabilityBalance":
                    if (Row["AssignedLiabilityBalance"] == DBNull.Value)
                        return null;
                    else
                        return AssignedLiabilityBalance;
                // A boxed Guid, returned without a DBNull check.
                case "LastFollowupModifiedByUid":
                    return LastFollowupModifiedByUid;
                case "LastFollowupModifiedDate":
                    if (Row["LastFollowupModifiedDate"] == DBNull.Value)
                        return null;
                    else
                        return LastFollowupModifiedDate;
                case "LastFollowupByUser":
                    // Returns a boxed long, or null on DBNull.
                    if (Row["LastFollowupByUser"] == DBNull.Value)
                        return null;
                    else
                        return LastFollowupByUser;
                case "LastFollowupAll":
                    if (Row["LastFollowupAll"] == DBNull.Value)
                        return null;
                    else
                        return LastFollowupAll;
                // Goes through the typed property, so a non-null value comes back in local time.
                case "MaxFollowupModifiedDate":
                    if (Row["MaxFollowupModifiedDate"] == DBNull.Value)
                        return null;
                    else
                        return MaxFollowupModifiedDate;
                // Returns a boxed int, or null on DBNull.
                case "SuperbillProcedureCount":
                    if (Row["SuperbillProcedureCount"] == DBNull.Value)
                        return null;
                    else
                        return SuperbillProcedureCount;
                case "TotalPayment":
                    if (Row["TotalPayment"] == DBNull.Value)
                        return null;
                    else
                        return TotalPayment;
                case "EligibilityStatusCode":
                    // Returns a boxed short, or null on DBNull.
                    if (Row["EligibilityStatusCode"] == DBNull.Value)
                        return null;
                    else
                        return EligibilityStatusCode;
				// The relation can be looked up by name here as well, though IsDBNullValue returns
				// false for this name.
				case "FinancialCenter":
					// This case is the only one that may start a lookup through GetRelatedObject.
					// It returns null when the key cell is DBNull.
					return FinancialCenter;

				// Names that are not matched above fall through to the base entity, which decides
				// what an unknown name yields.
				default:
					// FinancialCenterPreferred, the *Null companions and ARContextSuperbill have
					// no case here, so they reach the base class like any other unmatched name.
					return base.GetProperty(propName);
			}
		}
		#endregion
	}
	#endregion
}
