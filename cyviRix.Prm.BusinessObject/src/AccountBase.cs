/*
 * Wraps one DataRow of the account table as an entity object. Typed properties read and write its
 * columns through the base class's GetRowValue and SetRowValue, and foreign-key columns are
 * resolved into related objects through the shared ObjectContext. The constructor fills defaults
 * on a newly created row, then registers each relation with the base class, so the relation
 * properties and name-keyed lookups depend on that step. Defaults, foreign-key reads and null
 * checks go through the context's lock for this table, keyed by the entity map's table name.
 * GetProperty, SetProperty and IsDBNullValue give name-based access to the same columns.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using System;
using System.Data;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base implementation for the account entity, kept out of coverage measurement. It holds no
	/// column values itself: every value lives in the DataRow supplied to the constructor.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AccountBase : EntityObject<Account>
	{
		#region Fields
		
		/// <summary>
		/// One relation object per child collection that points back at this account. Each is
		/// created once in the constructor and exposed read-only by a matching property further
		/// down.
		/// </summary>
		private readonly AccountPeriodRelation _AccountPeriodAccount;
		private readonly AppointmentRelation _AppointmentAccount;
		private readonly eDemographicsOutboundRelation _eDemographicsOutboundAccount;
		private readonly eEnrollmentsOutboundRelation _eEnrollmentsOutboundAccount;
		private readonly eRxEligibilityOutboundRelation _eRxEligibilityOutboundAccount;
		private readonly PatientCaseRelation _PatientCaseAccount;
		private readonly RelGroupAppointmentPatientRelation _RelGroupAppointmentPatientAccount;
		private readonly SuperbillRelation _SuperbillAccount;
		private readonly VisitRelation _VisitAccount;
		private readonly ViewPrimaryInsuranceRelation _ViewPrimaryInsuranceAccount;
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// Runs in two phases. First, only for a row the base class reports as newly created, it
		/// fills defaults. Then, for every instance, it builds and registers the relations. The
		/// relation names passed here must match the keys the entity map knows, since each one is
		/// fetched from EntityMap.GetRelationInfo by that same string.
		/// </summary>
		public AccountBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only to new rows, so rows loaded from storage keep whatever
			// nulls they already hold.
			if (IsCreated)
			{
				// The defaults are written under the table's write lock. A column that already has
				// a value is left untouched, so a caller can pre-set any of them before
				// construction.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				
					if (aRow["AccountUid"] == DBNull.Value)
					{
						// A fresh Guid becomes the key, so AccountUid is never null on a created
						// row. The relation getters and IsComplete rely on that.
						aRow["AccountUid"] = Guid.NewGuid();
					}
					if (aRow["IsMain"] == DBNull.Value)
					{
						// The four flag columns default to false, which lets their bool getters
						// and IsComplete succeed on a new row without an explicit set.
						aRow["IsMain"] = false;
					}
					if (aRow["Inactive"] == DBNull.Value)
					{
						aRow["Inactive"] = false;
					}
					if (aRow["CycleTrigger"] == DBNull.Value)
					{
						aRow["CycleTrigger"] = false;
					}
					if (aRow["ExcludeFromAutomatedCollections"] == DBNull.Value)
					{
						aRow["ExcludeFromAutomatedCollections"] = false;
					}
					if (aRow["LastModifiedDate"] == DBNull.Value)
					{
						// The timestamp is stored in UTC. The LastModifiedDate getter converts it
						// to local time on the way out.
						aRow["LastModifiedDate"] = DateTime.UtcNow;
					}
					return;
				});
			}
			// This is the only child relation built with Rule.Cascade as its last argument; each
			// of the others passes Rule.None twice. Each relation object is constructed first and
			// then handed to AddRelation with the map's relation info under the same name.
			_AccountPeriodAccount = new AccountPeriodRelation(this, "AccountPeriodAccount", Rule.None, Rule.Cascade);
			AddRelation<AccountPeriod>("AccountPeriodAccount", EntityMap.GetRelationInfo("AccountPeriodAccount"), _AccountPeriodAccount);
			_AppointmentAccount = new AppointmentRelation(this, "AppointmentAccount", Rule.None, Rule.None);
			AddRelation<Appointment>("AppointmentAccount", EntityMap.GetRelationInfo("AppointmentAccount"), _AppointmentAccount);
			_eDemographicsOutboundAccount = new eDemographicsOutboundRelation(this, "eDemographicsOutboundAccount", Rule.None, Rule.None);
			AddRelation<eDemographicsOutbound>("eDemographicsOutboundAccount", EntityMap.GetRelationInfo("eDemographicsOutboundAccount"), _eDemographicsOutboundAccount);
			_eEnrollmentsOutboundAccount = new eEnrollmentsOutboundRelation(this, "eEnrollmentsOutboundAccount", Rule.None, Rule.None);
			AddRelation<eEnrollmentsOutbound>("eEnrollmentsOutboundAccount", EntityMap.GetRelationInfo("eEnrollmentsOutboundAccount"), _eEnrollmentsOutboundAccount);
			_eRxEligibilityOutboundAccount = new eRxEligibilityOutboundRelation(this, "eRxEligibilityOutboundAccount", Rule.None,
				Rule.None);
			AddRelation<eRxEligibilityOutbound>("eRxEligibilityOutboundAccount", EntityMap.GetRelationInfo("eRxEligibilityOutboundAccount"), _eRxEligibilityOutboundAccount);
			_PatientCaseAccount = new PatientCaseRelation(this, "PatientCaseAccount", Rule.None, Rule.None);
			AddRelation<PatientCase>("PatientCaseAccount", EntityMap.GetRelationInfo("PatientCaseAccount"), _PatientCaseAccount);
			_RelGroupAppointmentPatientAccount = new RelGroupAppointmentPatientRelation(this, "RelGroupAppointmentPatientAccount", Rule.None, Rule.None);
			AddRelation<RelGroupAppointmentPatient>("RelGroupAppointmentPatientAccount", EntityMap.GetRelationInfo("RelGroupAppointmentPatientAccount"), _RelGroupAppointmentPatientAccount);
			_SuperbillAccount = new SuperbillRelation(this, "SuperbillAccount", Rule.None, Rule.None);
			AddRelation<Superbill>("SuperbillAccount", EntityMap.GetRelationInfo("SuperbillAccount"), _SuperbillAccount);
			_VisitAccount = new VisitRelation(this, "VisitAccount", Rule.None, Rule.None);
			AddRelation<Visit>("VisitAccount", EntityMap.GetRelationInfo("VisitAccount"), _VisitAccount);
			_ViewPrimaryInsuranceAccount = new ViewPrimaryInsuranceRelation(this, "ViewPrimaryInsuranceAccount", Rule.None, Rule.None);
			AddRelation<ViewPrimaryInsurance>("ViewPrimaryInsuranceAccount", EntityMap.GetRelationInfo("ViewPrimaryInsuranceAccount"), _ViewPrimaryInsuranceAccount);
			// These six relations are registered without a relation object. They back the
			// single-object properties below, which resolve a foreign-key column into one related
			// entity.
			AddRelation("AccountResponsibleParty", EntityMap.GetRelationInfo("AccountResponsibleParty"));
			AddRelation("CoverageType", EntityMap.GetRelationInfo("CoverageType"));
			AddRelation("ResponsiblePartyRelationship", EntityMap.GetRelationInfo("ResponsiblePartyRelationship"));
			AddRelation("PatienteRxEligibility", EntityMap.GetRelationInfo("PatienteRxEligibility"));
			AddRelation("Person", EntityMap.GetRelationInfo("Person"));
			AddRelation("Account", EntityMap.GetRelationInfo("Account"));
		}
		
		#endregion
		
		#region Properties
		/// <summary>
		/// Key column. Its setter passes true as the last SetRowValue argument, as do the setters
		/// for exactly the columns IsComplete checks, plus LastModifiedDate.
		/// </summary>
		public virtual Guid AccountUid
		{
			get {
				return GetRowValue<Guid>("AccountUid", false);
			}
			set {
				SetRowValue<Guid>("AccountUid", value, true);
			}
		}
		
		public virtual string ExternalID
		{
			get {
				return GetRowValue<string>("ExternalID", false);
			}
			set {
				SetRowValue<string>("ExternalID", value, false);
			}
		}
		
		public virtual string Name
		{
			get {
				return GetRowValue<string>("Name", false);
			}
			set {
				SetRowValue<string>("Name", value, false);
			}
		}
		
		public virtual Guid PersonUid
		{
			get {
				return GetRowValue<Guid>("PersonUid", false);
			}
			set {
				SetRowValue<Guid>("PersonUid", value, true);
			}
		}
		
		public virtual Guid AccountResponsiblePartyUid
		{
			get {
				return GetRowValue<Guid>("AccountResponsiblePartyUid", false);
			}
			set {
				SetRowValue<Guid>("AccountResponsiblePartyUid", value, true);
			}
		}
		
		public virtual Guid ResponsiblePartyRelationshipUid
		{
			get {
				return GetRowValue<Guid>("ResponsiblePartyRelationshipUid", false);
			}
			set {
				SetRowValue<Guid>("ResponsiblePartyRelationshipUid", value, false);
			}
		}
		
		public virtual string FormularyList
		{
			get {
				return GetRowValue<string>("FormularyList", false);
			}
			set {
				SetRowValue<string>("FormularyList", value, false);
			}
		}
		
		public virtual Guid PatienteRxEligibilityUid
		{
			get {
				return GetRowValue<Guid>("PatienteRxEligibilityUid", false);
			}
			set {
				SetRowValue<Guid>("PatienteRxEligibilityUid", value, false);
			}
		}
		
		public virtual Guid EligibilityProviderUid
		{
			get {
				return GetRowValue<Guid>("EligibilityProviderUid", false);
			}
			set {
				SetRowValue<Guid>("EligibilityProviderUid", value, false);
			}
		}
		
		/// <summary>
		/// Reads the column as a NeoDate but writes back only the wrapped DateTime.
		/// </summary>
		public virtual NeoDate EligibilityLastCheckedDate
		{
			get {
				return GetRowValue<NeoDate>("EligibilityLastCheckedDate", false);
			}
			set {
				SetRowValue<NeoDate>("EligibilityLastCheckedDate", value.DateTime, false);
			}
		}
		
		public virtual string EligibilityLastResponse
		{
			get {
				return GetRowValue<string>("EligibilityLastResponse", false);
			}
			set {
				SetRowValue<string>("EligibilityLastResponse", value, false);
			}
		}
		
		/// <summary>
		/// Flag getters pass true to GetRowValue, unlike the string and Guid getters. That same
		/// true is also used for LastModifiedDate.
		/// </summary>
		public virtual bool IsMain
		{
			get {
				return GetRowValue<bool>("IsMain", true);
			}
			set {
				SetRowValue<bool>("IsMain", value, true);
			}
		}
		
		public virtual bool Inactive
		{
			get {
				return GetRowValue<bool>("Inactive", true);
			}
			set {
				SetRowValue<bool>("Inactive", value, true);
			}
		}
		
		public virtual NeoDate LastStatementDate
		{
			get {
				return GetRowValue<NeoDate>("LastStatementDate", false);
			}
			set {
				SetRowValue<NeoDate>("LastStatementDate", value.DateTime, false);
			}
		}
		
		public virtual bool CycleTrigger
		{
			get {
				return GetRowValue<bool>("CycleTrigger", true);
			}
			set {
				SetRowValue<bool>("CycleTrigger", value, true);
			}
		}
		
		public virtual bool ExcludeFromAutomatedCollections
		{
			get {
				return GetRowValue<bool>("ExcludeFromAutomatedCollections", true);
			}
			set {
				SetRowValue<bool>("ExcludeFromAutomatedCollections", value, true);
			}
		}
		
		/// <summary>
		/// Stored as UTC and presented as local time. DateTime.MinValue is treated as an empty
		/// marker and is never shifted. Example: a stored 12:00 read on a machine at UTC+2 returns
		/// 14:00, while a stored MinValue comes back unchanged.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get {
				var value = GetRowValue<DateTime>("LastModifiedDate", true);
				// Skipping MinValue matters. Converting it to a zone behind UTC would underflow,
				// and converting it to a zone ahead of UTC would change the marker.
				if (value != DateTime.MinValue)
				{
					return value.ToLocalTime();
				}
				
				return value;
			}
			set {
				// Converts the given value to UTC before storing, unless it is MinValue. How the
				// shift works depends on the value's Kind: a Local or Unspecified time is shifted
				// by the machine offset, so 14:00 at UTC+2 is written as 12:00, while a Utc value
				// is stored unchanged.
				DateTime convertedValue = (DateTime)Convert.ChangeType(value,typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", convertedValue == DateTime.MinValue ? convertedValue : convertedValue.ToUniversalTime(), true);
			}
		}
		
		public virtual Guid LastModifiedByUid
		{
			get {
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set {
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		
		public virtual Guid CoverageTypeUid
		{
			get {
				return GetRowValue<Guid>("CoverageTypeUid", false);
			}
			set {
				SetRowValue<Guid>("CoverageTypeUid", value, false);
			}
		}
		
		/// <summary>
		/// Resolves the responsible party from the foreign key. Only the column read happens under
		/// the read lock; the GetRelatedObject call runs after the lock is released. A null foreign
		/// key yields null rather than a lookup.
		/// </summary>
		public virtual AccountResponsibleParty AccountResponsibleParty
		{
			get {
				var AccountResponsiblePartyUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["AccountResponsiblePartyUid"];
				});
				
				if (AccountResponsiblePartyUid != DBNull.Value)
				{
					return (AccountResponsibleParty)GetRelatedObject("AccountResponsibleParty", AccountResponsiblePartyUid);
				}
				return null;
			}
			set {
				// SetRelatedObject receives the object plus the local column and the key column on
				// the related type. Here both are AccountResponsiblePartyUid, so assigning a party
				// rewrites that column.
				this.SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}
		
		/// <summary>
		/// Like AccountResponsibleParty, but the whole lookup runs inside the read lock. The object
		/// is fetched from the context's table with LoadRules.Preferred instead of through the
		/// registered relation.
		/// </summary>
		public virtual AccountResponsibleParty AccountResponsiblePartyPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var AccountResponsiblePartyUid = Row["AccountResponsiblePartyUid"];
					if (AccountResponsiblePartyUid != DBNull.Value)
					{
						return Context.GetObjectFromTable<AccountResponsibleParty>(AccountResponsiblePartyUid, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				this.SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}
		
		/// <summary>
		/// Same pattern as AccountResponsibleParty, driven by CoverageTypeUid. The GetRelatedObject
		/// call uses "ListCoverageType" as its name.
		/// </summary>
		public virtual ListCoverageType CoverageType
		{
			get {
				var CoverageTypeUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["CoverageTypeUid"];
				});
				
				if (CoverageTypeUid != DBNull.Value)
				{
					return (ListCoverageType)GetRelatedObject("ListCoverageType", CoverageTypeUid);
				}
				return null;
			}
			set {
				this.SetRelatedObject(value, "CoverageTypeUid", "CoverageTypeUid");
			}
		}
		
		/// <summary>
		/// Preferred-load variant for coverage type. The read and the fetch both happen inside the
		/// read lock, and a null CoverageTypeUid returns null.
		/// </summary>
		public virtual ListCoverageType CoverageTypePreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var CoverageTypeUid = Row["CoverageTypeUid"];
					if (CoverageTypeUid != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListCoverageType>(CoverageTypeUid, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				this.SetRelatedObject(value, "CoverageTypeUid", "CoverageTypeUid");
			}
		}
		
		/// <summary>
		/// The local column and the related key column have different names here. Assigning writes
		/// the related object's RelationshipUid into ResponsiblePartyRelationshipUid.
		/// </summary>
		public virtual ListRelationship ResponsiblePartyRelationship
		{
			get {
				var ResponsiblePartyRelationshipUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ResponsiblePartyRelationshipUid"];
				});
				
				if (ResponsiblePartyRelationshipUid != DBNull.Value)
				{
					return (ListRelationship)GetRelatedObject("ListRelationship", ResponsiblePartyRelationshipUid);
				}
				return null;
			}
			set {
				this.SetRelatedObject(value, "ResponsiblePartyRelationshipUid", "RelationshipUid");
			}
		}
		
		/// <summary>
		/// Preferred-load variant of ResponsiblePartyRelationship, using the same column mapping
		/// for its setter.
		/// </summary>
		public virtual ListRelationship ResponsiblePartyRelationshipPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var ResponsiblePartyRelationshipUid = Row["ResponsiblePartyRelationshipUid"];
					if (ResponsiblePartyRelationshipUid != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListRelationship>(ResponsiblePartyRelationshipUid, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				this.SetRelatedObject(value, "ResponsiblePartyRelationshipUid", "RelationshipUid");
			}
		}
		
		/// <summary>
		/// Resolves the eligibility record from PatienteRxEligibilityUid, returning null when that
		/// column is null.
		/// </summary>
		public virtual PatienteRxEligibility PatienteRxEligibility
		{
			get {
				var PatienteRxEligibilityUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["PatienteRxEligibilityUid"];
				});
				
				if (PatienteRxEligibilityUid != DBNull.Value)
				{
					return (PatienteRxEligibility)GetRelatedObject("PatienteRxEligibility", PatienteRxEligibilityUid);
				}
				return null;
			}
			set {
				this.SetRelatedObject(value, "PatienteRxEligibilityUid", "PatienteRxEligibilityUid");
			}
		}
		
		/// <summary>
		/// Preferred-load variant of PatienteRxEligibility; lookup and null check both run inside
		/// the read lock.
		/// </summary>
		public virtual PatienteRxEligibility PatienteRxEligibilityPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var PatienteRxEligibilityUid = Row["PatienteRxEligibilityUid"];
					if (PatienteRxEligibilityUid != DBNull.Value)
					{
						return Context.GetObjectFromTable<PatienteRxEligibility>(PatienteRxEligibilityUid, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				this.SetRelatedObject(value, "PatienteRxEligibilityUid", "PatienteRxEligibilityUid");
			}
		}
		
		/// <summary>
		/// Resolves the owning person from PersonUid. PersonUid is one of the columns IsComplete
		/// requires.
		/// </summary>
		public virtual Person Person
		{
			get {
				var PersonUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["PersonUid"];
				});
				
				if (PersonUid != DBNull.Value)
				{
					return (Person)GetRelatedObject("Person", PersonUid);
				}
				return null;
			}
			set {
				this.SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Preferred-load variant of Person, fetched from the context's table under the read lock.
		/// </summary>
		public virtual Person PersonPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var PersonUid = Row["PersonUid"];
					if (PersonUid != DBNull.Value)
					{
						return Context.GetObjectFromTable<Person>(PersonUid, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				this.SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Reads the same AccountResponsiblePartyUid column as AccountResponsibleParty but returns
		/// the ViewResponsibleParty type. Setting this property or AccountResponsibleParty
		/// overwrites the same foreign key.
		/// </summary>
		public virtual ViewResponsibleParty Account
		{
			get {
				var AccountResponsiblePartyUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["AccountResponsiblePartyUid"];
				});
				
				if (AccountResponsiblePartyUid != DBNull.Value)
				{
					return (ViewResponsibleParty)GetRelatedObject("ViewResponsibleParty", AccountResponsiblePartyUid);
				}
				return null;
			}
			set {
				this.SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}
		
		/// <summary>
		/// Preferred-load variant of Account, keyed by AccountResponsiblePartyUid like the others.
		/// </summary>
		public virtual ViewResponsibleParty AccountPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var AccountResponsiblePartyUid = Row["AccountResponsiblePartyUid"];
					if (AccountResponsiblePartyUid != DBNull.Value)
					{
						return Context.GetObjectFromTable<ViewResponsibleParty>(AccountResponsiblePartyUid, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				this.SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}
		/// <summary>
		/// Exposes the relation registered in the constructor; the instance is fixed for this
		/// object's lifetime.
		/// </summary>
		public AccountPeriodRelation AccountPeriodAccount
		{
			get{
				return _AccountPeriodAccount;
			}
		}
		public AppointmentRelation AppointmentAccount
		{
			get{
				return _AppointmentAccount;
			}
		}
		public eDemographicsOutboundRelation eDemographicsOutboundAccount
		{
			get{
				return _eDemographicsOutboundAccount;
			}
		}
		public eEnrollmentsOutboundRelation eEnrollmentsOutboundAccount
		{
			get{
				return _eEnrollmentsOutboundAccount;
			}
		}
		public eRxEligibilityOutboundRelation eRxEligibilityOutboundAccount
		{
			get{
				return _eRxEligibilityOutboundAccount;
			}
		}
		public PatientCaseRelation PatientCaseAccount
		{
			get{
				return _PatientCaseAccount;
			}
		}
		public RelGroupAppointmentPatientRelation RelGroupAppointmentPatientAccount
		{
			get{
				return _RelGroupAppointmentPatientAccount;
			}
		}
		public SuperbillRelation SuperbillAccount
		{
			get{
				return _SuperbillAccount;
			}
		}
		public VisitRelation VisitAccount
		{
			get{
				return _VisitAccount;
			}
		}
		public ViewPrimaryInsuranceRelation ViewPrimaryInsuranceAccount
		{
			get{
				return _ViewPrimaryInsuranceAccount;
			}
		}

		#endregion
		
		#region IsDBNullValue method
		
		/// <summary>
		/// Looks the property name up against the nineteen column names and tests the matching row
		/// cell for DBNull, under the table's read lock. A relation name or any unknown name
		/// returns false rather than going to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return (
					(propName == "AccountUid") ? Row["AccountUid"] == DBNull.Value :
					(propName == "ExternalID") ? Row["ExternalID"] == DBNull.Value :
					(propName == "Name") ? Row["Name"] == DBNull.Value :
					(propName == "PersonUid") ? Row["PersonUid"] == DBNull.Value :
					(propName == "AccountResponsiblePartyUid") ? Row["AccountResponsiblePartyUid"] == DBNull.Value :
					(propName == "ResponsiblePartyRelationshipUid") ? Row["ResponsiblePartyRelationshipUid"] == DBNull.Value :
					(propName == "FormularyList") ? Row["FormularyList"] == DBNull.Value :
					(propName == "PatienteRxEligibilityUid") ? Row["PatienteRxEligibilityUid"] == DBNull.Value :
					(propName == "EligibilityProviderUid") ? Row["EligibilityProviderUid"] == DBNull.Value :
					(propName == "EligibilityLastCheckedDate") ? Row["EligibilityLastCheckedDate"] == DBNull.Value :
					(propName == "EligibilityLastResponse") ? Row["EligibilityLastResponse"] == DBNull.Value :
					(propName == "IsMain") ? Row["IsMain"] == DBNull.Value :
					(propName == "Inactive") ? Row["Inactive"] == DBNull.Value :
					(propName == "LastStatementDate") ? Row["LastStatementDate"] == DBNull.Value :
					(propName == "CycleTrigger") ? Row["CycleTrigger"] == DBNull.Value :
					(propName == "ExcludeFromAutomatedCollections") ? Row["ExcludeFromAutomatedCollections"] == DBNull.Value :
					(propName == "LastModifiedDate") ? Row["LastModifiedDate"] == DBNull.Value :
					(propName == "LastModifiedByUid") ? Row["LastModifiedByUid"] == DBNull.Value :
					(propName == "CoverageTypeUid") ? Row["CoverageTypeUid"] == DBNull.Value :
					false);
				});
		}
		
		/// <summary>
		/// True only when these seven columns are all non-null. On a newly created row, AccountUid
		/// and the four flags are already filled by the constructor, so completeness then depends
		/// on PersonUid and AccountResponsiblePartyUid being set.
		/// </summary>
		public override bool IsComplete
		{
			get{
				return Row["AccountUid"] != DBNull.Value &&
					Row["PersonUid"] != DBNull.Value &&
					Row["AccountResponsiblePartyUid"] != DBNull.Value &&
					Row["IsMain"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["CycleTrigger"] != DBNull.Value &&
					Row["ExcludeFromAutomatedCollections"] != DBNull.Value;
			}
		}
		
		#endregion
		
		#region GetProperty/SetProperty methods
		
		/// <summary>
		/// Name-based read of a column or related object. Names not listed here go to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Guid columns are returned straight from their typed getter, with no DBNull check
				// here.
				case "AccountUid":  return this.AccountUid;
				// Nullable string, date and bool columns return null when the cell is DBNull,
				// otherwise the typed value. The (object) casts on value types let both branches
				// of the conditional share one type.
				case "ExternalID":  return (Row["ExternalID"] == DBNull.Value) ? null : this.ExternalID;
				case "Name":  return (Row["Name"] == DBNull.Value) ? null : this.Name;
				case "PersonUid":  return this.PersonUid;
				case "AccountResponsiblePartyUid":  return this.AccountResponsiblePartyUid;
				case "ResponsiblePartyRelationshipUid":  return this.ResponsiblePartyRelationshipUid;
				case "FormularyList":  return (Row["FormularyList"] == DBNull.Value) ? null : this.FormularyList;
				case "PatienteRxEligibilityUid":  return this.PatienteRxEligibilityUid;
				case "EligibilityProviderUid":  return this.EligibilityProviderUid;
				case "EligibilityLastCheckedDate":  return (Row["EligibilityLastCheckedDate"] == DBNull.Value) ? null : (object)this.EligibilityLastCheckedDate;
				case "EligibilityLastResponse":  return (Row["EligibilityLastResponse"] == DBNull.Value) ? null : this.EligibilityLastResponse;
				case "IsMain":  return (Row["IsMain"] == DBNull.Value) ? null : (object)this.IsMain;
				case "Inactive":  return (Row["Inactive"] == DBNull.Value) ? null : (object)this.Inactive;
				case "LastStatementDate":  return (Row["LastStatementDate"] == DBNull.Value) ? null : (object)this.LastStatementDate;
				case "CycleTrigger":  return (Row["CycleTrigger"] == DBNull.Value) ? null : (object)this.CycleTrigger;
				case "ExcludeFromAutomatedCollections":  return (Row["ExcludeFromAutomatedCollections"] == DBNull.Value) ? null : (object)this.ExcludeFromAutomatedCollections;
				case "LastModifiedDate":  return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid":  return this.LastModifiedByUid;
				case "CoverageTypeUid":  return this.CoverageTypeUid;
				// Relation names return the resolved object, or null when its foreign key is null.
				case "AccountResponsibleParty":  return this.AccountResponsibleParty;
				case "CoverageType":  return this.CoverageType;
				case "ResponsiblePartyRelationship":  return this.ResponsiblePartyRelationship;
				case "PatienteRxEligibility":  return this.PatienteRxEligibility;
				case "Person":  return this.Person;
				case "Account":  return this.Account;
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Name-based write. Guid columns map null to Guid.Empty, and a non-null value must already
		/// be a Guid: Convert.ChangeType cannot turn a string into a Guid and throws
		/// InvalidCastException. For every other column, null writes DBNull directly under the
		/// write lock, bypassing the typed setter. Any other value is converted to the column's
		/// type, so an int 1 becomes true for a flag, and date columns are wrapped in a new
		/// NeoDate. Names not listed here go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "AccountUid": this.AccountUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "ExternalID": if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); break;}else {this.ExternalID = (string)Convert.ChangeType(value, typeof(string)); }break;
				case "Name": if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); break;}else {this.Name = (string)Convert.ChangeType(value, typeof(string)); }break;
				case "PersonUid": this.PersonUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "AccountResponsiblePartyUid": this.AccountResponsiblePartyUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "ResponsiblePartyRelationshipUid": this.ResponsiblePartyRelationshipUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "FormularyList": if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyList"] = DBNull.Value); break;}else {this.FormularyList = (string)Convert.ChangeType(value, typeof(string)); }break;
				case "PatienteRxEligibilityUid": this.PatienteRxEligibilityUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "EligibilityProviderUid": this.EligibilityProviderUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "EligibilityLastCheckedDate": if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EligibilityLastCheckedDate"] = DBNull.Value); break;}else {this.EligibilityLastCheckedDate = new NeoDate(value); }break;
				case "EligibilityLastResponse": if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EligibilityLastResponse"] = DBNull.Value); break;}else {this.EligibilityLastResponse = (string)Convert.ChangeType(value, typeof(string)); }break;
				case "IsMain": if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsMain"] = DBNull.Value); break;}else {this.IsMain = (bool)Convert.ChangeType(value, typeof(bool)); }break;
				case "Inactive": if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); break;}else {this.Inactive = (bool)Convert.ChangeType(value, typeof(bool)); }break;
				case "LastStatementDate": if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastStatementDate"] = DBNull.Value); break;}else {this.LastStatementDate = new NeoDate(value); }break;
				case "CycleTrigger": if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CycleTrigger"] = DBNull.Value); break;}else {this.CycleTrigger = (bool)Convert.ChangeType(value, typeof(bool)); }break;
				case "ExcludeFromAutomatedCollections": if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExcludeFromAutomatedCollections"] = DBNull.Value); break;}else {this.ExcludeFromAutomatedCollections = (bool)Convert.ChangeType(value, typeof(bool)); }break;
				// A non-null value goes through the LastModifiedDate setter and so is converted to
				// UTC unless it is MinValue. A null value clears the cell instead.
				case "LastModifiedDate": if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); break;}else {this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); }break;
				case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "CoverageTypeUid": this.CoverageTypeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
}
