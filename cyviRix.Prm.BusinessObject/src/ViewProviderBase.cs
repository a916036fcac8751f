/*
 * Wraps one DataRow of a provider view as an entity whose properties have getters only. Scalar
 * getters read columns through GetRowValue. The nullable variants and IsDBNullValue test for
 * DBNull under the context's read lock for the entity map's table. Address and Phone values are
 * built lazily per instance, and Validate writes them back into the row before base validation
 * runs. The constructor registers four relations to referral and waiting-list views, and getters
 * expose them. ViewProviderRelation and ViewProviderFactory wrap the framework relation and
 * view-factory bases so that lookups, searches and stored-procedure fetches return lists typed to
 * ViewProvider.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region Imports

	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Qualifiers;
	using System.Collections;
	using System.ComponentModel;
	using Newtonsoft.Json;
	using System.Diagnostics.CodeAnalysis;

	#endregion

	/// <summary>
/// Base Class
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewProviderBase : EntityObject<ViewProvider>, IHasCustomType
{
	#region Private Instance Fields 

	/// <summary>
	/// Relation objects, assigned once in the constructor; the matching public getters always
	/// return these same instances.
	/// </summary>
	private readonly ViewFindWaitingListDetailRelation _ViewFindWaitingListDetailProvider;
	private readonly ViewPatientOutboundReferralRelation _ViewPatientOutboundReferralReferredToProvider;
	private readonly ViewPatientOutboundReferralRelation _ViewPatientOutboundReferralReferredByProvider;
	private readonly ViewActivePatientOutboundReferralRelation _ViewActivePatientOutboundReferralProvider;
	/// <summary>
	/// Lazily built composite values, one per column. A null field means the value was never
	/// requested or was discarded by ReloadProperties. Validate serializes only the non-null
	/// fields, so a column whose composite was never built keeps its row value.
	/// </summary>
	protected Address address1;
	protected Address address2;
	protected Phone phone1;
	protected Phone phone2;
	protected Phone phone3;
	protected Phone phone4;
	#endregion // Instance Fields
	
	#region Constructors

	/// <summary>
	/// Constructor for ViewProviderBase
	/// </summary>
	public ViewProviderBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
	{
		#region Preconditions

		// The value is discarded; only the property read itself takes place here.
		_ = this.IsCreated;

		#endregion // Preconditions
		// Each relation is created with Rule.None for both update and delete. The same string
		// serves as the relation's own name, the AddRelation key and the EntityMap.GetRelationInfo
		// lookup key, so renaming a relation means changing all three together.
		this._ViewFindWaitingListDetailProvider = new ViewFindWaitingListDetailRelation(this, "ViewFindWaitingListDetailProvider", System.Data.Rule.None, System.Data.Rule.None);
		
		this.AddRelation<ViewFindWaitingListDetail>("ViewFindWaitingListDetailProvider", this.EntityMap.GetRelationInfo("ViewFindWaitingListDetailProvider"), this._ViewFindWaitingListDetailProvider);
		
		// The ReferredTo and ReferredBy relations share one relation type and differ only in the
		// name passed here and to the entity map.
		this._ViewPatientOutboundReferralReferredToProvider = new ViewPatientOutboundReferralRelation(this, "ViewPatientOutboundReferralReferredToProvider", System.Data.Rule.None, System.Data.Rule.None);
		
		this.AddRelation<ViewPatientOutboundReferral>("ViewPatientOutboundReferralReferredToProvider", this.EntityMap.GetRelationInfo("ViewPatientOutboundReferralReferredToProvider"), this._ViewPatientOutboundReferralReferredToProvider);
		
		this._ViewPatientOutboundReferralReferredByProvider = new ViewPatientOutboundReferralRelation(this, "ViewPatientOutboundReferralReferredByProvider", System.Data.Rule.None, System.Data.Rule.None);
		
		this.AddRelation<ViewPatientOutboundReferral>("ViewPatientOutboundReferralReferredByProvider", this.EntityMap.GetRelationInfo("ViewPatientOutboundReferralReferredByProvider"), this._ViewPatientOutboundReferralReferredByProvider);
		
		this._ViewActivePatientOutboundReferralProvider = new ViewActivePatientOutboundReferralRelation(this, "ViewActivePatientOutboundReferralProvider", System.Data.Rule.None, System.Data.Rule.None);
		
		this.AddRelation<ViewActivePatientOutboundReferral>("ViewActivePatientOutboundReferralProvider", this.EntityMap.GetRelationInfo("ViewActivePatientOutboundReferralProvider"), this._ViewActivePatientOutboundReferralProvider);
		
	}
	
	#endregion // Constructors

	#region Public Properties

	/// <summary>
	/// The second GetRowValue argument is true for LastName, Inactive, IsActiveUser,
	/// ProviderRoleID, ConsultingProvider, IsDralanoDataExchangeProvider and UseTelemedicine. That
	/// is the set IsComplete requires, except PersonUid, which IsComplete requires but which passes
	/// false here.
	/// </summary>
	public virtual		System.Guid PersonUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("PersonUid", false);
		}
	}

	public virtual		string ExternalID
	{
		get
		{
			return this.GetRowValue<string>("ExternalID", false);
		}
	}

	public virtual		string Prefix
	{
		get
		{
			return this.GetRowValue<string>("Prefix", false);
		}
	}

	public virtual		string FirstName
	{
		get
		{
			return this.GetRowValue<string>("FirstName", false);
		}
	}

	public virtual		string MiddleName
	{
		get
		{
			return this.GetRowValue<string>("MiddleName", false);
		}
	}

	public virtual		string LastName
	{
		get
		{
			return this.GetRowValue<string>("LastName", true);
		}
	}

	public virtual		string Suffix
	{
		get
		{
			return this.GetRowValue<string>("Suffix", false);
		}
	}

	public virtual		string AkaFirstName
	{
		get
		{
			return this.GetRowValue<string>("AkaFirstName", false);
		}
	}

	public virtual		string AkaLastName
	{
		get
		{
			return this.GetRowValue<string>("AkaLastName", false);
		}
	}

	public virtual		bool Inactive
	{
		get
		{
			return this.GetRowValue<bool>("Inactive", true);
		}
	}

	/// <summary>
	/// GetProperty returns this Guid, like SpecialtyUid and
	/// DralanoDataExchangeProviderRegistrationUid, straight from the getter with no DBNull test,
	/// unlike the other nullable-style columns.
	/// </summary>
	public virtual		System.Guid ClinicCenterUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("ClinicCenterUid", false);
		}
	}

	public virtual		string ClinicCenter
	{
		get
		{
			return this.GetRowValue<string>("ClinicCenter", false);
		}
	}

	public virtual		int IsActiveUser
	{
		get
		{
			return this.GetRowValue<int>("IsActiveUser", true);
		}
	}

	public virtual		ProviderBase.ProviderRoleIDs ProviderRoleID
	{
		get
		{
			return this.GetRowValue<ProviderBase.ProviderRoleIDs>("ProviderRoleID", true);
		}
	}

	public virtual		ProviderBase.ProviderLicenses ProviderLicense
	{
		get
		{
			return this.GetRowValue<ProviderBase.ProviderLicenses>("ProviderLicense", false);
		}
	}
	/// <summary>
	/// Reads the raw column under the read lock and calls the typed ProviderLicense getter only
	/// when a value is stored. For example, DBNull gives null, and a stored license gives that enum
	/// value wrapped in a Nullable.
	/// </summary>
	public virtual System.Nullable<ProviderBase.ProviderLicenses> ProviderLicenseNull
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				() => 
				{
					object v = base.Row["ProviderLicense"];
					return (v == System.DBNull.Value) ? default(System.Nullable<ProviderBase.ProviderLicenses>) : new System.Nullable<ProviderBase.ProviderLicenses>(ProviderLicense);
				}
			);
		}
	}

	public virtual		short FTE
	{
		get
		{
			return this.GetRowValue<short>("FTE", false);
		}
	}
	/// <summary>
	/// Same pattern as ProviderLicenseNull. A DBNull FTE column yields null instead of the short
	/// that the FTE getter would produce; a stored 3 yields 3.
	/// </summary>
	public virtual System.Nullable<short> FTENull
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				() => 
				{
					object v = base.Row["FTE"];
					return (v == System.DBNull.Value) ? default(System.Nullable<short>) : new System.Nullable<short>(FTE);
				}
			);
		}
	}

	public virtual		System.Guid SpecialtyUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("SpecialtyUid", false);
		}
	}

	public virtual		string Specialty
	{
		get
		{
			return this.GetRowValue<string>("Specialty", false);
		}
	}

	public virtual		bool ConsultingProvider
	{
		get
		{
			return this.GetRowValue<bool>("ConsultingProvider", true);
		}
	}

	/// <summary>
	/// The first access builds an Address bound to this entity and the "Address1" column, and later
	/// accesses return that same object. Once ReloadProperties clears the field, the next access
	/// builds a fresh one.
	/// </summary>
	public virtual		Address Address1
	{
		get 
		{ 
			if (null == address1)
			{
				address1 = new Address(this, "Address1");
			}
			return address1;
		}
	}
	/// <summary>
	/// Same lazy pattern as Address1, bound to the "Address2" column.
	/// </summary>
	public virtual		Address Address2
	{
		get 
		{ 
			if (null == address2)
			{
				address2 = new Address(this, "Address2");
			}
			return address2;
		}
	}
	/// <summary>
	/// Phone1 through Phone4 follow the Address pattern, each bound to its own column name.
	/// </summary>
	public virtual		Phone Phone1
	{
		get 
		{ 
			if (null == phone1)
			{
				phone1 = new Phone(this, "Phone1");
			}
			return phone1;
		}
	}
	public virtual		Phone Phone2
	{
		get 
		{ 
			if (null == phone2)
			{
				phone2 = new Phone(this, "Phone2");
			}
			return phone2;
		}
	}
	public virtual		Phone Phone3
	{
		get 
		{ 
			if (null == phone3)
			{
				phone3 = new Phone(this, "Phone3");
			}
			return phone3;
		}
	}
	public virtual		Phone Phone4
	{
		get 
		{ 
			if (null == phone4)
			{
				phone4 = new Phone(this, "Phone4");
			}
			return phone4;
		}
	}

	public virtual		string Notes
	{
		get
		{
			return this.GetRowValue<string>("Notes", false);
		}
	}

	public virtual		string FullName
	{
		get
		{
			return this.GetRowValue<string>("FullName", false);
		}
	}

	public virtual		string FormattedInternalName
	{
		get
		{
			return this.GetRowValue<string>("FormattedInternalName", false);
		}
	}

	public virtual		int IsDralanoDataExchangeProvider
	{
		get
		{
			return this.GetRowValue<int>("IsDralanoDataExchangeProvider", true);
		}
	}

	public virtual		System.Guid DralanoDataExchangeProviderRegistrationUid
	{
		get
		{
			return this.GetRowValue<System.Guid>("DralanoDataExchangeProviderRegistrationUid", false);
		}
	}

	public virtual		string EmailDirect
	{
		get
		{
			return this.GetRowValue<string>("EmailDirect", false);
		}
	}

	public virtual		string Email1
	{
		get
		{
			return this.GetRowValue<string>("Email1", false);
		}
	}

	public virtual		string Email2
	{
		get
		{
			return this.GetRowValue<string>("Email2", false);
		}
	}

	public virtual		string SpecialtyANSICode
	{
		get
		{
			return this.GetRowValue<string>("SpecialtyANSICode", false);
		}
	}

	public virtual		bool UseTelemedicine
	{
		get
		{
			return this.GetRowValue<bool>("UseTelemedicine", true);
		}
	}

	/// <summary>
	/// Returns the relation registered in the constructor; the property never builds a new
	/// relation.
	/// </summary>
	public ViewFindWaitingListDetailRelation ViewFindWaitingListDetailProvider
	{
		get
		{
			return _ViewFindWaitingListDetailProvider;
		}
	}

	public ViewPatientOutboundReferralRelation ViewPatientOutboundReferralReferredToProvider
	{
		get
		{
			return _ViewPatientOutboundReferralReferredToProvider;
		}
	}

	public ViewPatientOutboundReferralRelation ViewPatientOutboundReferralReferredByProvider
	{
		get
		{
			return _ViewPatientOutboundReferralReferredByProvider;
		}
	}

	public ViewActivePatientOutboundReferralRelation ViewActivePatientOutboundReferralProvider
	{
		get
		{
			return _ViewActivePatientOutboundReferralProvider;
		}
	}

	#endregion // Properties

	#region Public Methods

	/// <summary>
	/// Overriden from base class. Returns true if value is DBNull for property name
	/// </summary>
	public override bool IsDBNullValue(string propName)
	{
		// A chain of name comparisons, evaluated under the read lock. Each listed scalar column
		// returns whether its row cell is DBNull. Address1, Address2 and Phone1 through Phone4
		// always return false, and so does any name not in the chain, since the last branch needs
		// the name to equal "UseTelemedicine". For example, "Email1" over a DBNull cell gives
		// true, while "Phone3" and "Unknown" both give false. The base implementation is never
		// consulted.
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
			() => !(propName == "PersonUid") ? !(propName == "ExternalID") ? !(propName == "Prefix") ? !(propName == "FirstName") ? !(propName == "MiddleName") ? !(propName == "LastName") ? !(propName == "Suffix") ? !(propName == "AkaFirstName") ? !(propName == "AkaLastName") ? !(propName == "Inactive") ? !(propName == "ClinicCenterUid") ? !(propName == "ClinicCenter") ? !(propName == "IsActiveUser") ? !(propName == "ProviderRoleID") ? !(propName == "ProviderLicense") ? !(propName == "FTE") ? !(propName == "SpecialtyUid") ? !(propName == "Specialty") ? !(propName == "ConsultingProvider") ? !(propName == "Address1") ? !(propName == "Address2") ? !(propName == "Phone1") ? !(propName == "Phone2") ? !(propName == "Phone3") ? !(propName == "Phone4") ? !(propName == "Notes") ? !(propName == "FullName") ? !(propName == "FormattedInternalName") ? !(propName == "IsDralanoDataExchangeProvider") ? !(propName == "DralanoDataExchangeProviderRegistrationUid") ? !(propName == "EmailDirect") ? !(propName == "Email1") ? !(propName == "Email2") ? !(propName == "SpecialtyANSICode") ? propName == "UseTelemedicine" && base.Row["UseTelemedicine"] == System.DBNull.Value : base.Row["SpecialtyANSICode"] == System.DBNull.Value : base.Row["Email2"] == System.DBNull.Value : base.Row["Email1"] == System.DBNull.Value : base.Row["EmailDirect"] == System.DBNull.Value : base.Row["DralanoDataExchangeProviderRegistrationUid"] == System.DBNull.Value : base.Row["IsDralanoDataExchangeProvider"] == System.DBNull.Value : base.Row["FormattedInternalName"] == System.DBNull.Value : base.Row["FullName"] == System.DBNull.Value : base.Row["Notes"] == System.DBNull.Value : false : false : false : false : false : false : base.Row["ConsultingProvider"] == System.DBNull.Value : base.Row["Specialty"] == System.DBNull.Value : base.Row["SpecialtyUid"] == System.DBNull.Value : base.Row["FTE"] == System.DBNull.Value : base.Row["ProviderLicense"] == System.DBNull.Value : base.Row["ProviderRoleID"] == System.DBNull.Value : base.Row["IsActiveUser"] == System.DBNull.Value : base.Row["ClinicCenter"] == System.DBNull.Value : base.Row["ClinicCenterUid"] == System.DBNull.Value : base.Row["Inactive"] == System.DBNull.Value : base.Row["AkaLastName"] == System.DBNull.Value : base.Row["AkaFirstName"] == System.DBNull.Value : base.Row["Suffix"] == System.DBNull.Value : base.Row["LastName"] == System.DBNull.Value : base.Row["MiddleName"] == System.DBNull.Value : base.Row["FirstName"] == System.DBNull.Value : base.Row["Prefix"] == System.DBNull.Value : base.Row["ExternalID"] == System.DBNull.Value : base.Row["PersonUid"] == System.DBNull.Value
		);
	}

	/// <summary>
	/// Overriden from base class. Returns true if all the required properties are not dbnull.
	/// </summary>
	public override bool IsComplete
	{
		get
		{
			// The required columns are exactly these eight. Adding or removing a required column
			// means editing this chain, and GetRowValue flags elsewhere may need to match.
			return base.Row["PersonUid"] != System.DBNull.Value && 
					base.Row["LastName"] != System.DBNull.Value && 
					base.Row["Inactive"] != System.DBNull.Value && 
					base.Row["IsActiveUser"] != System.DBNull.Value && 
					base.Row["ProviderRoleID"] != System.DBNull.Value && 
					base.Row["ConsultingProvider"] != System.DBNull.Value && 
					base.Row["IsDralanoDataExchangeProvider"] != System.DBNull.Value && 
					base.Row["UseTelemedicine"] != System.DBNull.Value;
		}
	}

	/// <summary>
	/// Returns the value of the named property, wrapped as necessary
	/// </summary>
	public override object GetProperty(string propName)
	{
		// Dispatches on the property name. Nullable-style columns turn DBNull into null rather
		// than the getter's typed value; for example, FTE over DBNull gives null, while FTE
		// holding 3 gives a boxed short 3. The three Guid columns go through their getters
		// unchecked. Address and Phone names return the lazily built objects, creating them if
		// needed.
		switch( propName)
		{
			case "PersonUid":
				return PersonUid;
			case "ExternalID":
				return base.Row["ExternalID"] == System.DBNull.Value ? null : (object) ExternalID;
			case "Prefix":
				return base.Row["Prefix"] == System.DBNull.Value ? null : (object) Prefix;
			case "FirstName":
				return base.Row["FirstName"] == System.DBNull.Value ? null : (object) FirstName;
			case "MiddleName":
				return base.Row["MiddleName"] == System.DBNull.Value ? null : (object) MiddleName;
			case "LastName":
				return base.Row["LastName"] == System.DBNull.Value ? null : (object) LastName;
			case "Suffix":
				return base.Row["Suffix"] == System.DBNull.Value ? null : (object) Suffix;
			case "AkaFirstName":
				return base.Row["AkaFirstName"] == System.DBNull.Value ? null : (object) AkaFirstName;
			case "AkaLastName":
				return base.Row["AkaLastName"] == System.DBNull.Value ? null : (object) AkaLastName;
			case "Inactive":
				return base.Row["Inactive"] == System.DBNull.Value ? null : (object) Inactive;
			case "ClinicCenterUid":
				return ClinicCenterUid;
			case "ClinicCenter":
				return base.Row["ClinicCenter"] == System.DBNull.Value ? null :(object) ClinicCenter;
			case "IsActiveUser":
				return base.Row["IsActiveUser"] == System.DBNull.Value ? null :(object) IsActiveUser;
			case "ProviderRoleID":
				return base.Row["ProviderRoleID"] == System.DBNull.Value ? null : (object) ProviderRoleID;
			case "ProviderLicense":
				return base.Row["ProviderLicense"] == System.DBNull.Value ? null : (object) ProviderLicense;
			case "FTE":
				return base.Row["FTE"] == System.DBNull.Value ? null : (object) FTE;
			case "SpecialtyUid":
				return SpecialtyUid;
			case "Specialty":
				return base.Row["Specialty"] == System.DBNull.Value ? null :(object) Specialty;
			case "ConsultingProvider":
				return base.Row["ConsultingProvider"] == System.DBNull.Value ? null : (object) ConsultingProvider;
			case "Address1":
				return Address1;
			case "Address2":
				return Address2;
			case "Phone1":
				return Phone1;
			case "Phone2":
				return Phone2;
			case "Phone3":
				return Phone3;
			case "Phone4":
				return Phone4;
			case "Notes":
				return base.Row["Notes"] == System.DBNull.Value ? null :(object) Notes;
			case "FullName":
				return base.Row["FullName"] == System.DBNull.Value ? null :(object) FullName;
			case "FormattedInternalName":
				return base.Row["FormattedInternalName"] == System.DBNull.Value ? null :(object) FormattedInternalName;
			case "IsDralanoDataExchangeProvider":
				return base.Row["IsDralanoDataExchangeProvider"] == System.DBNull.Value ? null : (object) IsDralanoDataExchangeProvider;
			case "DralanoDataExchangeProviderRegistrationUid":
				return DralanoDataExchangeProviderRegistrationUid;
			case "EmailDirect":
				return base.Row["EmailDirect"] == System.DBNull.Value ? null :(object) EmailDirect;
			case "Email1":
				return base.Row["Email1"] == System.DBNull.Value ? null :(object) Email1;
			case "Email2":
				return base.Row["Email2"] == System.DBNull.Value ? null :(object) Email2;
			case "SpecialtyANSICode":
				return base.Row["SpecialtyANSICode"] == System.DBNull.Value ? null :(object) SpecialtyANSICode;
			case "UseTelemedicine":
				return base.Row["UseTelemedicine"] == System.DBNull.Value ? null : (object) UseTelemedicine;
		};
		// Names not matched above fall through to the base class.
		return base.GetProperty(propName); 
	}

	/// <summary>
	/// Drops each cached composite so that the next access rebuilds it from the current row. Any
	/// state held only in a discarded object and not yet serialized by Validate is not carried
	/// over.
	/// </summary>
	public virtual void ReloadProperties()
	{
		if (address1 != null)
		{
			// Detaches CustomTypePropertyChanged before the reference is released; this applies
			// only when the object implements INotifyPropertyChanged. The same step repeats for
			// each of the six fields.
			if (address1 is INotifyPropertyChanged IPChanged) IPChanged.PropertyChanged -= CustomTypePropertyChanged;
			address1 = null;
		}
		if (address2 != null)
		{
			if (address2 is INotifyPropertyChanged IPChanged) IPChanged.PropertyChanged -= CustomTypePropertyChanged;
			address2 = null;
		}
		if (phone1 != null)
		{
			if (phone1 is INotifyPropertyChanged IPChanged) IPChanged.PropertyChanged -= CustomTypePropertyChanged;
			phone1 = null;
		}
		if (phone2 != null)
		{
			if (phone2 is INotifyPropertyChanged IPChanged) IPChanged.PropertyChanged -= CustomTypePropertyChanged;
			phone2 = null;
		}
		if (phone3 != null)
		{
			if (phone3 is INotifyPropertyChanged IPChanged) IPChanged.PropertyChanged -= CustomTypePropertyChanged;
			phone3 = null;
		}
		if (phone4 != null)
		{
			if (phone4 is INotifyPropertyChanged IPChanged) IPChanged.PropertyChanged -= CustomTypePropertyChanged;
			phone4 = null;
		}
	}

	/// <summary>
	/// Copies each built composite's serialized form into its column before base.Validate, so base
	/// validation sees the latest composite values. If ReloadProperties runs before this, the
	/// discarded objects are not written.
	/// </summary>
	public override void Validate()
	{
		if (address1 != null)
		{
			row["Address1"] = address1.Serialize();
		}
		if (address2 != null)
		{
			row["Address2"] = address2.Serialize();
		}
		if (phone1 != null)
		{
			row["Phone1"] = phone1.Serialize();
		}
		if (phone2 != null)
		{
			row["Phone2"] = phone2.Serialize();
		}
		if (phone3 != null)
		{
			row["Phone3"] = phone3.Serialize();
		}
		if (phone4 != null)
		{
			row["Phone4"] = phone4.Serialize();
		}
		// Called only after all six columns have been refreshed.
		base.Validate();
	}
	#endregion //Public Methods
}


#region " ViewProviderRelation "
/// <summary>
/// Typed wrapper over the framework relation base. Each list method builds a new ViewProvider list
/// from the entity-map factory and fills it through the matching base copy routine.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewProviderRelation: Neo.Framework.ObjectRelationBase<ViewProvider>
{

	///	<summary>
	/// Default constructor for Neo.Framework.ObjectRelationBase.
	/// </summary>
	public ViewProviderRelation(IEntityObject eo, string aRelation) 
			: base(eo, aRelation)
	{
	}

	///	<summary>
	/// Custom constructor for Neo.Framework.ObjectRelationBase.
	/// </summary>
	public ViewProviderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
	{
	}

	/// <summary>
	/// Type specific version of GetReadOnlyList()
	/// </summary>
	public new IEntityObjectList<ViewProvider> GetReadOnlyList()
	{
		// read only need only copy the references.
		IEntityObjectList<ViewProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProvider>();
		// The list returned is a separate read-only list, so changes to the relation afterwards do
		// not change it.
		CopyToListAndMakeReadOnly(list);
		return list;
	}
	/// <summary>
	/// Type specific version of GetSortedList(string propName, Neo.Core.SortDirection dir)
	/// </summary>
	public new IEntityObjectList<ViewProvider> GetSortedList(string propName, Neo.Core.SortDirection dir)
	{
		IEntityObjectList<ViewProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProvider>();
		// Each call sorts into a fresh list by one property and direction, leaving the relation's
		// own order untouched.
		CopyToListAndSort(list, propName, dir);
		return list;
	}
	/// <summary>
	/// Type specific version of GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
	/// </summary>
	public new IEntityObjectList<ViewProvider> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
	{
		IEntityObjectList<ViewProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProvider>();
		// Same as the single-property overload, but sorts by several property names in one
		// direction.
		CopyToListAndSort(list, propertyNames, dir);
		return list;
	}
	/// <summary>
	/// Type specific version of GetSortedList(System.Collections.IComparer comparer)
	/// </summary>
	public new IEntityObjectList<ViewProvider> GetSortedList(IComparer comparer)
	{
		IEntityObjectList<ViewProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProvider>();
		// Sorting is delegated entirely to the supplied comparer.
		CopyToListAndSort(list, comparer);
		return list;
	}
	/// <summary>
	/// Finds the entity objects to this relation.
	/// </summary>
	/// <param name="parameters">The search parameters</param>
	/// <returns>List of found object, empty list if none found, never null</returns>
	public new IEntityObjectList<ViewProvider> Find(string qualifierFormat, params object[] parameters)
	{
		// Narrows the base result with an explicit cast; the existing summary promises an empty
		// list rather than null when nothing matches.
		return (IEntityObjectList<ViewProvider>)base.Find(qualifierFormat, parameters);
	}
} // end of ViewProviderRelation
#endregion
#region " ViewProviderFactory "
/// <summary>
/// Typed wrapper over the framework view factory for ViewProvider. Single-object lookups take one
/// Guid key, and list methods cast the base or context results to the typed list interface.
/// </summary>
[ExcludeFromCodeCoverage]
public class ViewProviderFactory: Neo.Framework.ObjectFactoryView<ViewProvider>
{

	/// <summary>
	/// Default constructor for Neo.Framework.ObjectFactory.
	/// </summary>
	public ViewProviderFactory(Neo.Core.ObjectContext context)
			: base(context)
	{
	}
	/// <summary>
	/// Wraps the Guid in a one-element key array and reloads that object through the base
	/// ReloadObject.
	/// </summary>
	public ViewProvider ReplaceObject(System.Guid arg0)
	{
		return ReloadObject(new object[] { arg0 });
	}

	/// <summary>
	/// The argument is an object array, so this calls the base array-key overload rather than
	/// recursing into itself.
	/// </summary>
	public ViewProvider FindObject(System.Guid arg0)
	{
		return FindObject(new object[] { arg0 });
	}

	/// <summary>
	/// Passes an already-built qualifier straight through to the base search.
	/// </summary>
	public new IEntityObjectList<ViewProvider> Find(Qualifier q)
	{
		return base.Find(q);
	}

	public new IEntityObjectList<ViewProvider> Find(string qualifierFormat, params object[] parameters)
	{
		// Builds the qualifier from the format string and its parameters before searching, so the
		// format placeholders and the parameter order must agree.
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}
	public IEntityObjectList<ViewProvider> FetchEntityList(string sSPName, params object[] args)
	{
		// Runs the named stored procedure through FindStoredProcedure and casts the result. The
		// explicit cast throws InvalidCastException if the result is not a ViewProvider list.
		return (IEntityObjectList<ViewProvider>)FindStoredProcedure(sSPName, args);
	}

	public new IEntityObjectList<ViewProvider> FindAllObjects()
	{
		// Returns every object the base factory finds, cast to the typed list.
		return (IEntityObjectList<ViewProvider>)base.FindAllObjects();
	}
	/// <summary>
	/// Clears the existing EntityList if it exists and Supplements the existing data into EntityObjectList. 
	/// It keeps the same data as before for EntityObjectList.
	/// </summary>
	/// <param name="sSPName">Stored procedure name to be executed</param>
	/// <param name="args">Any arguments required to execute the stored procedure</param>
	/// <returns>New list of entity objects.</returns>
	public IEntityObjectList<ViewProvider> ReplaceEntityList(string sSPName, params object[] args)
	{
		// Delegates to the context's ReplaceEntityList with the procedure name and arguments. The
		// cast fails at runtime if the context returns a list of another type.
		return (IEntityObjectList<ViewProvider>)Context.ReplaceEntityList(sSPName, args);
	}

} // end of ViewProviderFactory
#endregion
} //end of namespace BusinessObject
