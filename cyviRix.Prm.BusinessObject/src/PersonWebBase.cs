/*
 * Wraps one DataRow of a person's web account as an entity. Typed properties read and write
 * columns through the base GetRowValue and SetRowValue. The nullable companions, GetProperty and
 * SetProperty map DBNull to null, and direct Row access is mostly done under the context's
 * per-table read or write lock. Date-time columns are held in the row as UTC and shown as local
 * time, with DateTime.MinValue passed through unchanged. The constructor defaults a new row's
 * flags, counters and modification time, and registers relations to Person and two link tables.
 * The security answer list is cached after its first read, and Validate serializes it back into
 * its column.
 */
#region

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity over the row's columns and relations. It implements IHasCustomType and unhooks
	/// CustomTypePropertyChanged from the custom-typed answer list whenever that cached list is
	/// dropped.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PersonWebBase : EntityObject<PersonWeb>, IHasCustomType
	{
		public PersonWebBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)	{
			// Defaults are filled only for a row being created. A loaded row keeps its stored
			// values, including DBNull. Only columns still holding DBNull are changed, so any
			// value already on the new row survives.
			if (IsCreated)
			{
	                // All defaults are written under a single acquisition of this table's write
	                // lock, not one lock per column.
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () => {
					if (this.Row["RequireNew"] == DBNull.Value)
						this.Row["RequireNew"] = false;
					if (this.Row["LimitedTimePassword"] == DBNull.Value)
						this.Row["LimitedTimePassword"] = false;
					if (this.Row["IncorrectLoginCount"] == DBNull.Value)
						this.Row["IncorrectLoginCount"] = 0;
					if (this.Row["PatientWebAccess"] == DBNull.Value)
						this.Row["PatientWebAccess"] = false;
					if (this.Row["UserPRMWebAccess"] == DBNull.Value)
						this.Row["UserPRMWebAccess"] = false;
					if (this.Row["ProviderWebAccess"] == DBNull.Value)
						this.Row["ProviderWebAccess"] = false;
					if (this.Row["FacilityPortalWebAccess"] == DBNull.Value)
						this.Row["FacilityPortalWebAccess"] = false;
					if (this.Row["IncorrectPasswordResetCount"] == DBNull.Value)
						this.Row["IncorrectPasswordResetCount"] = 0;
					// Stored as UTC, the same form the LastModifiedDate setter produces; the
					// getter converts it back to local time.
					if (this.Row["LastModifiedDate"] == DBNull.Value)
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
				
				});
			}
			#region Add Rule Sets 

			// Each link-table relation is kept in a field for the typed accessors below. It is
			// also registered with the base class under the same name used to look up its relation
			// info in the entity map.
			_RelPatientProgramPersonWebPerson = new RelPatientProgramPersonWebRelation(this, "RelPatientProgramPersonWebPerson", Rule.None, Rule.None);
			AddRelation<RelPatientProgramPersonWeb>("RelPatientProgramPersonWebPerson", EntityMap.GetRelationInfo("RelPatientProgramPersonWebPerson"), _RelPatientProgramPersonWebPerson);
			_RelServiceSitePersonWebPerson = new RelServiceSitePersonWebRelation(this, "RelServiceSitePersonWebPerson", Rule.None, Rule.None);
			AddRelation<RelServiceSitePersonWeb>("RelServiceSitePersonWebPerson", EntityMap.GetRelationInfo("RelServiceSitePersonWebPerson"), _RelServiceSitePersonWebPerson);
			// The Person relation is registered but not kept in a field. The Person accessors
			// reach it through GetRelatedObject and SetRelatedObject by the name "Person". Its
			// second rule is Cascade, where both link relations pass None.
			AddRelation<Person>("Person", EntityMap.GetRelationInfo("Person"), new ObjectRelationBase<Person>(this, "Person", Rule.None, Rule.Cascade));

			#endregion
		}

		/// <summary>
		/// Assigned once in the constructor and returned by RelPatientProgramPersonWebPerson.
		/// </summary>
		private readonly RelPatientProgramPersonWebRelation _RelPatientProgramPersonWebPerson;
		/// <summary>
		/// Assigned once in the constructor and returned by RelServiceSitePersonWebPerson.
		/// </summary>
		private readonly RelServiceSitePersonWebRelation _RelServiceSitePersonWebPerson;

		/// <summary>
		/// Key column for the related Person. Person and PersonPreferred read this same column to
		/// resolve the object, and assigning either of them writes it.
		/// </summary>
		public virtual Guid PersonUid
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<Guid>("PersonUid",false);
			}
			
			set	{
				SetRowValue<Guid>("PersonUid",value,true);
			}
		}

		public virtual System.String UserName
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<System.String>("UserName",false);
			}
			
			set	{
				SetRowValue<System.String>("UserName",value,false);
			}
		}

		public virtual System.String Password
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<System.String>("Password",false);
			}
			
			set	{
				SetRowValue<System.String>("Password",value,false);
			}
		}

		/// <summary>
		/// The getter passes true to GetRowValue for exactly the columns the constructor defaults:
		/// this one, the other access flags, both counters and LastModifiedDate.
		/// </summary>
		public virtual System.Boolean RequireNew
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<System.Boolean>("RequireNew",true);
			}
			
			set	{
				SetRowValue<System.Boolean>("RequireNew",value,true);
			}
		}

		public virtual System.Boolean LimitedTimePassword
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<System.Boolean>("LimitedTimePassword",true);
			}
			
			set	{
				SetRowValue<System.Boolean>("LimitedTimePassword",value,true);
			}
		}

		/// <summary>
		/// Read back as a NeoDate. The setter stores the wrapped DateTime as it is, with no UTC
		/// conversion, unlike the DateTime-typed date properties here.
		/// </summary>
		public virtual NeoDate ExpirationDate
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<NeoDate>("ExpirationDate",false);
			}
			
			set	{
				SetRowValue<NeoDate>("ExpirationDate",value.DateTime,false);
			}
		}

		public virtual DateTime IncorrectLoginDateTime
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
				// The row holds UTC and the getter returns local time. For example, at a local
				// offset of +02:00 a stored 08:00 comes back as 10:00. DateTime.MinValue marks an
				// empty date and is returned untouched, so callers can still compare against it.
				var val = GetRowValue<DateTime>("IncorrectLoginDateTime",false);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			
			set {
				// ChangeType of a DateTime to DateTime returns it unchanged. MinValue is written
				// as is; any other value goes through ToUniversalTime, so 10:00 local at +02:00 is
				// stored as 08:00, and a value whose Kind is already Utc stays the same.
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("IncorrectLoginDateTime",val == DateTime.MinValue ? val : val.ToUniversalTime(),false);
			}
		}

		/// <summary>
		/// Nullable view of the same column. DBNull reads as null; otherwise the value comes from
		/// IncorrectLoginDateTime, so the local-time conversion still applies. Assigning null
		/// writes DBNull directly, while any other value goes through the typed setter and its UTC
		/// conversion.
		/// </summary>
		public virtual DateTime? IncorrectLoginDateTimeNull
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
	                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,this.emap.TableName, () => {
					object val = Row["IncorrectLoginDateTime"];
					return (DateTime?)(val == DBNull.Value ? null : new DateTime?(this.IncorrectLoginDateTime));	
				});
			}
			
			set {
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {
					if (value == null)
						Row["IncorrectLoginDateTime"] = DBNull.Value;
					else IncorrectLoginDateTime = value.Value;
				});
			}
		}

		/// <summary>
		/// Int16 column. SetProperty converts incoming values with Convert.ChangeType, so it
		/// rejects anything outside -32768 to 32767 instead of truncating.
		/// </summary>
		public virtual System.Int16 IncorrectLoginCount
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<System.Int16>("IncorrectLoginCount",true);
			}
			
			set	{
				SetRowValue<System.Int16>("IncorrectLoginCount",value,true);
			}
		}

		public virtual System.Boolean PatientWebAccess
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<System.Boolean>("PatientWebAccess",true);
			}
			
			set	{
				SetRowValue<System.Boolean>("PatientWebAccess",value,true);
			}
		}

		public virtual System.Boolean UserPRMWebAccess
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<System.Boolean>("UserPRMWebAccess",true);
			}
			
			set	{
				SetRowValue<System.Boolean>("UserPRMWebAccess",value,true);
			}
		}

		public virtual System.Boolean ProviderWebAccess
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<System.Boolean>("ProviderWebAccess",true);
			}
			
			set	{
				SetRowValue<System.Boolean>("ProviderWebAccess",value,true);
			}
		}

		public virtual System.Boolean FacilityPortalWebAccess
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<System.Boolean>("FacilityPortalWebAccess",true);
			}
			
			set	{
				SetRowValue<System.Boolean>("FacilityPortalWebAccess",value,true);
			}
		}

		public virtual System.Int32 ProductConsentVersion
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<System.Int32>("ProductConsentVersion",false);
			}
			
			set	{
				SetRowValue<System.Int32>("ProductConsentVersion",value,false);
			}
		}

		/// <summary>
		/// Same pattern as IncorrectLoginDateTimeNull: DBNull maps to null both ways, and other
		/// values go through the typed ProductConsentVersion property.
		/// </summary>
		public virtual System.Int32? ProductConsentVersionNull
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
	                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,this.emap.TableName, () => {
					object val = Row["ProductConsentVersion"];
					return (System.Int32?)(val == DBNull.Value ? null : new System.Int32?(this.ProductConsentVersion));	
				});
			}
			
			set {
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {
					if (value == null)
						Row["ProductConsentVersion"] = DBNull.Value;
					else ProductConsentVersion = value.Value;
				});
			}
		}

		public virtual System.Int32 PracticeConsentVersion
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<System.Int32>("PracticeConsentVersion",false);
			}
			
			set	{
				SetRowValue<System.Int32>("PracticeConsentVersion",value,false);
			}
		}

		/// <summary>
		/// DBNull maps to null both ways; non-null values are read and written through
		/// PracticeConsentVersion.
		/// </summary>
		public virtual System.Int32? PracticeConsentVersionNull
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
	                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,this.emap.TableName, () => {
					object val = Row["PracticeConsentVersion"];
					return (System.Int32?)(val == DBNull.Value ? null : new System.Int32?(this.PracticeConsentVersion));	
				});
			}
			
			set {
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {
					if (value == null)
						Row["PracticeConsentVersion"] = DBNull.Value;
					else PracticeConsentVersion = value.Value;
				});
			}
		}

		public virtual System.Int32 ChartConsentVersion
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<System.Int32>("ChartConsentVersion",false);
			}
			
			set	{
				SetRowValue<System.Int32>("ChartConsentVersion",value,false);
			}
		}

		/// <summary>
		/// DBNull maps to null both ways; non-null values are read and written through
		/// ChartConsentVersion.
		/// </summary>
		public virtual System.Int32? ChartConsentVersionNull
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
	                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,this.emap.TableName, () => {
					object val = Row["ChartConsentVersion"];
					return (System.Int32?)(val == DBNull.Value ? null : new System.Int32?(this.ChartConsentVersion));	
				});
			}
			
			set {
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {
					if (value == null)
						Row["ChartConsentVersion"] = DBNull.Value;
					else ChartConsentVersion = value.Value;
				});
			}
		}

		/// <summary>
		/// Cache of the answer list object. Null means it has not been built yet, or was dropped by
		/// the setter or by ReloadProperties.
		/// </summary>
		protected PatientPortalSecurityAnswers patientSecurityAnswerList;

		public virtual PatientPortalSecurityAnswers PatientSecurityAnswerList
		{
			get {
				// Built on first read from this entity and the property name, then reused. Edits
				// made to the returned instance stay in memory until Validate serializes them into
				// the row.
				if (patientSecurityAnswerList == null)
				{
					patientSecurityAnswerList = new PatientPortalSecurityAnswers(this, "PatientSecurityAnswerList");
				}
				return patientSecurityAnswerList;
			}
			
			set {
				// Detaches this entity's CustomTypePropertyChanged handler from the old cached
				// list before dropping it, so changes to that list no longer raise the handler.
				var notify = patientSecurityAnswerList as INotifyPropertyChanged;
				if (notify != null)
					notify.PropertyChanged -= CustomTypePropertyChanged;
				patientSecurityAnswerList = null;
				// When PatientPortalSecurityAnswers is an XmlProperty, the assigned value's own
				// Serialize output is stored, and assigning null stores null.
				var strValue = typeof(XmlProperty).IsAssignableFrom(typeof(PatientPortalSecurityAnswers)) ? value?.Serialize() : Neo.Core.Util.SerializationLib.ToXml(PatientSecurityAnswerList);
				SetRowValue<PatientPortalSecurityAnswers>("PatientSecurityAnswerList",strValue,false);
			}
		}

		public virtual DateTime IncorrectPasswordResetDateTime
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
				// Same UTC-in-row, local-on-read handling as IncorrectLoginDateTime, with MinValue
				// left unconverted in both directions.
				var val = GetRowValue<DateTime>("IncorrectPasswordResetDateTime",false);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			
			set {
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("IncorrectPasswordResetDateTime",val == DateTime.MinValue ? val : val.ToUniversalTime(),false);
			}
		}

		/// <summary>
		/// DBNull maps to null both ways; non-null values pass through
		/// IncorrectPasswordResetDateTime and its time-zone conversion.
		/// </summary>
		public virtual DateTime? IncorrectPasswordResetDateTimeNull
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
	                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,this.emap.TableName, () => {
					object val = Row["IncorrectPasswordResetDateTime"];
					return (DateTime?)(val == DBNull.Value ? null : new DateTime?(this.IncorrectPasswordResetDateTime));	
				});
			}
			
			set {
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {
					if (value == null)
						Row["IncorrectPasswordResetDateTime"] = DBNull.Value;
					else IncorrectPasswordResetDateTime = value.Value;
				});
			}
		}

		/// <summary>
		/// Defaulted to 0 for new rows and required by IsComplete. SetProperty rejects values
		/// outside the Int16 range.
		/// </summary>
		public virtual System.Int16 IncorrectPasswordResetCount
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<System.Int16>("IncorrectPasswordResetCount",true);
			}
			
			set	{
				SetRowValue<System.Int16>("IncorrectPasswordResetCount",value,true);
			}
		}

		public virtual DateTime CreatedDateTime
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
				// Same UTC-in-row, local-on-read handling as the other DateTime properties.
				var val = GetRowValue<DateTime>("CreatedDateTime",false);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			
			set {
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("CreatedDateTime",val == DateTime.MinValue ? val : val.ToUniversalTime(),false);
			}
		}

		/// <summary>
		/// DBNull maps to null both ways; non-null values pass through CreatedDateTime and its
		/// conversion.
		/// </summary>
		public virtual DateTime? CreatedDateTimeNull
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
	                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,this.emap.TableName, () => {
					object val = Row["CreatedDateTime"];
					return (DateTime?)(val == DBNull.Value ? null : new DateTime?(this.CreatedDateTime));	
				});
			}
			
			set {
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {
					if (value == null)
						Row["CreatedDateTime"] = DBNull.Value;
					else CreatedDateTime = value.Value;
				});
			}
		}

		/// <summary>
		/// Read and written with false as the flag. SetProperty turns null into Guid.Empty here
		/// rather than DBNull.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				return GetRowValue<Guid>("LastModifiedByUid",false);
			}
			
			set	{
				SetRowValue<Guid>("LastModifiedByUid",value,false);
			}
		}

		public virtual DateTime LastModifiedDate
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
				// This getter and setter pass true to the row accessors, unlike the other DateTime
				// columns. There is no nullable companion property for this column.
				var val = GetRowValue<DateTime>("LastModifiedDate",true);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			
			set {
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate",val == DateTime.MinValue ? val : val.ToUniversalTime(),true);
			}
		}

		public virtual DateTime LastLoginDate
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
				// Same UTC-in-row, local-on-read handling as the other DateTime properties.
				var val = GetRowValue<DateTime>("LastLoginDate",false);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			
			set {
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastLoginDate",val == DateTime.MinValue ? val : val.ToUniversalTime(),false);
			}
		}

		/// <summary>
		/// DBNull maps to null both ways; non-null values pass through LastLoginDate and its
		/// conversion.
		/// </summary>
		public virtual DateTime? LastLoginDateNull
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
	                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,this.emap.TableName, () => {
					object val = Row["LastLoginDate"];
					return (DateTime?)(val == DBNull.Value ? null : new DateTime?(this.LastLoginDate));	
				});
			}
			
			set {
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {
					if (value == null)
						Row["LastLoginDate"] = DBNull.Value;
					else LastLoginDate = value.Value;
				});
			}
		}

		public virtual Person Person
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
				// Reads the key under the read lock, then resolves the related Person outside it.
				// A DBNull key gives null without calling GetRelatedObject.
				object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,this.emap.TableName, () => {
					return Row["PersonUid"];
				});
				return (val == DBNull.Value ? null :(Person)GetRelatedObject("Person",val));
			}
			set {
				// SetRelatedObject takes the related object and the key column names on each side,
				// both PersonUid here.
				SetRelatedObject(value,"PersonUid","PersonUid");
			}
		}

		public virtual Person PersonPreferred
		{
			[System.Diagnostics.DebuggerStepThrough]
			get {
	                // Loads the Person through the context with the Preferred load rule, entirely
	                // inside the read lock. A DBNull key gives null.
	                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,this.emap.TableName, () => {
					var val = Row["PersonUid"];
					return val == DBNull.Value ? null : Context.GetObjectFromTable<Person>(val, ObjectContext.LoadRules.Preferred);
				});
			}
			set {
				// Writes the key exactly as the Person setter does.
				SetRelatedObject(value,"PersonUid","PersonUid");
			}
		}

		public RelPatientProgramPersonWebRelation RelPatientProgramPersonWebPerson
		{
			get
			{
					return _RelPatientProgramPersonWebPerson;
			}
		}

		public RelServiceSitePersonWebRelation RelServiceSitePersonWebPerson
		{
			get
			{
					return _RelServiceSitePersonWebPerson;
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override bool IsDBNullValue(string propName)
		{
			// Tests each named column for DBNull under the read lock. Any other name, including
			// PatientSecurityAnswerList, Person and unknown names, reports false and is not passed
			// to the base class.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,this.emap.TableName, () => {
				switch (propName)	{
					case "PersonUid":
						return Row["PersonUid"] == DBNull.Value;
					case "UserName":
						return Row["UserName"] == DBNull.Value;
					case "Password":
						return Row["Password"] == DBNull.Value;
					case "RequireNew":
						return Row["RequireNew"] == DBNull.Value;
					case "LimitedTimePassword":
						return Row["LimitedTimePassword"] == DBNull.Value;
					case "ExpirationDate":
						return Row["ExpirationDate"] == DBNull.Value;
					case "IncorrectLoginDateTime":
						return Row["IncorrectLoginDateTime"] == DBNull.Value;
					case "IncorrectLoginCount":
						return Row["IncorrectLoginCount"] == DBNull.Value;
					case "PatientWebAccess":
						return Row["PatientWebAccess"] == DBNull.Value;
					case "UserPRMWebAccess":
						return Row["UserPRMWebAccess"] == DBNull.Value;
					case "ProviderWebAccess":
						return Row["ProviderWebAccess"] == DBNull.Value;
					case "FacilityPortalWebAccess":
						return Row["FacilityPortalWebAccess"] == DBNull.Value;
					case "ProductConsentVersion":
						return Row["ProductConsentVersion"] == DBNull.Value;
					case "PracticeConsentVersion":
						return Row["PracticeConsentVersion"] == DBNull.Value;
					case "ChartConsentVersion":
						return Row["ChartConsentVersion"] == DBNull.Value;
					case "IncorrectPasswordResetDateTime":
						return Row["IncorrectPasswordResetDateTime"] == DBNull.Value;
					case "IncorrectPasswordResetCount":
						return Row["IncorrectPasswordResetCount"] == DBNull.Value;
					case "CreatedDateTime":
						return Row["CreatedDateTime"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastLoginDate":
						return Row["LastLoginDate"] == DBNull.Value;
				}
	
				return false;
			});
		}

		public override bool IsComplete
		{
			[System.Diagnostics.DebuggerStepThrough]
			get	{
				// A row is complete when PersonUid and eight of the columns the constructor
				// defaults (all but LastModifiedDate) are non-null. A newly created row therefore
				// needs only PersonUid, unless one of those columns is later set to null through
				// SetProperty.
				return
					Row["PersonUid"] != DBNull.Value
					&&
					 Row["RequireNew"] != DBNull.Value
					&&
					 Row["LimitedTimePassword"] != DBNull.Value
					&&
					 Row["IncorrectLoginCount"] != DBNull.Value
					&&
					 Row["PatientWebAccess"] != DBNull.Value
					&&
					 Row["UserPRMWebAccess"] != DBNull.Value
					&&
					 Row["ProviderWebAccess"] != DBNull.Value
					&&
					 Row["FacilityPortalWebAccess"] != DBNull.Value
					&&
					 Row["IncorrectPasswordResetCount"] != DBNull.Value
					;
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override object GetProperty(string propName)
		{
			// Boxes each column value for name-based access and returns null for DBNull instead of
			// a typed default. PersonUid and LastModifiedByUid skip that check and go straight to
			// their getters. PatientSecurityAnswerList returns the cached list, building it if
			// needed. Unmatched names fall through to the base class.
			switch(propName) {
				case "PersonUid":
					return PersonUid;
				case "UserName":
					return Row["UserName"] == DBNull.Value ? null : UserName;
				case "Password":
					return Row["Password"] == DBNull.Value ? null : Password;
				case "RequireNew":
					return Row["RequireNew"] == DBNull.Value ? null : (object)RequireNew;
				case "LimitedTimePassword":
					return Row["LimitedTimePassword"] == DBNull.Value ? null : (object)LimitedTimePassword;
				case "ExpirationDate":
					return Row["ExpirationDate"] == DBNull.Value ? null : (object)ExpirationDate;
				case "IncorrectLoginDateTime":
					return Row["IncorrectLoginDateTime"] == DBNull.Value ? null : (object)IncorrectLoginDateTime;
				case "IncorrectLoginCount":
					return Row["IncorrectLoginCount"] == DBNull.Value ? null : (object)IncorrectLoginCount;
				case "PatientWebAccess":
					return Row["PatientWebAccess"] == DBNull.Value ? null : (object)PatientWebAccess;
				case "UserPRMWebAccess":
					return Row["UserPRMWebAccess"] == DBNull.Value ? null : (object)UserPRMWebAccess;
				case "ProviderWebAccess":
					return Row["ProviderWebAccess"] == DBNull.Value ? null : (object)ProviderWebAccess;
				case "FacilityPortalWebAccess":
					return Row["FacilityPortalWebAccess"] == DBNull.Value ? null : (object)FacilityPortalWebAccess;
				case "ProductConsentVersion":
					return Row["ProductConsentVersion"] == DBNull.Value ? null : (object)ProductConsentVersion;
				case "PracticeConsentVersion":
					return Row["PracticeConsentVersion"] == DBNull.Value ? null : (object)PracticeConsentVersion;
				case "ChartConsentVersion":
					return Row["ChartConsentVersion"] == DBNull.Value ? null : (object)ChartConsentVersion;
				case "PatientSecurityAnswerList":
					return PatientSecurityAnswerList;
				case "IncorrectPasswordResetDateTime":
					return Row["IncorrectPasswordResetDateTime"] == DBNull.Value ? null : (object)IncorrectPasswordResetDateTime;
				case "IncorrectPasswordResetCount":
					return Row["IncorrectPasswordResetCount"] == DBNull.Value ? null : (object)IncorrectPasswordResetCount;
				case "CreatedDateTime":
					return Row["CreatedDateTime"] == DBNull.Value ? null : (object)CreatedDateTime;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastLoginDate":
					return Row["LastLoginDate"] == DBNull.Value ? null : (object)LastLoginDate;
				case "Person":
					return Person;
			}
	
			return base.GetProperty(propName);
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override void SetProperty(string propName, object value)
		{
			// Null writes DBNull directly under the write lock. Any other value is converted with
			// Convert.ChangeType and assigned through the typed property, so dates still get their
			// UTC conversion. For example, the string "true" for RequireNew becomes true, and
			// "abc" throws FormatException.
			switch(propName) {
				case "PersonUid":
					// Null becomes Guid.Empty rather than DBNull. Convert.ChangeType passes a Guid
					// through unchanged, but Guid is not IConvertible, so a value of any other
					// type, such as a string, throws InvalidCastException.
					PersonUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "UserName":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["UserName"] = DBNull.Value;});
					}
					else UserName = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "Password":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["Password"] = DBNull.Value;});
					}
					else Password = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "RequireNew":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["RequireNew"] = DBNull.Value;});
					}
					else RequireNew = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "LimitedTimePassword":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["LimitedTimePassword"] = DBNull.Value;});
					}
					else LimitedTimePassword = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "ExpirationDate":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["ExpirationDate"] = DBNull.Value;});
					}
					else ExpirationDate = new NeoDate(value);
					return;
				case "IncorrectLoginDateTime":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["IncorrectLoginDateTime"] = DBNull.Value;});
					}
					else IncorrectLoginDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "IncorrectLoginCount":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["IncorrectLoginCount"] = DBNull.Value;});
					}
					else IncorrectLoginCount = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					return;
				case "PatientWebAccess":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["PatientWebAccess"] = DBNull.Value;});
					}
					else PatientWebAccess = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "UserPRMWebAccess":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["UserPRMWebAccess"] = DBNull.Value;});
					}
					else UserPRMWebAccess = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "ProviderWebAccess":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["ProviderWebAccess"] = DBNull.Value;});
					}
					else ProviderWebAccess = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "FacilityPortalWebAccess":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["FacilityPortalWebAccess"] = DBNull.Value;});
					}
					else FacilityPortalWebAccess = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "ProductConsentVersion":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["ProductConsentVersion"] = DBNull.Value;});
					}
					else ProductConsentVersion = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					return;
				case "PracticeConsentVersion":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["PracticeConsentVersion"] = DBNull.Value;});
					}
					else PracticeConsentVersion = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					return;
				case "ChartConsentVersion":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["ChartConsentVersion"] = DBNull.Value;});
					}
					else ChartConsentVersion = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					return;
				case "PatientSecurityAnswerList":
					// A direct cast with no null branch: null reaches the setter as null, and an
					// object of another type throws InvalidCastException.
					PatientSecurityAnswerList = (PatientPortalSecurityAnswers)value;
					return;
				case "IncorrectPasswordResetDateTime":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["IncorrectPasswordResetDateTime"] = DBNull.Value;});
					}
					else IncorrectPasswordResetDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "IncorrectPasswordResetCount":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["IncorrectPasswordResetCount"] = DBNull.Value;});
					}
					else IncorrectPasswordResetCount = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					return;
				case "CreatedDateTime":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["CreatedDateTime"] = DBNull.Value;});
					}
					else CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedByUid":
					// As with PersonUid, null becomes Guid.Empty, and only a Guid value converts
					// without throwing.
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "LastModifiedDate":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["LastModifiedDate"] = DBNull.Value;});
					}
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastLoginDate":
					if (value == null)
					{
	                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock,this.emap.TableName, () => {					return Row["LastLoginDate"] = DBNull.Value;});
					}
					else LastLoginDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
	
			}
			
			// Names not matched above are passed to the base class.
			base.SetProperty(propName, value);
		}

		public virtual void ReloadProperties()
		{
			// Drops the cached answer list and unhooks its handler, so the next read of
			// PatientSecurityAnswerList builds a fresh instance. The row column is not touched, so
			// edits to the old list reach the row only if Validate ran before this.
			if (patientSecurityAnswerList != null)
			{
				var notify = patientSecurityAnswerList as INotifyPropertyChanged;
				if (notify != null)
					notify.PropertyChanged -= CustomTypePropertyChanged;
				patientSecurityAnswerList = null;
			}
		}

		public override void Validate()
		{
			// Copies the cached list into its column as serialized text before base validation, so
			// the row matches in-memory edits. If the list was never read or was dropped, the
			// column keeps whatever it already holds.
			if (patientSecurityAnswerList != null)
				{
				row["PatientSecurityAnswerList"] = patientSecurityAnswerList.Serialize();
				}
		
			// Runs after the serialization step, so base validation sees the current text of the
			// answer list.
			base.Validate ();
		}
	}
}
