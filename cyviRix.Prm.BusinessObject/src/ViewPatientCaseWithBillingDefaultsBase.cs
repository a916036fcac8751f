namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;

	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// ViewPatientCaseWithBillingDefaults entity class is a a view on the underlying 
	/// persistent medium
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public  class ViewPatientCaseWithBillingDefaultsBase : EntityObject<ViewPatientCaseWithBillingDefaults>
	{
		// Constructor ...	
		
		public ViewPatientCaseWithBillingDefaultsBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Need to access a property for the EO to be initialized
			bool createdOrSynced = IsCreated;
		}

		

		#region Public Properties

		/// <summary>
		/// Returns the value of the 'PatientCaseUid' attribute
		/// </summary>
		public virtual System.Guid PatientCaseUid
		{
			get
			{
				// Key column; IsComplete requires it to be non-DBNull.
				return GetRowValue<System.Guid>("PatientCaseUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'PatientUid' attribute
		/// </summary>
		public virtual System.Guid PatientUid
		{
			get
			{
				// IsComplete requires this column to be non-DBNull.
				return GetRowValue<System.Guid>("PatientUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'AccountUid' attribute
		/// </summary>
		public virtual System.Guid AccountUid
		{
			get
			{
				return GetRowValue<System.Guid>("AccountUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'CaseTypeUid' attribute
		/// </summary>
		public virtual System.Guid CaseTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("CaseTypeUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'CaseNum' attribute
		/// </summary>
		public virtual short CaseNum
		{
			get
			{
				// A DBNull CaseNum is reported only by CaseNumNull, GetProperty or IsDBNullValue.
				return GetRowValue<short>("CaseNum");
			}
		}
        
		/// <summary>
		/// Returns null if the value of the 'CaseNum' attribute is DBNull
		/// </summary>
		public virtual short? CaseNumNull
		{
			get
			{
				// Same pattern as the date wrappers: the DBNull check and the CaseNum read share
				// one read lock. A null result means the column is DBNull, not zero.
				return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, delegate()
				{
					object val = base.Row["CaseNum"];
					if (val == DBNull.Value)
						return null;
					else
						return CaseNum;
				});
			}
		}

		/// <summary>
		/// Returns the value of the 'Name' attribute
		/// </summary>
		public virtual string Name
		{
			get
			{
				// String columns have no Null variant. GetProperty and IsDBNullValue are the ways
				// to tell DBNull apart.
				return GetRowValue<string>("Name");
			}
		}

		/// <summary>
		/// Returns the value of the 'StartDate' attribute
		/// </summary>
		public virtual Neo.Core.NeoDate StartDate
		{
			get
			{
				// NeoDate columns are returned as stored, with no MinValue test or local-time
				// conversion, and have no Null variant.
				return GetRowValue<Neo.Core.NeoDate>("StartDate");
			}
		}

		/// <summary>
		/// Returns the value of the 'EndDate' attribute
		/// </summary>
		public virtual Neo.Core.NeoDate EndDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("EndDate");
			}
		}

		/// <summary>
		/// Returns the value of the 'InitialVisitNum' attribute
		/// </summary>
		public virtual short InitialVisitNum
		{
			get
			{
				// Read with the extra true argument; IsComplete requires this column, and
				// GetProperty returns null for it when it is DBNull.
				return GetRowValue<short>("InitialVisitNum", true);
			}
		}

		/// <summary>
		/// Returns the value of the 'RemainingVisitNum' attribute
		/// </summary>
		public virtual short RemainingVisitNum
		{
			get
			{
				// Read with the extra true argument; IsComplete requires this column.
				return GetRowValue<short>("RemainingVisitNum", true);
			}
		}

		/// <summary>
		/// Returns the value of the 'AuthorizationCode' attribute
		/// </summary>
		public virtual string AuthorizationCode
		{
			get
			{
				return GetRowValue<string>("AuthorizationCode");
			}
		}

		/// <summary>
		/// Returns the value of the 'ProviderUid' attribute
		/// </summary>
		public virtual System.Guid ProviderUid
		{
			get
			{
				// Guid columns have no Null variant here. IsDBNullValue tells whether the provider
				// is actually set.
				return GetRowValue<System.Guid>("ProviderUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'ReferredByProviderUid' attribute
		/// </summary>
		public virtual System.Guid ReferredByProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ReferredByProviderUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'ReferringDate' attribute
		/// </summary>
		public virtual Neo.Core.NeoDate ReferringDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("ReferringDate");
			}
		}

		/// <summary>
		/// Returns the value of the 'CaseTypePhaseUid' attribute
		/// </summary>
		public virtual System.Guid CaseTypePhaseUid
		{
			get
			{
				return GetRowValue<System.Guid>("CaseTypePhaseUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'Notes' attribute
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes");
			}
		}

		/// <summary>
		/// Returns the value of the 'Inactive' attribute
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				// Read with the extra true argument; IsComplete requires this column, and it has
				// no Null variant.
				return GetRowValue<bool>("Inactive", true);
			}
		}

		/// <summary>
		/// Returns the value of the 'LastModifiedByUid' attribute
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'LastModifiedDate' attribute
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Unlike the other DateTime columns, this one is read with the extra true
				// argument, as are InitialVisitNum, RemainingVisitNum and Inactive. Keep the flag
				// if the column changes.
				DateTime dt1 = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unconverted so it keeps working as an
				// "unset" marker. ToLocalTime would otherwise shift it by the local UTC offset,
				// and callers comparing against MinValue would stop matching. Every other
				// date-time getter in this class follows the same rule.
				return (dt1 == DateTime.MinValue ? dt1 : dt1.ToLocalTime());
			}
		}

		/// <summary>
		/// Returns the value of the 'RelatedCauseState' attribute
		/// </summary>
		public virtual string RelatedCauseState
		{
			get
			{
				return GetRowValue<string>("RelatedCauseState");
			}
		}

		/// <summary>
		/// Returns the value of the 'RelatedCauseUid' attribute
		/// </summary>
		public virtual System.Guid RelatedCauseUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelatedCauseUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'OnsetDate' attribute
		/// </summary>
		public virtual System.DateTime OnsetDate
		{
			get
			{
				// There is no Null variant check here. Callers that must tell a missing OnsetDate
				// from a real one should use OnsetDateNull or IsDBNullValue rather than this
				// value.
				DateTime dt1 = GetRowValue<DateTime>("OnsetDate");
				// Values other than MinValue are turned into local time. ToLocalTime treats a
				// value whose Kind is Unspecified as UTC, so a stored 14:00 comes back as 09:00 on
				// a machine five hours behind UTC.
				return (dt1 == DateTime.MinValue ? dt1 : dt1.ToLocalTime());
			}
		}
        
		/// <summary>
		/// Returns null if the value of the 'OnsetDate' attribute is DBNull
		/// </summary>
		public virtual System.DateTime? OnsetDateNull
		{
			get
			{
				// The DBNull test and the typed read happen inside one read lock on the view's
				// table, so the row cannot change between the check and the read.
				return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate()
				{
					// The raw row value is tested against DBNull before the typed getter is
					// called. This returns null instead of whatever GetRowValue yields for a
					// missing value.
					object val = base.Row["OnsetDate"];
					if (val == DBNull.Value)
						return null;
					else
						return OnsetDate;
				});
			}
		}

		/// <summary>
		/// Returns the value of the 'OnsetFirstDate' attribute
		/// </summary>
		public virtual System.DateTime OnsetFirstDate
		{
			get
			{
				DateTime dt1 = GetRowValue<DateTime>("OnsetFirstDate");
				// Same MinValue rule as LastModifiedDate: only real values are converted to local
				// time.
				return (dt1 == DateTime.MinValue ? dt1 : dt1.ToLocalTime());
			}
		}
        
		/// <summary>
		/// Returns null if the value of the 'OnsetFirstDate' attribute is DBNull
		/// </summary>
		public virtual System.DateTime? OnsetFirstDateNull
		{
			get
			{
				// One read lock covers both the DBNull test and the converted read through
				// OnsetFirstDate.
				return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate()
				{
					object val = base.Row["OnsetFirstDate"];
					if (val == DBNull.Value)
						return null;
					else
						return OnsetFirstDate;
				});
			}
		}

		/// <summary>
		/// Returns the value of the 'NoWorkFromDate' attribute
		/// </summary>
		public virtual System.DateTime NoWorkFromDate
		{
			get
			{
				DateTime dt1 = GetRowValue<DateTime>("NoWorkFromDate");
				// Same MinValue rule: only real values are converted to local time.
				return (dt1 == DateTime.MinValue ? dt1 : dt1.ToLocalTime());
			}
		}
        
		/// <summary>
		/// Returns null if the value of the 'NoWorkFromDate' attribute is DBNull
		/// </summary>
		public virtual System.DateTime? NoWorkFromDateNull
		{
			get
			{
				// One read lock covers both the DBNull test and the converted read through
				// NoWorkFromDate.
				return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate()
				{
					object val = base.Row["NoWorkFromDate"];
					if (val == DBNull.Value)
						return null;
					else
						return NoWorkFromDate;
				});
			}
		}

		/// <summary>
		/// Returns the value of the 'NoWorkToDate' attribute
		/// </summary>
		public virtual System.DateTime NoWorkToDate
		{
			get
			{
				DateTime dt1 = GetRowValue<DateTime>("NoWorkToDate");
				// Same MinValue rule: only real values are converted to local time.
				return (dt1 == DateTime.MinValue ? dt1 : dt1.ToLocalTime());
			}
		}
        
		/// <summary>
		/// Returns null if the value of the 'NoWorkToDate' attribute is DBNull
		/// </summary>
		public virtual System.DateTime? NoWorkToDateNull
		{
			get
			{
				// One read lock covers both the DBNull test and the converted read through
				// NoWorkToDate.
				return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate()
				{
					object val = base.Row["NoWorkToDate"];
					if (val == DBNull.Value)
						return null;
					else
						return NoWorkToDate;
				});
			}
		}

		/// <summary>
		/// Returns the value of the 'HospitalizationStartDate' attribute
		/// </summary>
		public virtual System.DateTime HospitalizationStartDate
		{
			get
			{
				DateTime dt1 = GetRowValue<DateTime>("HospitalizationStartDate");
				// Same MinValue rule: only real values are converted to local time.
				return (dt1 == DateTime.MinValue ? dt1 : dt1.ToLocalTime());
			}
		}
        
		/// <summary>
		/// Returns null if the value of the 'HospitalizationStartDate' attribute is DBNull
		/// </summary>
		public virtual System.DateTime? HospitalizationStartDateNull
		{
			get
			{
				// One read lock covers both the DBNull test and the converted read through
				// HospitalizationStartDate.
				return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate()
				{
					object val = base.Row["HospitalizationStartDate"];
					if (val == DBNull.Value)
						return null;
					else
						return HospitalizationStartDate;
				});
			}
		}

		/// <summary>
		/// Returns the value of the 'HospitalizationEndDate' attribute
		/// </summary>
		public virtual System.DateTime HospitalizationEndDate
		{
			get
			{
				DateTime dt1 = GetRowValue<DateTime>("HospitalizationEndDate");
				// Same MinValue rule: only real values are converted to local time.
				return (dt1 == DateTime.MinValue ? dt1 : dt1.ToLocalTime());
			}
		}
        
		/// <summary>
		/// Returns null if the value of the 'HospitalizationEndDate' attribute is DBNull
		/// </summary>
		public virtual System.DateTime? HospitalizationEndDateNull
		{
			get
			{
				// One read lock covers both the DBNull test and the converted read through
				// HospitalizationEndDate.
				return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate()
				{
					object val = base.Row["HospitalizationEndDate"];
					if (val == DBNull.Value)
						return null;
					else
						return HospitalizationEndDate;
				});
			}
		}

		/// <summary>
		/// Returns the value of the 'EPSDT' attribute
		/// </summary>
		public virtual bool EPSDT
		{
			get
			{
				// Two-valued view of a nullable flag; EPSDTNull keeps the missing case.
				return GetRowValue<bool>("EPSDT");
			}
		}
        
		/// <summary>
		/// Returns null if the value of the 'EPSDT' attribute is DBNull
		/// </summary>
		public virtual bool? EPSDTNull
		{
			get
			{
				// This returns null for DBNull, so a missing flag can be told apart from false.
				// EPSDT alone cannot make that distinction.
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate()
				{
					object val = base.Row["EPSDT"];
					if (val == DBNull.Value)
						return null;
					else
						return EPSDT;
				});
			}
		}

		/// <summary>
		/// Returns the value of the 'FamilyPlanning' attribute
		/// </summary>
		public virtual bool FamilyPlanning
		{
			get
			{
				// Two-valued view of a nullable flag; FamilyPlanningNull keeps the missing case.
				return GetRowValue<bool>("FamilyPlanning");
			}
		}
        
		/// <summary>
		/// Returns null if the value of the 'FamilyPlanning' attribute is DBNull
		/// </summary>
		public virtual bool? FamilyPlanningNull
		{
			get
			{
				// The flag and its DBNull test are read under one lock; null means the column is
				// empty, not false.
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate()
				{
					object val = base.Row["FamilyPlanning"];
					if (val == DBNull.Value)
						return null;
					else
						return FamilyPlanning;
				});
			}
		}

		/// <summary>
		/// Returns the value of the 'Emergency' attribute
		/// </summary>
		public virtual bool Emergency
		{
			get
			{
				// Two-valued view of a nullable flag; EmergencyNull keeps the missing case.
				return GetRowValue<bool>("Emergency");
			}
		}
        
		/// <summary>
		/// Returns null if the value of the 'Emergency' attribute is DBNull
		/// </summary>
		public virtual bool? EmergencyNull
		{
			get
			{
				// The flag and its DBNull test are read under one lock; null means the column is
				// empty, not false.
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate()
				{
					object val = base.Row["Emergency"];
					if (val == DBNull.Value)
						return null;
					else
						return Emergency;
				});
			}
		}

		/// <summary>
		/// Returns the value of the 'COB' attribute
		/// </summary>
		public virtual string COB
		{
			get
			{
				return GetRowValue<string>("COB");
			}
		}

		/// <summary>
		/// Returns the value of the 'Box10dNote' attribute
		/// </summary>
		public virtual string Box10dNote
		{
			get
			{
				return GetRowValue<string>("Box10dNote");
			}
		}

		/// <summary>
		/// Returns the value of the 'LMPDate' attribute
		/// </summary>
		public virtual System.DateTime LMPDate
		{
			get
			{
				DateTime dt1 = GetRowValue<DateTime>("LMPDate");
				// Same MinValue rule: only real values are converted to local time.
				return (dt1 == DateTime.MinValue ? dt1 : dt1.ToLocalTime());
			}
		}
        
		/// <summary>
		/// Returns null if the value of the 'LMPDate' attribute is DBNull
		/// </summary>
		public virtual System.DateTime? LMPDateNull
		{
			get
			{
				// One read lock covers both the DBNull test and the converted read through
				// LMPDate.
				return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate()
				{
					object val = base.Row["LMPDate"];
					if (val == DBNull.Value)
						return null;
					else
						return LMPDate;
				});
			}
		}

		/// <summary>
		/// Returns the value of the 'EstimatedDateOfBirth' attribute
		/// </summary>
		public virtual System.DateTime EstimatedDateOfBirth
		{
			get
			{
				DateTime dt1 = GetRowValue<DateTime>("EstimatedDateOfBirth");
				// Same MinValue rule: only real values are converted to local time.
				return (dt1 == DateTime.MinValue ? dt1 : dt1.ToLocalTime());
			}
		}
        
		/// <summary>
		/// Returns null if the value of the 'EstimatedDateOfBirth' attribute is DBNull
		/// </summary>
		public virtual System.DateTime? EstimatedDateOfBirthNull
		{
			get
			{
				// One read lock covers both the DBNull test and the converted read through
				// EstimatedDateOfBirth.
				return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate()
				{
					object val = base.Row["EstimatedDateOfBirth"];
					if (val == DBNull.Value)
						return null;
					else
						return EstimatedDateOfBirth;
				});
			}
		}

		/// <summary>
		/// Returns the value of the 'ResubmissionCode' attribute
		/// </summary>
		public virtual string ResubmissionCode
		{
			get
			{
				return GetRowValue<string>("ResubmissionCode");
			}
		}

		/// <summary>
		/// Returns the value of the 'EmergencyIndicatorUid' attribute
		/// </summary>
		public virtual System.Guid EmergencyIndicatorUid
		{
			get
			{
				return GetRowValue<System.Guid>("EmergencyIndicatorUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'DelayReasonUid' attribute
		/// </summary>
		public virtual System.Guid DelayReasonUid
		{
			get
			{
				return GetRowValue<System.Guid>("DelayReasonUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'DateLastSeenBySupervising' attribute
		/// </summary>
		public virtual System.DateTime DateLastSeenBySupervising
		{
			get
			{
				DateTime dt1 = GetRowValue<DateTime>("DateLastSeenBySupervising");
				// Same MinValue rule: only real values are converted to local time.
				return (dt1 == DateTime.MinValue ? dt1 : dt1.ToLocalTime());
			}
		}
        
		/// <summary>
		/// Returns null if the value of the 'DateLastSeenBySupervising' attribute is DBNull
		/// </summary>
		public virtual System.DateTime? DateLastSeenBySupervisingNull
		{
			get
			{
				// One read lock covers both the DBNull test and the converted read through
				// DateLastSeenBySupervising.
				return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate()
				{
					object val = base.Row["DateLastSeenBySupervising"];
					if (val == DBNull.Value)
						return null;
					else
						return DateLastSeenBySupervising;
				});
			}
		}

		/// <summary>
		/// Returns the value of the 'EPSDTReferralCondIndicator1Uid' attribute
		/// </summary>
		public virtual System.Guid EPSDTReferralCondIndicator1Uid
		{
			get
			{
				return GetRowValue<System.Guid>("EPSDTReferralCondIndicator1Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'EPSDTReferralCondIndicator2Uid' attribute
		/// </summary>
		public virtual System.Guid EPSDTReferralCondIndicator2Uid
		{
			get
			{
				return GetRowValue<System.Guid>("EPSDTReferralCondIndicator2Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'EPSDTReferralCondIndicator3Uid' attribute
		/// </summary>
		public virtual System.Guid EPSDTReferralCondIndicator3Uid
		{
			get
			{
				return GetRowValue<System.Guid>("EPSDTReferralCondIndicator3Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'EPSDTReferralCondIndicator4Uid' attribute
		/// </summary>
		public virtual System.Guid EPSDTReferralCondIndicator4Uid
		{
			get
			{
				return GetRowValue<System.Guid>("EPSDTReferralCondIndicator4Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'ClaimHeaderNoteCodeUid' attribute
		/// </summary>
		public virtual System.Guid ClaimHeaderNoteCodeUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClaimHeaderNoteCodeUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'ClaimNote' attribute
		/// </summary>
		public virtual string ClaimNote
		{
			get
			{
				return GetRowValue<string>("ClaimNote");
			}
		}

		/// <summary>
		/// Returns the value of the 'Box19' attribute
		/// </summary>
		public virtual string Box19
		{
			get
			{
				return GetRowValue<string>("Box19");
			}
		}

		/// <summary>
		/// Returns the value of the 'AdmittingDiagnosisCode9' attribute
		/// </summary>
		public virtual string AdmittingDiagnosisCode9
		{
			get
			{
				return GetRowValue<string>("AdmittingDiagnosisCode9");
			}
		}

		/// <summary>
		/// Returns the value of the 'AdmittingDiagnosisCode10' attribute
		/// </summary>
		public virtual string AdmittingDiagnosisCode10
		{
			get
			{
				return GetRowValue<string>("AdmittingDiagnosisCode10");
			}
		}

		/// <summary>
		/// Returns the value of the 'AdmittingDiagnosisCodeDescription' attribute
		/// </summary>
		public virtual string AdmittingDiagnosisCodeDescription
		{
			get
			{
				return GetRowValue<string>("AdmittingDiagnosisCodeDescription");
			}
		}

		/// <summary>
		/// Returns the value of the 'AdmissionSourceUid' attribute
		/// </summary>
		public virtual System.Guid AdmissionSourceUid
		{
			get
			{
				return GetRowValue<System.Guid>("AdmissionSourceUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'AdmissionTypeUid' attribute
		/// </summary>
		public virtual System.Guid AdmissionTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("AdmissionTypeUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'PatientStatusUBUid' attribute
		/// </summary>
		public virtual System.Guid PatientStatusUBUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientStatusUBUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'ValueCode1Uid' attribute
		/// </summary>
		public virtual System.Guid ValueCode1Uid
		{
			get
			{
				return GetRowValue<System.Guid>("ValueCode1Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'ValueCode2Uid' attribute
		/// </summary>
		public virtual System.Guid ValueCode2Uid
		{
			get
			{
				return GetRowValue<System.Guid>("ValueCode2Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'ValueCode3Uid' attribute
		/// </summary>
		public virtual System.Guid ValueCode3Uid
		{
			get
			{
				return GetRowValue<System.Guid>("ValueCode3Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'ValueCode4Uid' attribute
		/// </summary>
		public virtual System.Guid ValueCode4Uid
		{
			get
			{
				return GetRowValue<System.Guid>("ValueCode4Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'ValueCode1Amount' attribute
		/// </summary>
		public virtual string ValueCode1Amount
		{
			get
			{
				return GetRowValue<string>("ValueCode1Amount");
			}
		}

		/// <summary>
		/// Returns the value of the 'ValueCode2Amount' attribute
		/// </summary>
		public virtual string ValueCode2Amount
		{
			get
			{
				return GetRowValue<string>("ValueCode2Amount");
			}
		}

		/// <summary>
		/// Returns the value of the 'ValueCode3Amount' attribute
		/// </summary>
		public virtual string ValueCode3Amount
		{
			get
			{
				return GetRowValue<string>("ValueCode3Amount");
			}
		}

		/// <summary>
		/// Returns the value of the 'ValueCode4Amount' attribute
		/// </summary>
		public virtual string ValueCode4Amount
		{
			get
			{
				return GetRowValue<string>("ValueCode4Amount");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode1Uid' attribute
		/// </summary>
		public virtual System.Guid OccurrenceCode1Uid
		{
			get
			{
				return GetRowValue<System.Guid>("OccurrenceCode1Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode2Uid' attribute
		/// </summary>
		public virtual System.Guid OccurrenceCode2Uid
		{
			get
			{
				return GetRowValue<System.Guid>("OccurrenceCode2Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode3Uid' attribute
		/// </summary>
		public virtual System.Guid OccurrenceCode3Uid
		{
			get
			{
				return GetRowValue<System.Guid>("OccurrenceCode3Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode4Uid' attribute
		/// </summary>
		public virtual System.Guid OccurrenceCode4Uid
		{
			get
			{
				return GetRowValue<System.Guid>("OccurrenceCode4Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode1Date' attribute
		/// </summary>
		public virtual Neo.Core.NeoDate OccurrenceCode1Date
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode1Date");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode2Date' attribute
		/// </summary>
		public virtual Neo.Core.NeoDate OccurrenceCode2Date
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode2Date");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode3Date' attribute
		/// </summary>
		public virtual Neo.Core.NeoDate OccurrenceCode3Date
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode3Date");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode4Date' attribute
		/// </summary>
		public virtual Neo.Core.NeoDate OccurrenceCode4Date
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode4Date");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode5Uid' attribute
		/// </summary>
		public virtual System.Guid OccurrenceCode5Uid
		{
			get
			{
				return GetRowValue<System.Guid>("OccurrenceCode5Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode6Uid' attribute
		/// </summary>
		public virtual System.Guid OccurrenceCode6Uid
		{
			get
			{
				return GetRowValue<System.Guid>("OccurrenceCode6Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode7Uid' attribute
		/// </summary>
		public virtual System.Guid OccurrenceCode7Uid
		{
			get
			{
				return GetRowValue<System.Guid>("OccurrenceCode7Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode8Uid' attribute
		/// </summary>
		public virtual System.Guid OccurrenceCode8Uid
		{
			get
			{
				return GetRowValue<System.Guid>("OccurrenceCode8Uid");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode5Date' attribute
		/// </summary>
		public virtual Neo.Core.NeoDate OccurrenceCode5Date
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode5Date");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode6Date' attribute
		/// </summary>
		public virtual Neo.Core.NeoDate OccurrenceCode6Date
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode6Date");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode7Date' attribute
		/// </summary>
		public virtual Neo.Core.NeoDate OccurrenceCode7Date
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode7Date");
			}
		}

		/// <summary>
		/// Returns the value of the 'OccurrenceCode8Date' attribute
		/// </summary>
		public virtual Neo.Core.NeoDate OccurrenceCode8Date
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("OccurrenceCode8Date");
			}
		}

		/// <summary>
		/// Returns the value of the 'OperatingProviderUid' attribute
		/// </summary>
		public virtual System.Guid OperatingProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("OperatingProviderUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'SupervisingProviderUid' attribute
		/// </summary>
		public virtual System.Guid SupervisingProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("SupervisingProviderUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'AttendingProviderUid' attribute
		/// </summary>
		public virtual System.Guid AttendingProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("AttendingProviderUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'OrderingProviderUid' attribute
		/// </summary>
		public virtual System.Guid OrderingProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("OrderingProviderUid");
			}
		}

		/// <summary>
		/// Returns the value of the 'TypeOfBill' attribute
		/// </summary>
		public virtual string TypeOfBill
		{
			get
			{
				return GetRowValue<string>("TypeOfBill");
			}
		}

		/// <summary>
		/// Returns the value of the 'OnsetFirstQualifierUid' attribute
		/// </summary>
		public virtual System.Guid OnsetFirstQualifierUid
		{
			get
			{
				return GetRowValue<System.Guid>("OnsetFirstQualifierUid");
			}
		}

		#endregion //Public Properties

		#region Base Busienss Properties and Methods

		#region IsDBNullValue
		/// <summary>
		/// Verifies that the specified property has DBNull as its value
		/// <para/>
		/// Accepted property names are:
		/// PatientCaseUid
		///	PatientUid
		///	AccountUid
		///	CaseTypeUid
		///	CaseNum
		///	Name
		///	StartDate
		///	EndDate
		///	InitialVisitNum
		///	RemainingVisitNum
		///	AuthorizationCode
		///	ProviderUid
		///	ReferredByProviderUid
		///	ReferringDate
		///	CaseTypePhaseUid
		///	Notes
		///	Inactive
		///	LastModifiedByUid
		///	LastModifiedDate
		///	RelatedCauseState
		///	RelatedCauseUid
		///	OnsetDate
		///	OnsetFirstDate
		///	NoWorkFromDate
		///	NoWorkToDate
		///	HospitalizationStartDate
		///	HospitalizationEndDate
		///	EPSDT
		///	FamilyPlanning
		///	Emergency
		///	COB
		///	Box10dNote
		///	LMPDate
		///	EstimatedDateOfBirth
		///	ResubmissionCode
		///	EmergencyIndicatorUid
		///	DelayReasonUid
		///	DateLastSeenBySupervising
		///	EPSDTReferralCondIndicator1Uid
		///	EPSDTReferralCondIndicator2Uid
		///	EPSDTReferralCondIndicator3Uid
		///	EPSDTReferralCondIndicator4Uid
		///	ClaimHeaderNoteCodeUid
		///	ClaimNote
		///	Box19
		///	AdmittingDiagnosisCode9
		///	AdmittingDiagnosisCode10
		///	AdmittingDiagnosisCodeDescription
		///	AdmissionSourceUid
		///	AdmissionTypeUid
		///	PatientStatusUBUid
		///	ValueCode1Uid
		///	ValueCode2Uid
		///	ValueCode3Uid
		///	ValueCode4Uid
		///	ValueCode1Amount
		///	ValueCode2Amount
		///	ValueCode3Amount
		///	ValueCode4Amount
		///	OccurrenceCode1Uid
		///	OccurrenceCode2Uid
		///	OccurrenceCode3Uid
		///	OccurrenceCode4Uid
		///	OccurrenceCode1Date
		///	OccurrenceCode2Date
		///	OccurrenceCode3Date
		///	OccurrenceCode4Date
		///	OccurrenceCode5Uid
		///	OccurrenceCode6Uid
		///	OccurrenceCode7Uid
		///	OccurrenceCode8Uid
		///	OccurrenceCode5Date
		///	OccurrenceCode6Date
		///	OccurrenceCode7Date
		///	OccurrenceCode8Date
		///	OperatingProviderUid
		///	SupervisingProviderUid
		///	AttendingProviderUid
		///	OrderingProviderUid
		///	TypeOfBill
		///	OnsetFirstQualifierUid
		/// </summary>
		/// <param name="propName">Name of the property to check for DBNull value as its current value</param>
		/// <returns>true if the value of the specified property is DBNull; false otherwise</returns>
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs under the table's read lock, so each answer reflects one
			// consistent view of the row.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
			{
				// Property names match ordinally and are case-sensitive. A null or unknown name
				// matches no case.
				switch(propName)
				{
				case "PatientCaseUid":
					// Each case tests the raw row cell, so the answer does not depend on how the
					// typed getter treats a missing value.
					return base.Row["PatientCaseUid"] == DBNull.Value;
				case "PatientUid":
					return base.Row["PatientUid"] == DBNull.Value;
				case "AccountUid":
					return base.Row["AccountUid"] == DBNull.Value;
				case "CaseTypeUid":
					return base.Row["CaseTypeUid"] == DBNull.Value;
				case "CaseNum":
					return base.Row["CaseNum"] == DBNull.Value;
				case "Name":
					return base.Row["Name"] == DBNull.Value;
				case "StartDate":
					return base.Row["StartDate"] == DBNull.Value;
				case "EndDate":
					return base.Row["EndDate"] == DBNull.Value;
				case "InitialVisitNum":
					return base.Row["InitialVisitNum"] == DBNull.Value;
				case "RemainingVisitNum":
					return base.Row["RemainingVisitNum"] == DBNull.Value;
				case "AuthorizationCode":
					return base.Row["AuthorizationCode"] == DBNull.Value;
				case "ProviderUid":
					return base.Row["ProviderUid"] == DBNull.Value;
				case "ReferredByProviderUid":
					return base.Row["ReferredByProviderUid"] == DBNull.Value;
				case "ReferringDate":
					return base.Row["ReferringDate"] == DBNull.Value;
				case "CaseTypePhaseUid":
					return base.Row["CaseTypePhaseUid"] == DBNull.Value;
				case "Notes":
					return base.Row["Notes"] == DBNull.Value;
				case "Inactive":
					// Inactive, InitialVisitNum and RemainingVisitNum can still be DBNull on a row
					// that was never made complete. Check IsComplete first if that matters.
					return base.Row["Inactive"] == DBNull.Value;
				case "LastModifiedByUid":
					return base.Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return base.Row["LastModifiedDate"] == DBNull.Value;
				case "RelatedCauseState":
					return base.Row["RelatedCauseState"] == DBNull.Value;
				case "RelatedCauseUid":
					return base.Row["RelatedCauseUid"] == DBNull.Value;
				case "OnsetDate":
					return base.Row["OnsetDate"] == DBNull.Value;
				case "OnsetFirstDate":
					return base.Row["OnsetFirstDate"] == DBNull.Value;
				case "NoWorkFromDate":
					return base.Row["NoWorkFromDate"] == DBNull.Value;
				case "NoWorkToDate":
					return base.Row["NoWorkToDate"] == DBNull.Value;
				case "HospitalizationStartDate":
					return base.Row["HospitalizationStartDate"] == DBNull.Value;
				case "HospitalizationEndDate":
					return base.Row["HospitalizationEndDate"] == DBNull.Value;
				case "EPSDT":
					return base.Row["EPSDT"] == DBNull.Value;
				case "FamilyPlanning":
					return base.Row["FamilyPlanning"] == DBNull.Value;
				case "Emergency":
					return base.Row["Emergency"] == DBNull.Value;
				case "COB":
					return base.Row["COB"] == DBNull.Value;
				case "Box10dNote":
					return base.Row["Box10dNote"] == DBNull.Value;
				case "LMPDate":
					return base.Row["LMPDate"] == DBNull.Value;
				case "EstimatedDateOfBirth":
					return base.Row["EstimatedDateOfBirth"] == DBNull.Value;
				case "ResubmissionCode":
					return base.Row["ResubmissionCode"] == DBNull.Value;
				case "EmergencyIndicatorUid":
					return base.Row["EmergencyIndicatorUid"] == DBNull.Value;
				case "DelayReasonUid":
					return base.Row["DelayReasonUid"] == DBNull.Value;
				case "DateLastSeenBySupervising":
					return base.Row["DateLastSeenBySupervising"] == DBNull.Value;
				case "EPSDTReferralCondIndicator1Uid":
					return base.Row["EPSDTReferralCondIndicator1Uid"] == DBNull.Value;
				case "EPSDTReferralCondIndicator2Uid":
					return base.Row["EPSDTReferralCondIndicator2Uid"] == DBNull.Value;
				case "EPSDTReferralCondIndicator3Uid":
					return base.Row["EPSDTReferralCondIndicator3Uid"] == DBNull.Value;
				case "EPSDTReferralCondIndicator4Uid":
					return base.Row["EPSDTReferralCondIndicator4Uid"] == DBNull.Value;
				case "ClaimHeaderNoteCodeUid":
					return base.Row["ClaimHeaderNoteCodeUid"] == DBNull.Value;
				case "ClaimNote":
					return base.Row["ClaimNote"] == DBNull.Value;
				case "Box19":
					return base.Row["Box19"] == DBNull.Value;
				case "AdmittingDiagnosisCode9":
					return base.Row["AdmittingDiagnosisCode9"] == DBNull.Value;
				case "AdmittingDiagnosisCode10":
					return base.Row["AdmittingDiagnosisCode10"] == DBNull.Value;
				case "AdmittingDiagnosisCodeDescription":
					return base.Row["AdmittingDiagnosisCodeDescription"] == DBNull.Value;
				case "AdmissionSourceUid":
					return base.Row["AdmissionSourceUid"] == DBNull.Value;
				case "AdmissionTypeUid":
					return base.Row["AdmissionTypeUid"] == DBNull.Value;
				case "PatientStatusUBUid":
					return base.Row["PatientStatusUBUid"] == DBNull.Value;
				case "ValueCode1Uid":
					return base.Row["ValueCode1Uid"] == DBNull.Value;
				case "ValueCode2Uid":
					return base.Row["ValueCode2Uid"] == DBNull.Value;
				case "ValueCode3Uid":
					return base.Row["ValueCode3Uid"] == DBNull.Value;
				case "ValueCode4Uid":
					return base.Row["ValueCode4Uid"] == DBNull.Value;
				case "ValueCode1Amount":
					return base.Row["ValueCode1Amount"] == DBNull.Value;
				case "ValueCode2Amount":
					return base.Row["ValueCode2Amount"] == DBNull.Value;
				case "ValueCode3Amount":
					return base.Row["ValueCode3Amount"] == DBNull.Value;
				case "ValueCode4Amount":
					return base.Row["ValueCode4Amount"] == DBNull.Value;
				case "OccurrenceCode1Uid":
					return base.Row["OccurrenceCode1Uid"] == DBNull.Value;
				case "OccurrenceCode2Uid":
					return base.Row["OccurrenceCode2Uid"] == DBNull.Value;
				case "OccurrenceCode3Uid":
					return base.Row["OccurrenceCode3Uid"] == DBNull.Value;
				case "OccurrenceCode4Uid":
					return base.Row["OccurrenceCode4Uid"] == DBNull.Value;
				case "OccurrenceCode1Date":
					return base.Row["OccurrenceCode1Date"] == DBNull.Value;
				case "OccurrenceCode2Date":
					return base.Row["OccurrenceCode2Date"] == DBNull.Value;
				case "OccurrenceCode3Date":
					return base.Row["OccurrenceCode3Date"] == DBNull.Value;
				case "OccurrenceCode4Date":
					return base.Row["OccurrenceCode4Date"] == DBNull.Value;
				case "OccurrenceCode5Uid":
					return base.Row["OccurrenceCode5Uid"] == DBNull.Value;
				case "OccurrenceCode6Uid":
					return base.Row["OccurrenceCode6Uid"] == DBNull.Value;
				case "OccurrenceCode7Uid":
					return base.Row["OccurrenceCode7Uid"] == DBNull.Value;
				case "OccurrenceCode8Uid":
					return base.Row["OccurrenceCode8Uid"] == DBNull.Value;
				case "OccurrenceCode5Date":
					return base.Row["OccurrenceCode5Date"] == DBNull.Value;
				case "OccurrenceCode6Date":
					return base.Row["OccurrenceCode6Date"] == DBNull.Value;
				case "OccurrenceCode7Date":
					return base.Row["OccurrenceCode7Date"] == DBNull.Value;
				case "OccurrenceCode8Date":
					return base.Row["OccurrenceCode8Date"] == DBNull.Value;
				case "OperatingProviderUid":
					return base.Row["OperatingProviderUid"] == DBNull.Value;
				case "SupervisingProviderUid":
					return base.Row["SupervisingProviderUid"] == DBNull.Value;
				case "AttendingProviderUid":
					return base.Row["AttendingProviderUid"] == DBNull.Value;
				case "OrderingProviderUid":
					return base.Row["OrderingProviderUid"] == DBNull.Value;
				case "TypeOfBill":
					return base.Row["TypeOfBill"] == DBNull.Value;
				case "OnsetFirstQualifierUid":
					return base.Row["OnsetFirstQualifierUid"] == DBNull.Value;
				}

				// Names not listed above fall through to false instead of throwing, so a
				// misspelled name reads as "has a value".
				return false;
			});
		}
		#endregion IsDBNullValue

		#region Properties
		/// <summary>
		/// Returns true if all mandatory attributes on the BO are set
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only these five columns are required. Any other column may be DBNull on a
				// complete row, and callers must check it with IsDBNullValue or a Null variant
				// before relying on it.
				return base.Row["PatientCaseUid"] != DBNull.Value &&
					base.Row["PatientUid"] != DBNull.Value &&
					base.Row["InitialVisitNum"] != DBNull.Value &&
					base.Row["RemainingVisitNum"] != DBNull.Value &&
					base.Row["Inactive"] != DBNull.Value;
			}
		}
		#endregion Properties
		#endregion Base Busienss Properties and Methods

		#region Primitive Access Overridden Method
		/// <summary>
		/// Performs primitive get returning value of the specified property
		/// <para/>
		/// Accepted property names are:
		/// PatientCaseUid
		///	PatientUid
		///	AccountUid
		///	CaseTypeUid
		///	CaseNum
		///	Name
		///	StartDate
		///	EndDate
		///	InitialVisitNum
		///	RemainingVisitNum
		///	AuthorizationCode
		///	ProviderUid
		///	ReferredByProviderUid
		///	ReferringDate
		///	CaseTypePhaseUid
		///	Notes
		///	Inactive
		///	LastModifiedByUid
		///	LastModifiedDate
		///	RelatedCauseState
		///	RelatedCauseUid
		///	OnsetDate
		///	OnsetFirstDate
		///	NoWorkFromDate
		///	NoWorkToDate
		///	HospitalizationStartDate
		///	HospitalizationEndDate
		///	EPSDT
		///	FamilyPlanning
		///	Emergency
		///	COB
		///	Box10dNote
		///	LMPDate
		///	EstimatedDateOfBirth
		///	ResubmissionCode
		///	EmergencyIndicatorUid
		///	DelayReasonUid
		///	DateLastSeenBySupervising
		///	EPSDTReferralCondIndicator1Uid
		///	EPSDTReferralCondIndicator2Uid
		///	EPSDTReferralCondIndicator3Uid
		///	EPSDTReferralCondIndicator4Uid
		///	ClaimHeaderNoteCodeUid
		///	ClaimNote
		///	Box19
		///	AdmittingDiagnosisCode9
		///	AdmittingDiagnosisCode10
		///	AdmittingDiagnosisCodeDescription
		///	AdmissionSourceUid
		///	AdmissionTypeUid
		///	PatientStatusUBUid
		///	ValueCode1Uid
		///	ValueCode2Uid
		///	ValueCode3Uid
		///	ValueCode4Uid
		///	ValueCode1Amount
		///	ValueCode2Amount
		///	ValueCode3Amount
		///	ValueCode4Amount
		///	OccurrenceCode1Uid
		///	OccurrenceCode2Uid
		///	OccurrenceCode3Uid
		///	OccurrenceCode4Uid
		///	OccurrenceCode1Date
		///	OccurrenceCode2Date
		///	OccurrenceCode3Date
		///	OccurrenceCode4Date
		///	OccurrenceCode5Uid
		///	OccurrenceCode6Uid
		///	OccurrenceCode7Uid
		///	OccurrenceCode8Uid
		///	OccurrenceCode5Date
		///	OccurrenceCode6Date
		///	OccurrenceCode7Date
		///	OccurrenceCode8Date
		///	OperatingProviderUid
		///	SupervisingProviderUid
		///	AttendingProviderUid
		///	OrderingProviderUid
		///	TypeOfBill
		///	OnsetFirstQualifierUid
		/// </summary>
		/// <param name="propName">Name of the property whose value is returned</param>
		/// <returns>Value of the specified property</returns>
		public override object GetProperty(string propName)
		{
			// Names are matched ordinally and are case-sensitive. Anything not listed is passed to
			// the base implementation at the end.
			switch(propName)
			{
			// Guid columns are returned straight from their typed getter with no DBNull test. Use
			// IsDBNullValue to learn whether a Guid column is actually set.
			case "PatientCaseUid":
				return this.PatientCaseUid;
			case "PatientUid":
				return this.PatientUid;
			case "AccountUid":
				return this.AccountUid;
			case "CaseTypeUid":
				return this.CaseTypeUid;
			case "CaseNum":
				// A DBNull column comes back as null rather than DBNull.Value. The object cast
				// lets the conditional combine null with a value-type result, and it boxes the
				// short.
				return (base.Row["CaseNum"] == DBNull.Value ? null : (object) this.CaseNum);
			case "Name":
				return (base.Row["Name"] == DBNull.Value ? null : (object) this.Name);
			case "StartDate":
				return (base.Row["StartDate"] == DBNull.Value ? null : (object) this.StartDate);
			case "EndDate":
				return (base.Row["EndDate"] == DBNull.Value ? null : (object) this.EndDate);
			case "InitialVisitNum":
				// This returns null for DBNull, even though the typed getter is read with the
				// extra true argument.
				return (base.Row["InitialVisitNum"] == DBNull.Value ? null : (object) this.InitialVisitNum);
			case "RemainingVisitNum":
				return (base.Row["RemainingVisitNum"] == DBNull.Value ? null : (object) this.RemainingVisitNum);
			case "AuthorizationCode":
				return (base.Row["AuthorizationCode"] == DBNull.Value ? null : (object) this.AuthorizationCode);
			case "ProviderUid":
				return this.ProviderUid;
			case "ReferredByProviderUid":
				return this.ReferredByProviderUid;
			case "ReferringDate":
				return (base.Row["ReferringDate"] == DBNull.Value ? null : (object) this.ReferringDate);
			case "CaseTypePhaseUid":
				return this.CaseTypePhaseUid;
			case "Notes":
				return (base.Row["Notes"] == DBNull.Value ? null : (object) this.Notes);
			case "Inactive":
				// Inactive becomes null rather than false when the column is empty.
				return (base.Row["Inactive"] == DBNull.Value ? null : (object) this.Inactive);
			case "LastModifiedByUid":
				return this.LastModifiedByUid;
			case "LastModifiedDate":
				// The DBNull check comes before LastModifiedDate is read, so a boxed date is
				// always either local time or the stored MinValue.
				return (base.Row["LastModifiedDate"] == DBNull.Value ? null : (object) this.LastModifiedDate);
			case "RelatedCauseState":
				return (base.Row["RelatedCauseState"] == DBNull.Value ? null : (object) this.RelatedCauseState);
			case "RelatedCauseUid":
				return this.RelatedCauseUid;
			case "OnsetDate":
				// Date-time results here have passed through the property getter, so they are
				// local-time values, not the raw stored ones.
				return (base.Row["OnsetDate"] == DBNull.Value ? null : (object) this.OnsetDate);
			case "OnsetFirstDate":
				return (base.Row["OnsetFirstDate"] == DBNull.Value ? null : (object) this.OnsetFirstDate);
			case "NoWorkFromDate":
				return (base.Row["NoWorkFromDate"] == DBNull.Value ? null : (object) this.NoWorkFromDate);
			case "NoWorkToDate":
				return (base.Row["NoWorkToDate"] == DBNull.Value ? null : (object) this.NoWorkToDate);
			case "HospitalizationStartDate":
				return (base.Row["HospitalizationStartDate"] == DBNull.Value ? null : (object) this.HospitalizationStartDate);
			case "HospitalizationEndDate":
				return (base.Row["HospitalizationEndDate"] == DBNull.Value ? null : (object) this.HospitalizationEndDate);
			case "EPSDT":
				// A boxed bool is returned only when the column holds a value; DBNull becomes
				// null, matching EPSDTNull.
				return (base.Row["EPSDT"] == DBNull.Value ? null : (object) this.EPSDT);
			case "FamilyPlanning":
				return (base.Row["FamilyPlanning"] == DBNull.Value ? null : (object) this.FamilyPlanning);
			case "Emergency":
				return (base.Row["Emergency"] == DBNull.Value ? null : (object) this.Emergency);
			case "COB":
				return (base.Row["COB"] == DBNull.Value ? null : (object) this.COB);
			case "Box10dNote":
				return (base.Row["Box10dNote"] == DBNull.Value ? null : (object) this.Box10dNote);
			case "LMPDate":
				return (base.Row["LMPDate"] == DBNull.Value ? null : (object) this.LMPDate);
			case "EstimatedDateOfBirth":
				return (base.Row["EstimatedDateOfBirth"] == DBNull.Value ? null : (object) this.EstimatedDateOfBirth);
			case "ResubmissionCode":
				return (base.Row["ResubmissionCode"] == DBNull.Value ? null : (object) this.ResubmissionCode);
			case "EmergencyIndicatorUid":
				// No DBNull test here: the result is whatever the typed getter yields, even for an
				// empty column.
				return this.EmergencyIndicatorUid;
			case "DelayReasonUid":
				return this.DelayReasonUid;
			case "DateLastSeenBySupervising":
				return (base.Row["DateLastSeenBySupervising"] == DBNull.Value ? null : (object) this.DateLastSeenBySupervising);
			case "EPSDTReferralCondIndicator1Uid":
				return this.EPSDTReferralCondIndicator1Uid;
			case "EPSDTReferralCondIndicator2Uid":
				return this.EPSDTReferralCondIndicator2Uid;
			case "EPSDTReferralCondIndicator3Uid":
				return this.EPSDTReferralCondIndicator3Uid;
			case "EPSDTReferralCondIndicator4Uid":
				return this.EPSDTReferralCondIndicator4Uid;
			case "ClaimHeaderNoteCodeUid":
				return this.ClaimHeaderNoteCodeUid;
			case "ClaimNote":
				return (base.Row["ClaimNote"] == DBNull.Value ? null : (object) this.ClaimNote);
			case "Box19":
				return (base.Row["Box19"] == DBNull.Value ? null : (object) this.Box19);
			case "AdmittingDiagnosisCode9":
				return (base.Row["AdmittingDiagnosisCode9"] == DBNull.Value ? null : (object) this.AdmittingDiagnosisCode9);
			case "AdmittingDiagnosisCode10":
				return (base.Row["AdmittingDiagnosisCode10"] == DBNull.Value ? null : (object) this.AdmittingDiagnosisCode10);
			case "AdmittingDiagnosisCodeDescription":
				return (base.Row["AdmittingDiagnosisCodeDescription"] == DBNull.Value ? null : (object) this.AdmittingDiagnosisCodeDescription);
			case "AdmissionSourceUid":
				return this.AdmissionSourceUid;
			case "AdmissionTypeUid":
				return this.AdmissionTypeUid;
			case "PatientStatusUBUid":
				return this.PatientStatusUBUid;
			case "ValueCode1Uid":
				return this.ValueCode1Uid;
			case "ValueCode2Uid":
				return this.ValueCode2Uid;
			case "ValueCode3Uid":
				return this.ValueCode3Uid;
			case "ValueCode4Uid":
				return this.ValueCode4Uid;
			case "ValueCode1Amount":
				// Amounts are stored and returned as strings, not numbers, and a DBNull amount
				// comes back as null.
				return (base.Row["ValueCode1Amount"] == DBNull.Value ? null : (object) this.ValueCode1Amount);
			case "ValueCode2Amount":
				return (base.Row["ValueCode2Amount"] == DBNull.Value ? null : (object) this.ValueCode2Amount);
			case "ValueCode3Amount":
				return (base.Row["ValueCode3Amount"] == DBNull.Value ? null : (object) this.ValueCode3Amount);
			case "ValueCode4Amount":
				return (base.Row["ValueCode4Amount"] == DBNull.Value ? null : (object) this.ValueCode4Amount);
			case "OccurrenceCode1Uid":
				return this.OccurrenceCode1Uid;
			case "OccurrenceCode2Uid":
				return this.OccurrenceCode2Uid;
			case "OccurrenceCode3Uid":
				return this.OccurrenceCode3Uid;
			case "OccurrenceCode4Uid":
				return this.OccurrenceCode4Uid;
			case "OccurrenceCode1Date":
				// NeoDate values are returned as read, with no local-time conversion, unlike the
				// System.DateTime columns.
				return (base.Row["OccurrenceCode1Date"] == DBNull.Value ? null : (object) this.OccurrenceCode1Date);
			case "OccurrenceCode2Date":
				return (base.Row["OccurrenceCode2Date"] == DBNull.Value ? null : (object) this.OccurrenceCode2Date);
			case "OccurrenceCode3Date":
				return (base.Row["OccurrenceCode3Date"] == DBNull.Value ? null : (object) this.OccurrenceCode3Date);
			case "OccurrenceCode4Date":
				return (base.Row["OccurrenceCode4Date"] == DBNull.Value ? null : (object) this.OccurrenceCode4Date);
			case "OccurrenceCode5Uid":
				return this.OccurrenceCode5Uid;
			case "OccurrenceCode6Uid":
				return this.OccurrenceCode6Uid;
			case "OccurrenceCode7Uid":
				return this.OccurrenceCode7Uid;
			case "OccurrenceCode8Uid":
				return this.OccurrenceCode8Uid;
			case "OccurrenceCode5Date":
				return (base.Row["OccurrenceCode5Date"] == DBNull.Value ? null : (object) this.OccurrenceCode5Date);
			case "OccurrenceCode6Date":
				return (base.Row["OccurrenceCode6Date"] == DBNull.Value ? null : (object) this.OccurrenceCode6Date);
			case "OccurrenceCode7Date":
				return (base.Row["OccurrenceCode7Date"] == DBNull.Value ? null : (object) this.OccurrenceCode7Date);
			case "OccurrenceCode8Date":
				return (base.Row["OccurrenceCode8Date"] == DBNull.Value ? null : (object) this.OccurrenceCode8Date);
			case "OperatingProviderUid":
				return this.OperatingProviderUid;
			case "SupervisingProviderUid":
				return this.SupervisingProviderUid;
			case "AttendingProviderUid":
				return this.AttendingProviderUid;
			case "OrderingProviderUid":
				return this.OrderingProviderUid;
			case "TypeOfBill":
				// A DBNull string column becomes null, the same as the other text columns.
				return (base.Row["TypeOfBill"] == DBNull.Value ? null : (object) this.TypeOfBill);
			case "OnsetFirstQualifierUid":
				return this.OnsetFirstQualifierUid;
			default:
				// Any name not in the switch goes to the base class, so what an unknown name
				// returns is decided there, not in this class.
				return base.GetProperty(propName);
			}
		}
		#endregion Primitive Access Overridden Method
	}
}
