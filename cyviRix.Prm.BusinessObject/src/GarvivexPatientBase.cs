/*
 * Exposes one DataRow of a patient detail table as typed properties, each reading or writing a
 * named column through the base class's GetRowValue and SetRowValue. The constructor fills
 * defaults for newly created rows and registers three relations, which the entity-valued
 * properties resolve from their uid columns. Nullable companion properties, IsDBNullValue,
 * GetProperty and SetProperty translate between DBNull in the row and null for callers, so code
 * can address any column by name. Much of the direct Row access runs inside the context's read or
 * write lock, keyed by emap.TableName, so all instances over the same table share one lock.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using Neo.Core;
using Neo.Framework;
using Newtonsoft.Json.Linq;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This object represents the properties and methods of a GarvivexPatient.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexPatientBase : EntityObject<GarvivexPatient> 
	{
		/// <summary>
		/// Defaults are written only when IsCreated is true, so rows loaded from storage keep their
		/// stored DBNull values. The fill runs under the table's write lock and before the
		/// relations are registered. After it, a new row satisfies IsComplete once PatientUid is
		/// set, because PatientUid is the one column IsComplete checks that gets no default here.
		/// </summary>
		public GarvivexPatientBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Each default replaces only DBNull, so a column that already holds a value
					// when the row reaches this constructor is left as it is.
					if (Row["Translation"] == DBNull.Value) Row["Translation"] = false;
					if (Row["MemberHPSM"] == DBNull.Value) Row["MemberHPSM"] = false;
					// ConfidentialVisit is an Int32 column, so its default is 0 rather than false.
					if (Row["ConfidentialVisit"] == DBNull.Value) Row["ConfidentialVisit"] = 0;
					if (Row["MailingList"] == DBNull.Value) Row["MailingList"] = false;
					if (Row["Homeless"] == DBNull.Value) Row["Homeless"] = false;
					// The default is taken from DateTime.UtcNow because the column is kept in UTC;
					// the LastModifiedDate getter converts it to local time on the way out.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});

			// ReferralSource and ReferredByPerson are registered from their relation info alone,
			// while Patient also gets a relation object built for this instance with Rule.None and
			// Rule.Cascade as its two rules.
			this.AddRelation("ReferralSource", EntityMap.GetRelationInfo("ReferralSource"));
			this.AddRelation("Patient", EntityMap.GetRelationInfo("Patient"), new ObjectRelationBase<Patient>(this, "Patient", Rule.None, Rule.Cascade));
			this.AddRelation("ReferredByPerson", EntityMap.GetRelationInfo("ReferredByPerson"));
		}

		/// <summary>
		/// Gets or sets the PatientUid value
		/// </summary>
		public virtual Guid PatientUid
		{
			// The getter passes false and the setter passes true. GetProperty returns this Guid
			// without a DBNull check, and SetProperty turns null into Guid.Empty instead of
			// DBNull.
			get { return GetRowValue<Guid>("PatientUid", false); }
			set { SetRowValue<Guid>("PatientUid", value, true); }
		}

		/// <summary>
		/// Gets or sets the Translation value
		/// </summary>
		public virtual System.Boolean Translation
		{
			// Translation passes true on both sides, as do the other columns the constructor
			// defaults (MemberHPSM, ConfidentialVisit, MailingList, Homeless, LastModifiedDate).
			get { return GetRowValue<System.Boolean>("Translation", true); }
			set { SetRowValue<System.Boolean>("Translation", value, true); }
		}

		/// <summary>
		/// Gets or sets the CallCriteria value
		/// </summary>
		public virtual System.Int16 CallCriteria
		{
			// The Int16 property has no way to show DBNull; callers that need to tell an empty
			// column from a value use CallCriteriaNull.
			get { return GetRowValue<System.Int16>("CallCriteria", false); }
			set { SetRowValue<System.Int16>("CallCriteria", value, false); }
		}

		/// <summary>
		/// Gets or sets the CallCriteria value
		/// </summary>
		public virtual System.Int16? CallCriteriaNull
		{
			get
			{
				// The raw column is read under the table's read lock; DBNull yields null,
				// otherwise the typed getter runs inside the same lambda. Example: a column
				// holding 3 returns 3, and a DBNull column returns null instead of whatever the
				// Int16 getter would produce.
				return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () => 
				{
					var v = Row["CallCriteria"]; 
					if (v == DBNull.Value) return null; 
					return CallCriteria; });
			}
			set
			{
				// Null writes DBNull straight into the row; any other value goes through the
				// CallCriteria setter, all within the table's write lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["CallCriteria"] = DBNull.Value; else CallCriteria = value.Value; });
			}
		}

		/// <summary>
		/// Gets or sets the CallCodeName value
		/// </summary>
		public virtual System.String CallCodeName
		{
			// Strings are stored as given; SetProperty writes DBNull for null instead of calling
			// this setter.
			get { return GetRowValue<System.String>("CallCodeName", false); }
			set { SetRowValue<System.String>("CallCodeName", value, false); }
		}

		/// <summary>
		/// Gets or sets the TimeToCall value
		/// </summary>
		public virtual System.String TimeToCall
		{
			get { return GetRowValue<System.String>("TimeToCall", false); }
			set { SetRowValue<System.String>("TimeToCall", value, false); }
		}

		/// <summary>
		/// Gets or sets the CallCriteriaW value
		/// </summary>
		public virtual System.Int16 CallCriteriaW
		{
			// CallCriteriaW follows the same Int16 pattern as CallCriteria, with CallCriteriaWNull
			// as its nullable companion.
			get { return GetRowValue<System.Int16>("CallCriteriaW", false); }
			set { SetRowValue<System.Int16>("CallCriteriaW", value, false); }
		}

		/// <summary>
		/// Gets or sets the CallCriteriaW value
		/// </summary>
		public virtual System.Int16? CallCriteriaWNull
		{
			get
			{
				// Same scheme as CallCriteriaNull: DBNull gives null, anything else is read
				// through CallCriteriaW while the read lock is held.
				return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () => 
				{
					var v = Row["CallCriteriaW"]; 
					if (v == DBNull.Value) return null; 
					return CallCriteriaW; });
			}
			set
			{
				// Null stores DBNull; a value is handed to the CallCriteriaW setter under the
				// write lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["CallCriteriaW"] = DBNull.Value; else CallCriteriaW = value.Value; });
			}
		}

		/// <summary>
		/// Gets or sets the CallCodeNameW value
		/// </summary>
		public virtual System.String CallCodeNameW
		{
			get { return GetRowValue<System.String>("CallCodeNameW", false); }
			set { SetRowValue<System.String>("CallCodeNameW", value, false); }
		}

		/// <summary>
		/// Gets or sets the TimeToCallW value
		/// </summary>
		public virtual System.String TimeToCallW
		{
			get { return GetRowValue<System.String>("TimeToCallW", false); }
			set { SetRowValue<System.String>("TimeToCallW", value, false); }
		}

		/// <summary>
		/// Gets or sets the ReferralSourceUid value
		/// </summary>
		public virtual Guid ReferralSourceUid
		{
			// ReferralSourceUid is the column the ReferralSource and ReferralSourcePreferred
			// properties read to find their related object.
			get { return GetRowValue<Guid>("ReferralSourceUid", false); }
			set { SetRowValue<Guid>("ReferralSourceUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the ReferredByPersonUid value
		/// </summary>
		public virtual Guid ReferredByPersonUid
		{
			get { return GetRowValue<Guid>("ReferredByPersonUid", false); }
			set { SetRowValue<Guid>("ReferredByPersonUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the RefDoctorUid value
		/// </summary>
		public virtual Guid RefDoctorUid
		{
			// RefDoctorUid has no entity-valued property or registered relation in this class; it
			// is exposed only as a Guid.
			get { return GetRowValue<Guid>("RefDoctorUid", false); }
			set { SetRowValue<Guid>("RefDoctorUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the BillingNotes value
		/// </summary>
		public virtual System.String BillingNotes
		{
			get { return GetRowValue<System.String>("BillingNotes", false); }
			set { SetRowValue<System.String>("BillingNotes", value, false); }
		}

		/// <summary>
		/// Gets or sets the BenefitAssignmentDate value
		/// </summary>
		public virtual NeoDate BenefitAssignmentDate
		{
			// The getter reads a NeoDate, while the setter stores the underlying DateTime taken
			// from value.DateTime.
			get { return GetRowValue<NeoDate>("BenefitAssignmentDate", false); }
			set { SetRowValue<NeoDate>("BenefitAssignmentDate", value.DateTime, false); }
		}

		/// <summary>
		/// Gets or sets the PrivacyPolicyAcknowledgementDate value
		/// </summary>
		public virtual NeoDate PrivacyPolicyAcknowledgementDate
		{
			get { return GetRowValue<NeoDate>("PrivacyPolicyAcknowledgementDate", false); }
			set { SetRowValue<NeoDate>("PrivacyPolicyAcknowledgementDate", value.DateTime, false); }
		}

		/// <summary>
		/// Gets or sets the MailOK value
		/// </summary>
		public virtual System.Int16 MailOK
		{
			// MailOK is an Int16 column with MailOKNull as its nullable companion.
			get { return GetRowValue<System.Int16>("MailOK", false); }
			set { SetRowValue<System.Int16>("MailOK", value, false); }
		}

		/// <summary>
		/// Gets or sets the MailOK value
		/// </summary>
		public virtual System.Int16? MailOKNull
		{
			get
			{
				// DBNull gives null; otherwise MailOK is read while the read lock is held.
				return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () => 
				{
					var v = Row["MailOK"]; 
					if (v == DBNull.Value) return null; 
					return MailOK; });
			}
			set
			{
				// Null stores DBNull; a value goes through the MailOK setter inside the write
				// lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["MailOK"] = DBNull.Value; else MailOK = value.Value; });
			}
		}

		/// <summary>
		/// Gets or sets the AlertNotes value
		/// </summary>
		public virtual System.String AlertNotes
		{
			get { return GetRowValue<System.String>("AlertNotes", false); }
			set { SetRowValue<System.String>("AlertNotes", value, false); }
		}

		/// <summary>
		/// Gets or sets the AppointmentNotes value
		/// </summary>
		public virtual System.String AppointmentNotes
		{
			get { return GetRowValue<System.String>("AppointmentNotes", false); }
			set { SetRowValue<System.String>("AppointmentNotes", value, false); }
		}

		/// <summary>
		/// Gets or sets the ProfileNotes value
		/// </summary>
		public virtual System.String ProfileNotes
		{
			get { return GetRowValue<System.String>("ProfileNotes", false); }
			set { SetRowValue<System.String>("ProfileNotes", value, false); }
		}

		/// <summary>
		/// Gets or sets the PriorMedicalUid value
		/// </summary>
		public virtual Guid PriorMedicalUid
		{
			get { return GetRowValue<Guid>("PriorMedicalUid", false); }
			set { SetRowValue<Guid>("PriorMedicalUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the MemberHPSM value
		/// </summary>
		public virtual System.Boolean MemberHPSM
		{
			get { return GetRowValue<System.Boolean>("MemberHPSM", true); }
			set { SetRowValue<System.Boolean>("MemberHPSM", value, true); }
		}

		/// <summary>
		/// Gets or sets the MediCaidNo value
		/// </summary>
		public virtual System.String MediCaidNo
		{
			get { return GetRowValue<System.String>("MediCaidNo", false); }
			set { SetRowValue<System.String>("MediCaidNo", value, false); }
		}

		/// <summary>
		/// Gets or sets the HapNo value
		/// </summary>
		public virtual System.String HapNo
		{
			get { return GetRowValue<System.String>("HapNo", false); }
			set { SetRowValue<System.String>("HapNo", value, false); }
		}

		/// <summary>
		/// Gets or sets the ConfidentialVisit value
		/// </summary>
		public virtual System.Int32 ConfidentialVisit
		{
			// One of the defaulted columns; the constructor fills it with 0 and IsComplete
			// requires it.
			get { return GetRowValue<System.Int32>("ConfidentialVisit", true); }
			set { SetRowValue<System.Int32>("ConfidentialVisit", value, true); }
		}

		/// <summary>
		/// Gets or sets the MailingList value
		/// </summary>
		public virtual System.Boolean MailingList
		{
			get { return GetRowValue<System.Boolean>("MailingList", true); }
			set { SetRowValue<System.Boolean>("MailingList", value, true); }
		}

		/// <summary>
		/// Gets or sets the AgriculturalWorkStatusUid value
		/// </summary>
		public virtual Guid AgriculturalWorkStatusUid
		{
			get { return GetRowValue<Guid>("AgriculturalWorkStatusUid", false); }
			set { SetRowValue<Guid>("AgriculturalWorkStatusUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the County value
		/// </summary>
		public virtual System.String County
		{
			get { return GetRowValue<System.String>("County", false); }
			set { SetRowValue<System.String>("County", value, false); }
		}

		/// <summary>
		/// Gets or sets the CitizenshipUid value
		/// </summary>
		public virtual Guid CitizenshipUid
		{
			get { return GetRowValue<Guid>("CitizenshipUid", false); }
			set { SetRowValue<Guid>("CitizenshipUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the VeteranStatusUid value
		/// </summary>
		public virtual Guid VeteranStatusUid
		{
			get { return GetRowValue<Guid>("VeteranStatusUid", false); }
			set { SetRowValue<Guid>("VeteranStatusUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the EducationUid value
		/// </summary>
		public virtual Guid EducationUid
		{
			get { return GetRowValue<Guid>("EducationUid", false); }
			set { SetRowValue<Guid>("EducationUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the Homeless value
		/// </summary>
		public virtual System.Boolean Homeless
		{
			get { return GetRowValue<System.Boolean>("Homeless", true); }
			set { SetRowValue<System.Boolean>("Homeless", value, true); }
		}

		/// <summary>
		/// Gets or sets the HomelessEffectiveDate value
		/// </summary>
		public virtual NeoDate HomelessEffectiveDate
		{
			// Set the same way as the other NeoDate columns: the NeoDate's DateTime is what
			// reaches the row.
			get { return GetRowValue<NeoDate>("HomelessEffectiveDate", false); }
			set { SetRowValue<NeoDate>("HomelessEffectiveDate", value.DateTime, false); }
		}

		/// <summary>
		/// Gets or sets the HomelessStatusUid value
		/// </summary>
		public virtual Guid HomelessStatusUid
		{
			get { return GetRowValue<Guid>("HomelessStatusUid", false); }
			set { SetRowValue<Guid>("HomelessStatusUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the HomelessNote value
		/// </summary>
		public virtual System.String HomelessNote
		{
			get { return GetRowValue<System.String>("HomelessNote", false); }
			set { SetRowValue<System.String>("HomelessNote", value, false); }
		}

		/// <summary>
		/// Gets or sets the LastModifiedDate value
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			// The column is kept in UTC and returned in local time, except DateTime.MinValue,
			// which passes through unchanged so it is not shifted by the local offset. Example: a
			// stored 12:00 UTC read on a machine two hours ahead of UTC returns 14:00.
			get { var v = GetRowValue<DateTime>("LastModifiedDate", true); return (v == DateTime.MinValue ? v : v.ToLocalTime()); }
			// The inverse of the getter: non-MinValue values are converted to UTC before storing,
			// so writing 14:00 local on that same machine stores 12:00 and reading it back gives
			// 14:00 again.
			set { var v = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (v == DateTime.MinValue ? v : v.ToUniversalTime()), true); }
		}

		/// <summary>
		/// Gets or sets the LastModifiedByUid value
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the ReferralSource entity object.
		/// </summary>
		public virtual GarvivexListReferralSource ReferralSource
		{
			get
			{
				// The uid is read under the read lock and resolved afterwards through
				// GetRelatedObject, using the type name GarvivexListReferralSource rather than the
				// relation name. DBNull yields null without a lookup.
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ReferralSourceUid"]);
				return (GarvivexListReferralSource)(uid != DBNull.Value ? GetRelatedObject("GarvivexListReferralSource", uid) : null);
			}
			// ReferralSourceUid is passed for both column arguments, whereas the Patient and
			// ReferredByPerson setters pass PersonUid as the second.
			set { SetRelatedObject(value, "ReferralSourceUid", "ReferralSourceUid"); }
		}

		/// <summary>
		/// Gets or sets the ReferralSourcePreferred entity object.
		/// </summary>
		public virtual GarvivexListReferralSource ReferralSourcePreferred
		{
			get
			{
				// Unlike ReferralSource, the whole lookup runs inside the read lock and loads
				// through Context.GetObjectFromTable with LoadRules.Preferred instead of
				// GetRelatedObject.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var uid = Row["ReferralSourceUid"];
					return (uid != DBNull.Value ? Context.GetObjectFromTable<GarvivexListReferralSource>(uid, ObjectContext.LoadRules.Preferred) : (GarvivexListReferralSource)null);
				});
			}
			// Writes the same columns as the ReferralSource setter, so both properties always
			// point at the same row.
			set { SetRelatedObject((IEntityObject)value, "ReferralSourceUid", "ReferralSourceUid"); }
		}

		/// <summary>
		/// Gets or sets the Patient entity object.
		/// </summary>
		public virtual Patient Patient
		{
			get
			{
				// Same shape as ReferralSource: PatientUid is read under the lock, then resolved
				// as a Patient outside it, with null when the column is DBNull.
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
				return (Patient)(uid != DBNull.Value ? GetRelatedObject("Patient", uid) : null);
			}
			// Links through PatientUid on this row and PersonUid as the second column name.
			set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
		}

		/// <summary>
		/// Gets or sets the PatientPreferred entity object.
		/// </summary>
		public virtual Patient PatientPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var uid = Row["PatientUid"];
					// Loads the Patient with LoadRules.Preferred while still holding the read
					// lock; DBNull gives null.
					return (uid != DBNull.Value ? Context.GetObjectFromTable<Patient>(uid, ObjectContext.LoadRules.Preferred) : (Patient)null);
				});
			}
			set { SetRelatedObject((IEntityObject)value, "PatientUid", "PersonUid"); }
		}

		/// <summary>
		/// Gets or sets the ReferredByPerson entity object.
		/// </summary>
		public virtual Person ReferredByPerson
		{
			get
			{
				var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ReferredByPersonUid"]);
				// The related type is Person and the key column is ReferredByPersonUid; DBNull
				// gives null.
				return (Person)(uid != DBNull.Value ? GetRelatedObject("Person", uid) : null);
			}
			set { SetRelatedObject(value, "ReferredByPersonUid", "PersonUid"); }
		}

		/// <summary>
		/// Gets or sets the ReferredByPersonPreferred entity object.
		/// </summary>
		public virtual Person ReferredByPersonPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var uid = Row["ReferredByPersonUid"];
					// The Preferred variant of ReferredByPerson, loaded through GetObjectFromTable
					// under the read lock.
					return (uid != DBNull.Value ? Context.GetObjectFromTable<Person>(uid, ObjectContext.LoadRules.Preferred) : (Person)null);
				});
			}
			set { SetRelatedObject((IEntityObject)value, "ReferredByPersonUid", "PersonUid"); }
		}

		/// <summary>
		/// Tests for DBNull under the read lock, using the same names as GetProperty. Unknown
		/// names, including relation names such as Patient, return false rather than falling back
		/// to the base class as GetProperty and SetProperty do.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "PatientUid": return Row["PatientUid"] == DBNull.Value;
					case "Translation": return Row["Translation"] == DBNull.Value;
					case "CallCriteria": return Row["CallCriteria"] == DBNull.Value;
					case "CallCodeName": return Row["CallCodeName"] == DBNull.Value;
					case "TimeToCall": return Row["TimeToCall"] == DBNull.Value;
					case "CallCriteriaW": return Row["CallCriteriaW"] == DBNull.Value;
					case "CallCodeNameW": return Row["CallCodeNameW"] == DBNull.Value;
					case "TimeToCallW": return Row["TimeToCallW"] == DBNull.Value;
					case "ReferralSourceUid": return Row["ReferralSourceUid"] == DBNull.Value;
					case "ReferredByPersonUid": return Row["ReferredByPersonUid"] == DBNull.Value;
					case "RefDoctorUid": return Row["RefDoctorUid"] == DBNull.Value;
					case "BillingNotes": return Row["BillingNotes"] == DBNull.Value;
					case "BenefitAssignmentDate": return Row["BenefitAssignmentDate"] == DBNull.Value;
					case "PrivacyPolicyAcknowledgementDate": return Row["PrivacyPolicyAcknowledgementDate"] == DBNull.Value;
					case "MailOK": return Row["MailOK"] == DBNull.Value;
					case "AlertNotes": return Row["AlertNotes"] == DBNull.Value;
					case "AppointmentNotes": return Row["AppointmentNotes"] == DBNull.Value;
					case "ProfileNotes": return Row["ProfileNotes"] == DBNull.Value;
					case "PriorMedicalUid": return Row["PriorMedicalUid"] == DBNull.Value;
					case "MemberHPSM": return Row["MemberHPSM"] == DBNull.Value;
					case "MediCaidNo": return Row["MediCaidNo"] == DBNull.Value;
					case "HapNo": return Row["HapNo"] == DBNull.Value;
					case "ConfidentialVisit": return Row["ConfidentialVisit"] == DBNull.Value;
					case "MailingList": return Row["MailingList"] == DBNull.Value;
					case "AgriculturalWorkStatusUid": return Row["AgriculturalWorkStatusUid"] == DBNull.Value;
					case "County": return Row["County"] == DBNull.Value;
					case "CitizenshipUid": return Row["CitizenshipUid"] == DBNull.Value;
					case "VeteranStatusUid": return Row["VeteranStatusUid"] == DBNull.Value;
					case "EducationUid": return Row["EducationUid"] == DBNull.Value;
					case "Homeless": return Row["Homeless"] == DBNull.Value;
					case "HomelessEffectiveDate": return Row["HomelessEffectiveDate"] == DBNull.Value;
					case "HomelessStatusUid": return Row["HomelessStatusUid"] == DBNull.Value;
					case "HomelessNote": return Row["HomelessNote"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// True only when PatientUid and the five columns the constructor defaults all hold a
		/// value. Example: a freshly created row with its defaults but no PatientUid is not
		/// complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["PatientUid"] != DBNull.Value &&
Row["Translation"] != DBNull.Value &&
Row["MemberHPSM"] != DBNull.Value &&
Row["ConfidentialVisit"] != DBNull.Value &&
Row["MailingList"] != DBNull.Value &&
Row["Homeless"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Each value is returned boxed, and a DBNull column gives null. Example: a DBNull
		/// Translation returns null rather than false. Guid columns skip the DBNull check and
		/// return whatever their typed getter yields. Relation names return the related entity, and
		/// other names are passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PatientUid": return PatientUid;
				case "Translation": return (Row["Translation"] != DBNull.Value ? Translation : (object)null);
				case "CallCriteria": return (Row["CallCriteria"] != DBNull.Value ? CallCriteria : (object)null);
				case "CallCodeName": return (Row["CallCodeName"] != DBNull.Value ? CallCodeName : (object)null);
				case "TimeToCall": return (Row["TimeToCall"] != DBNull.Value ? TimeToCall : (object)null);
				case "CallCriteriaW": return (Row["CallCriteriaW"] != DBNull.Value ? CallCriteriaW : (object)null);
				case "CallCodeNameW": return (Row["CallCodeNameW"] != DBNull.Value ? CallCodeNameW : (object)null);
				case "TimeToCallW": return (Row["TimeToCallW"] != DBNull.Value ? TimeToCallW : (object)null);
				case "ReferralSourceUid": return ReferralSourceUid;
				case "ReferredByPersonUid": return ReferredByPersonUid;
				case "RefDoctorUid": return RefDoctorUid;
				case "BillingNotes": return (Row["BillingNotes"] != DBNull.Value ? BillingNotes : (object)null);
				// Returned as a boxed NeoDate from the typed getter when the column has a value.
				case "BenefitAssignmentDate": return (Row["BenefitAssignmentDate"] != DBNull.Value ? BenefitAssignmentDate : (object)null);
				case "PrivacyPolicyAcknowledgementDate": return (Row["PrivacyPolicyAcknowledgementDate"] != DBNull.Value ? PrivacyPolicyAcknowledgementDate : (object)null);
				case "MailOK": return (Row["MailOK"] != DBNull.Value ? MailOK : (object)null);
				case "AlertNotes": return (Row["AlertNotes"] != DBNull.Value ? AlertNotes : (object)null);
				case "AppointmentNotes": return (Row["AppointmentNotes"] != DBNull.Value ? AppointmentNotes : (object)null);
				case "ProfileNotes": return (Row["ProfileNotes"] != DBNull.Value ? ProfileNotes : (object)null);
				case "PriorMedicalUid": return PriorMedicalUid;
				case "MemberHPSM": return (Row["MemberHPSM"] != DBNull.Value ? MemberHPSM : (object)null);
				case "MediCaidNo": return (Row["MediCaidNo"] != DBNull.Value ? MediCaidNo : (object)null);
				case "HapNo": return (Row["HapNo"] != DBNull.Value ? HapNo : (object)null);
				case "ConfidentialVisit": return (Row["ConfidentialVisit"] != DBNull.Value ? ConfidentialVisit : (object)null);
				case "MailingList": return (Row["MailingList"] != DBNull.Value ? MailingList : (object)null);
				case "AgriculturalWorkStatusUid": return AgriculturalWorkStatusUid;
				case "County": return (Row["County"] != DBNull.Value ? County : (object)null);
				case "CitizenshipUid": return CitizenshipUid;
				case "VeteranStatusUid": return VeteranStatusUid;
				case "EducationUid": return EducationUid;
				case "Homeless": return (Row["Homeless"] != DBNull.Value ? Homeless : (object)null);
				case "HomelessEffectiveDate": return (Row["HomelessEffectiveDate"] != DBNull.Value ? HomelessEffectiveDate : (object)null);
				case "HomelessStatusUid": return HomelessStatusUid;
				case "HomelessNote": return (Row["HomelessNote"] != DBNull.Value ? HomelessNote : (object)null);
				// Goes through the property, so a non-null value comes back in local time, not as
				// stored UTC.
				case "LastModifiedDate": return (Row["LastModifiedDate"] != DBNull.Value ? LastModifiedDate : (object)null);
				case "LastModifiedByUid": return LastModifiedByUid;
				// Relation names resolve the related entity through the non-Preferred getters.
				case "ReferralSource": return ReferralSource;
				case "Patient": return Patient;
				case "ReferredByPerson": return ReferredByPerson;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// The inverse of GetProperty. For non-Guid columns, null writes DBNull under the write
		/// lock; anything else goes through Convert.ChangeType and the typed setter. Example: "5"
		/// for CallCriteria becomes 5; "abc" throws FormatException; 70000 throws OverflowException
		/// because it does not fit in Int16. Names not listed are passed to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// Null becomes Guid.Empty, so the column gets an empty Guid rather than DBNull.
				// Convert.ChangeType returns a Guid value unchanged, but a string form of a Guid
				// throws InvalidCastException because string cannot convert to Guid.
				case "PatientUid": PatientUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
				case "Translation":
					// Convert.ChangeType accepts both "true" and numbers here; 1 converts to true
					// and 0 to false.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Translation"] = DBNull.Value); else Translation = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "CallCriteria":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CallCriteria"] = DBNull.Value); else CallCriteria = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "CallCodeName":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CallCodeName"] = DBNull.Value); else CallCodeName = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "TimeToCall":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TimeToCall"] = DBNull.Value); else TimeToCall = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "CallCriteriaW":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CallCriteriaW"] = DBNull.Value); else CallCriteriaW = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "CallCodeNameW":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CallCodeNameW"] = DBNull.Value); else CallCodeNameW = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "TimeToCallW":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TimeToCallW"] = DBNull.Value); else TimeToCallW = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "ReferralSourceUid": ReferralSourceUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
				case "ReferredByPersonUid": ReferredByPersonUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
				case "RefDoctorUid": RefDoctorUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
				case "BillingNotes":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BillingNotes"] = DBNull.Value); else BillingNotes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "BenefitAssignmentDate":
					// The raw value is wrapped in a new NeoDate, and the property setter stores
					// that NeoDate's DateTime.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BenefitAssignmentDate"] = DBNull.Value); else BenefitAssignmentDate = new NeoDate(value);
					break;
				case "PrivacyPolicyAcknowledgementDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PrivacyPolicyAcknowledgementDate"] = DBNull.Value); else PrivacyPolicyAcknowledgementDate = new NeoDate(value);
					break;
				case "MailOK":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MailOK"] = DBNull.Value); else MailOK = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "AlertNotes":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AlertNotes"] = DBNull.Value); else AlertNotes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "AppointmentNotes":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AppointmentNotes"] = DBNull.Value); else AppointmentNotes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "ProfileNotes":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ProfileNotes"] = DBNull.Value); else ProfileNotes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "PriorMedicalUid": PriorMedicalUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
				case "MemberHPSM":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MemberHPSM"] = DBNull.Value); else MemberHPSM = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "MediCaidNo":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MediCaidNo"] = DBNull.Value); else MediCaidNo = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "HapNo":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HapNo"] = DBNull.Value); else HapNo = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "ConfidentialVisit":
					// Converted to Int32 rather than Int16, so values up to Int32.MaxValue are
					// accepted.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ConfidentialVisit"] = DBNull.Value); else ConfidentialVisit = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "MailingList":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MailingList"] = DBNull.Value); else MailingList = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "AgriculturalWorkStatusUid": AgriculturalWorkStatusUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
				case "County":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["County"] = DBNull.Value); else County = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "CitizenshipUid": CitizenshipUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
				case "VeteranStatusUid": VeteranStatusUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
				case "EducationUid": EducationUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
				case "Homeless":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Homeless"] = DBNull.Value); else Homeless = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "HomelessEffectiveDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HomelessEffectiveDate"] = DBNull.Value); else HomelessEffectiveDate = new NeoDate(value);
					break;
				case "HomelessStatusUid": HomelessStatusUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
				case "HomelessNote":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HomelessNote"] = DBNull.Value); else HomelessNote = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "LastModifiedDate":
					// A non-null value goes through the LastModifiedDate setter and so is
					// converted to UTC unless it is DateTime.MinValue; null writes DBNull
					// directly.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;

				// Names not handled above are left for the base class to resolve or reject.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
