using System;
using System.Data;
using System.ComponentModel;
using Entity = Neo.Framework.EntityObject<cyviRix.Prm.BusinessObject.ViewFindePAPatient>;
using EntityRelation = Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.ViewFindePAPatient>;
using EntityFactory = Neo.Framework.ObjectFactoryView<cyviRix.Prm.BusinessObject.ViewFindePAPatient>;

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewFindePAPatientBase
	/// <summary>
	/// File generated automatically as the base class for ViewFindePAPatient.
	/// Contains properties for all the columns in the table for the database.
	///
	/// The base classes are regenerated every time tables are added/removed.
	/// The file that inherits from the base class is generated only once.
	///
	/// Make sure all you custom code goes into the class that inherits from this base class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindePAPatientBase : Entity, Neo.Core.IHasCustomType
	{
		/// <summary>
		/// These are caches for the custom-type wrappers. Null means the property has not been read
		/// since creation or the last ReloadProperties.
		/// </summary>
		protected Phone phone1;
		protected Address address;
		protected Phone phone2;
		protected Phone phone3;
		protected Phone phone4;

		/// <summary>
		/// Base constructor called only from the Factory.
		/// </summary>
		/// <param name="row">The data used to create the object. It has to be a valid row from the ViewFindePAPatient table.</param>
		/// <param name="context">The context in which this object lives.</param>
		public ViewFindePAPatientBase(DataRow row, Neo.Core.ObjectContext context) : base(row, context)
		{
			// In case this is a newly created class
			if (IsCreated) {}
		}

		//////////////////////////////////
		///				  ///
		///		Property accessors	 ///
		///				  ///
		//////////////////////////////////

		#region PersonUid

		/// <summary>
		/// Auto-generated method for the PersonUid property (Column name: PersonUid).
		/// </summary>
		public virtual System.Guid PersonUid {
			// The second argument is true only for Inactive and LastName, which are two of the
			// three columns IsComplete requires.
			get { return GetRowValue<System.Guid>("PersonUid", false); }
		}

		#endregion

		#region ExternalID

		/// <summary>
		/// Auto-generated method for the ExternalID property (Column name: ExternalID).
		/// </summary>
		public virtual string ExternalID {
			get { return GetRowValue<string>("ExternalID", false); }
		}

		#endregion

		#region Inactive

		/// <summary>
		/// Auto-generated method for the Inactive property (Column name: Inactive).
		/// </summary>
		public virtual bool Inactive {
			get { return GetRowValue<bool>("Inactive", true); }
		}

		#endregion

		#region FirstName

		/// <summary>
		/// Auto-generated method for the FirstName property (Column name: FirstName).
		/// </summary>
		public virtual string FirstName {
			get { return GetRowValue<string>("FirstName", false); }
		}

		#endregion

		#region LastName

		/// <summary>
		/// Auto-generated method for the LastName property (Column name: LastName).
		/// </summary>
		public virtual string LastName {
			get { return GetRowValue<string>("LastName", true); }
		}

		#endregion

		#region FullName

		/// <summary>
		/// Auto-generated method for the FullName property (Column name: FullName).
		/// </summary>
		public virtual string FullName {
			get { return GetRowValue<string>("FullName", false); }
		}

		#endregion

		#region AkaName

		/// <summary>
		/// Auto-generated method for the AkaName property (Column name: AkaName).
		/// </summary>
		public virtual string AkaName {
			get { return GetRowValue<string>("AkaName", false); }
		}

		#endregion

		#region Birthdate

		/// <summary>
		/// Auto-generated method for the Birthdate property (Column name: Birthdate).
		/// </summary>
		public virtual Neo.Core.NeoDate Birthdate {
			get { return GetRowValue<Neo.Core.NeoDate>("Birthdate", false); }
		}

		#endregion

		#region Deathdate

		/// <summary>
		/// Auto-generated method for the Deathdate property (Column name: Deathdate).
		/// </summary>
		public virtual Neo.Core.NeoDate Deathdate {
			get { return GetRowValue<Neo.Core.NeoDate>("Deathdate", false); }
		}

		#endregion

		#region AkaFirstName

		/// <summary>
		/// Auto-generated method for the AkaFirstName property (Column name: AkaFirstName).
		/// </summary>
		public virtual string AkaFirstName {
			get { return GetRowValue<string>("AkaFirstName", false); }
		}

		#endregion

		#region AkaLastName

		/// <summary>
		/// Auto-generated method for the AkaLastName property (Column name: AkaLastName).
		/// </summary>
		public virtual string AkaLastName {
			get { return GetRowValue<string>("AkaLastName", false); }
		}

		#endregion

		#region SocialSecurityNumber

		/// <summary>
		/// Auto-generated method for the SocialSecurityNumber property (Column name: SocialSecurityNumber).
		/// </summary>
		public virtual string SocialSecurityNumber {
			get { return GetRowValue<string>("SocialSecurityNumber", false); }
		}

		#endregion

		#region MedicalRecordNumber

		/// <summary>
		/// Auto-generated method for the MedicalRecordNumber property (Column name: MedicalRecordNumber).
		/// </summary>
		public virtual string MedicalRecordNumber {
			get { return GetRowValue<string>("MedicalRecordNumber", false); }
		}

		#endregion

		#region Phone1

		/// <summary>
		/// Auto-generated method for a related property (has-many) to this object.
		/// </summary>
		public virtual Phone Phone1 {
			get {
				// The wrapper is built once and the same instance is returned until
				// ReloadProperties clears it. Validate serializes it only if this getter has run.
				if (phone1 == null) {
					phone1 = new Phone(this, "Phone1");
				}
				return phone1;
			}
		}
		#endregion

		#region PhoneNumber

		/// <summary>
		/// Auto-generated method for the PhoneNumber property (Column name: PhoneNumber).
		/// </summary>
		public virtual string PhoneNumber {
			get { return GetRowValue<string>("PhoneNumber", false); }
		}

		#endregion

		#region PhoneTypeName

		/// <summary>
		/// Auto-generated method for the PhoneTypeName property (Column name: PhoneTypeName).
		/// </summary>
		public virtual string PhoneTypeName {
			get { return GetRowValue<string>("PhoneTypeName", false); }
		}

		#endregion

		#region PhoneNumberScrubbed

		/// <summary>
		/// Auto-generated method for the PhoneNumberScrubbed property (Column name: PhoneNumberScrubbed).
		/// </summary>
		public virtual string PhoneNumberScrubbed {
			get { return GetRowValue<string>("PhoneNumberScrubbed", false); }
		}

		#endregion

		#region Address

		/// <summary>
		/// Auto-generated method for a related property (has-one) to this object.
		/// </summary>
		public virtual Address Address {
			get {
				if (address == null) {
					// This follows the same lazy rule as the phone wrappers. It is created on
					// first read, then cached, and written back by Validate.
					address = new Address(this, "Address");
				}
				return address;
			}
		}
		#endregion

		#region Address1

		/// <summary>
		/// Auto-generated method for the Address1 property (Column name: Address1).
		/// </summary>
		public virtual string Address1 {
			get { return GetRowValue<string>("Address1", false); }
		}

		#endregion

		#region Address2

		/// <summary>
		/// Auto-generated method for the Address2 property (Column name: Address2).
		/// </summary>
		public virtual string Address2 {
			get { return GetRowValue<string>("Address2", false); }
		}

		#endregion

		#region City

		/// <summary>
		/// Auto-generated method for the City property (Column name: City).
		/// </summary>
		public virtual string City {
			get { return GetRowValue<string>("City", false); }
		}

		#endregion

		#region State

		/// <summary>
		/// Auto-generated method for the State property (Column name: State).
		/// </summary>
		public virtual string State {
			get { return GetRowValue<string>("State", false); }
		}

		#endregion

		#region Zip

		/// <summary>
		/// Auto-generated method for the Zip property (Column name: Zip).
		/// </summary>
		public virtual string Zip {
			get { return GetRowValue<string>("Zip", false); }
		}

		#endregion

		#region Gender

		/// <summary>
		/// Auto-generated method for the Gender property (Column name: Gender).
		/// </summary>
		public virtual string Gender {
			get { return GetRowValue<string>("Gender", false); }
		}

		#endregion

		#region PhotoAttachmentUid

		/// <summary>
		/// Auto-generated method for the PhotoAttachmentUid property (Column name: PhotoAttachmentUid).
		/// </summary>
		public virtual System.Guid PhotoAttachmentUid {
			get { return GetRowValue<System.Guid>("PhotoAttachmentUid", false); }
		}

		#endregion

		#region Phone2

		/// <summary>
		/// Auto-generated method for a related property (has-many) to this object.
		/// </summary>
		public virtual Phone Phone2 {
			get {
				if (phone2 == null) {
					phone2 = new Phone(this, "Phone2");
				}
				return phone2;
			}
		}
		#endregion

		#region PhoneNumber2

		/// <summary>
		/// Auto-generated method for the PhoneNumber2 property (Column name: PhoneNumber2).
		/// </summary>
		public virtual string PhoneNumber2 {
			get { return GetRowValue<string>("PhoneNumber2", false); }
		}

		#endregion

		#region PhoneTypeName2

		/// <summary>
		/// Auto-generated method for the PhoneTypeName2 property (Column name: PhoneTypeName2).
		/// </summary>
		public virtual string PhoneTypeName2 {
			get { return GetRowValue<string>("PhoneTypeName2", false); }
		}

		#endregion

		#region Phone3

		/// <summary>
		/// Auto-generated method for a related property (has-many) to this object.
		/// </summary>
		public virtual Phone Phone3 {
			get {
				if (phone3 == null) {
					phone3 = new Phone(this, "Phone3");
				}
				return phone3;
			}
		}
		#endregion

		#region PhoneNumber3

		/// <summary>
		/// Auto-generated method for the PhoneNumber3 property (Column name: PhoneNumber3).
		/// </summary>
		public virtual string PhoneNumber3 {
			get { return GetRowValue<string>("PhoneNumber3", false); }
		}

		#endregion

		#region PhoneTypeName3

		/// <summary>
		/// Auto-generated method for the PhoneTypeName3 property (Column name: PhoneTypeName3).
		/// </summary>
		public virtual string PhoneTypeName3 {
			get { return GetRowValue<string>("PhoneTypeName3", false); }
		}

		#endregion

		#region Phone4

		/// <summary>
		/// Auto-generated method for a related property (has-many) to this object.
		/// </summary>
		public virtual Phone Phone4 {
			get {
				if (phone4 == null) {
					phone4 = new Phone(this, "Phone4");
				}
				return phone4;
			}
		}
		#endregion

		#region PhoneNumber4

		/// <summary>
		/// Auto-generated method for the PhoneNumber4 property (Column name: PhoneNumber4).
		/// </summary>
		public virtual string PhoneNumber4 {
			get { return GetRowValue<string>("PhoneNumber4", false); }
		}

		#endregion

		#region PhoneTypeName4

		/// <summary>
		/// Auto-generated method for the PhoneTypeName4 property (Column name: PhoneTypeName4).
		/// </summary>
		public virtual string PhoneTypeName4 {
			get { return GetRowValue<string>("PhoneTypeName4", false); }
		}

		#endregion

		#region PatientExternalID

		/// <summary>
		/// Auto-generated method for the PatientExternalID property (Column name: PatientExternalID).
		/// </summary>
		public virtual string PatientExternalID {
			get { return GetRowValue<string>("PatientExternalID", false); }
		}

		#endregion

		#region Notes

		/// <summary>
		/// Auto-generated method for the Notes property (Column name: Notes).
		/// </summary>
		public virtual string Notes {
			get { return GetRowValue<string>("Notes", false); }
		}

		#endregion

		#region PatientConditionUid

		/// <summary>
		/// Auto-generated method for the PatientConditionUid property (Column name: PatientConditionUid).
		/// </summary>
		public virtual System.Guid PatientConditionUid {
			get { return GetRowValue<System.Guid>("PatientConditionUid", false); }
		}

		#endregion

		#region PatientCondition

		/// <summary>
		/// Auto-generated method for the PatientCondition property (Column name: PatientCondition).
		/// </summary>
		public virtual string PatientCondition {
			get { return GetRowValue<string>("PatientCondition", false); }
		}

		#endregion

		#region PatientConditionColor

		/// <summary>
		/// Auto-generated method for the PatientConditionColor property (Column name: PatientConditionColor).
		/// </summary>
		public virtual int PatientConditionColor {
			// If this column is DBNull, read PatientConditionColorNull or test it with
			// IsDBNullValue instead of using this int getter.
			get { return GetRowValue<int>("PatientConditionColor", false); }
		}

		/// <summary>
		/// Nullable accessor method for the PatientConditionColor property (Column name: PatientConditionColor).
		/// </summary>
		public virtual int? PatientConditionColorNull {
			get	{
				// The DBNull test and the typed read both run inside the table's read lock, so
				// they see the same row state. This turns DBNull into a null int? instead of
				// passing it to the int getter.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					object pv = Row["PatientConditionColor"];
					// Only a DBNull cell gives null. Any other value goes through
					// PatientConditionColor, so a stored 0 comes back as 0, not null.
					if(pv == DBNull.Value) return (System.Nullable<int>)null;
					else return (System.Nullable<int>)PatientConditionColor;
				});
			}
		}
		#endregion

		#region ProviderUid

		/// <summary>
		/// Auto-generated method for the ProviderUid property (Column name: ProviderUid).
		/// </summary>
		public virtual System.Guid ProviderUid {
			get { return GetRowValue<System.Guid>("ProviderUid", false); }
		}

		#endregion

		#region Provider

		/// <summary>
		/// Auto-generated method for the Provider property (Column name: Provider).
		/// </summary>
		public virtual string Provider {
			get { return GetRowValue<string>("Provider", false); }
		}

		#endregion


		//////////////////////////////////
		///				  ///
		///		Utility functions	 ///
		///				  ///
		//////////////////////////////////


		/// <summary>
		/// Implementation detail - only used for debugging purposes.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// All row reads in this check happen under the table's read lock, so a single check is
			// not torn by a concurrent writer.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
				switch(propName) {
					case "PersonUid": return Row["PersonUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "FirstName": return Row["FirstName"] == DBNull.Value;
					case "LastName": return Row["LastName"] == DBNull.Value;
					case "FullName": return Row["FullName"] == DBNull.Value;
					case "AkaName": return Row["AkaName"] == DBNull.Value;
					case "Birthdate": return Row["Birthdate"] == DBNull.Value;
					case "Deathdate": return Row["Deathdate"] == DBNull.Value;
					case "AkaFirstName": return Row["AkaFirstName"] == DBNull.Value;
					case "AkaLastName": return Row["AkaLastName"] == DBNull.Value;
					case "SocialSecurityNumber": return Row["SocialSecurityNumber"] == DBNull.Value;
					case "MedicalRecordNumber": return Row["MedicalRecordNumber"] == DBNull.Value;
					// Custom-type properties such as Phone1-4 and Address never report DBNull.
					// Their wrapper object is always built, whatever the underlying column holds.
					case "Phone1": return false;
					case "PhoneNumber": return Row["PhoneNumber"] == DBNull.Value;
					case "PhoneTypeName": return Row["PhoneTypeName"] == DBNull.Value;
					case "PhoneNumberScrubbed": return Row["PhoneNumberScrubbed"] == DBNull.Value;
					case "Address": return false;
					case "Address1": return Row["Address1"] == DBNull.Value;
					case "Address2": return Row["Address2"] == DBNull.Value;
					case "City": return Row["City"] == DBNull.Value;
					case "State": return Row["State"] == DBNull.Value;
					case "Zip": return Row["Zip"] == DBNull.Value;
					case "Gender": return Row["Gender"] == DBNull.Value;
					case "PhotoAttachmentUid": return Row["PhotoAttachmentUid"] == DBNull.Value;
					case "Phone2": return false;
					case "PhoneNumber2": return Row["PhoneNumber2"] == DBNull.Value;
					case "PhoneTypeName2": return Row["PhoneTypeName2"] == DBNull.Value;
					case "Phone3": return false;
					case "PhoneNumber3": return Row["PhoneNumber3"] == DBNull.Value;
					case "PhoneTypeName3": return Row["PhoneTypeName3"] == DBNull.Value;
					case "Phone4": return false;
					case "PhoneNumber4": return Row["PhoneNumber4"] == DBNull.Value;
					case "PhoneTypeName4": return Row["PhoneTypeName4"] == DBNull.Value;
					case "PatientExternalID": return Row["PatientExternalID"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "PatientConditionUid": return Row["PatientConditionUid"] == DBNull.Value;
					case "PatientCondition": return Row["PatientCondition"] == DBNull.Value;
					case "PatientConditionColor": return Row["PatientConditionColor"] == DBNull.Value;
					case "ProviderUid": return Row["ProviderUid"] == DBNull.Value;
					case "Provider": return Row["Provider"] == DBNull.Value;
				}
				// Can't test db nulls on custom properties
				return false;
			});
		}

		/// <summary>
		/// Invalidates the object if any of the non-null columns is DBNull
		/// </summary>
		public override bool IsComplete
		{
			get {
				// Return false (object is invalid) if either one of the following columns is DBNull
				return Row["PersonUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["LastName"] != DBNull.Value;
			}
		}


		/// <summary>
		/// Intercepts GetProperty/SetProperty at the Entity object level to return custom values/types (Money, EncString, etc.)
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Nullable columns come back as null when DBNull, and value types come back boxed as
			// nullable. The typed getters would otherwise be handed a DBNull cell.
			switch(propName) {
				// PersonUid is returned straight from its typed getter, with no DBNull test here.
				case "PersonUid": return this.PersonUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? (System.String)null : this.ExternalID;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? (System.Boolean?)null : this.Inactive;
				case "FirstName": return Row["FirstName"] == DBNull.Value ? (System.String)null : this.FirstName;
				case "LastName": return Row["LastName"] == DBNull.Value ? (System.String)null : this.LastName;
				case "FullName": return Row["FullName"] == DBNull.Value ? (System.String)null : this.FullName;
				case "AkaName": return Row["AkaName"] == DBNull.Value ? (System.String)null : this.AkaName;
				// The date columns yield a null NeoDate when DBNull. Otherwise the typed getter's
				// value is returned.
				case "Birthdate": return Row["Birthdate"] == DBNull.Value ? (Neo.Core.NeoDate)null : this.Birthdate;
				case "Deathdate": return Row["Deathdate"] == DBNull.Value ? (Neo.Core.NeoDate)null : this.Deathdate;
				case "AkaFirstName": return Row["AkaFirstName"] == DBNull.Value ? (System.String)null : this.AkaFirstName;
				case "AkaLastName": return Row["AkaLastName"] == DBNull.Value ? (System.String)null : this.AkaLastName;
				case "SocialSecurityNumber": return Row["SocialSecurityNumber"] == DBNull.Value ? (System.String)null : this.SocialSecurityNumber;
				case "MedicalRecordNumber": return Row["MedicalRecordNumber"] == DBNull.Value ? (System.String)null : this.MedicalRecordNumber;
				// This returns the wrapper object, which is built lazily on first access, not the
				// raw row value.
				case "Phone1": return this.Phone1;
				case "PhoneNumber": return Row["PhoneNumber"] == DBNull.Value ? (System.String)null : this.PhoneNumber;
				case "PhoneTypeName": return Row["PhoneTypeName"] == DBNull.Value ? (System.String)null : this.PhoneTypeName;
				case "PhoneNumberScrubbed": return Row["PhoneNumberScrubbed"] == DBNull.Value ? (System.String)null : this.PhoneNumberScrubbed;
				case "Address": return this.Address;
				case "Address1": return Row["Address1"] == DBNull.Value ? (System.String)null : this.Address1;
				case "Address2": return Row["Address2"] == DBNull.Value ? (System.String)null : this.Address2;
				case "City": return Row["City"] == DBNull.Value ? (System.String)null : this.City;
				case "State": return Row["State"] == DBNull.Value ? (System.String)null : this.State;
				case "Zip": return Row["Zip"] == DBNull.Value ? (System.String)null : this.Zip;
				case "Gender": return Row["Gender"] == DBNull.Value ? (System.String)null : this.Gender;
				case "PhotoAttachmentUid": return Row["PhotoAttachmentUid"] == DBNull.Value ? (System.Guid?)null : this.PhotoAttachmentUid;
				case "Phone2": return this.Phone2;
				case "PhoneNumber2": return Row["PhoneNumber2"] == DBNull.Value ? (System.String)null : this.PhoneNumber2;
				case "PhoneTypeName2": return Row["PhoneTypeName2"] == DBNull.Value ? (System.String)null : this.PhoneTypeName2;
				case "Phone3": return this.Phone3;
				case "PhoneNumber3": return Row["PhoneNumber3"] == DBNull.Value ? (System.String)null : this.PhoneNumber3;
				case "PhoneTypeName3": return Row["PhoneTypeName3"] == DBNull.Value ? (System.String)null : this.PhoneTypeName3;
				case "Phone4": return this.Phone4;
				case "PhoneNumber4": return Row["PhoneNumber4"] == DBNull.Value ? (System.String)null : this.PhoneNumber4;
				case "PhoneTypeName4": return Row["PhoneTypeName4"] == DBNull.Value ? (System.String)null : this.PhoneTypeName4;
				case "PatientExternalID": return Row["PatientExternalID"] == DBNull.Value ? (System.String)null : this.PatientExternalID;
				case "Notes": return Row["Notes"] == DBNull.Value ? (System.String)null : this.Notes;
				case "PatientConditionUid": return Row["PatientConditionUid"] == DBNull.Value ? (System.Guid?)null : this.PatientConditionUid;
				case "PatientCondition": return Row["PatientCondition"] == DBNull.Value ? (System.String)null : this.PatientCondition;
				// A DBNull color comes back as a null int? here, matching
				// PatientConditionColorNull rather than the plain int getter.
				case "PatientConditionColor": return Row["PatientConditionColor"] == DBNull.Value ? (System.Int32?)null : this.PatientConditionColor;
				case "ProviderUid": return Row["ProviderUid"] == DBNull.Value ? (System.Guid?)null : this.ProviderUid;
				case "Provider": return Row["Provider"] == DBNull.Value ? (System.String)null : this.Provider;
			}
			// Property names this view does not define are passed to the base entity, so derived
			// custom properties still resolve.
			return base.GetProperty(propName);
		}

		/// <summary>
		/// This drops every cached custom-type wrapper so that the next property access rebuilds it
		/// from the current row. Removing a handler that was never attached is a no-op for .NET
		/// events, so each branch is harmless when nothing was subscribed.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if (this.phone1 != null) {
				((INotifyPropertyChanged)phone1).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
				// Clearing the field is what forces Phone1 to build a new wrapper. Validate also
				// skips a null field, so a value changed on the old wrapper and not yet validated
				// is not written back.
				this.phone1 = null;
			}
			if (this.address != null) {
				((INotifyPropertyChanged)address).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
				this.address = null;
			}
			if (this.phone2 != null) {
				((INotifyPropertyChanged)phone2).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
				this.phone2 = null;
			}
			if (this.phone3 != null) {
				((INotifyPropertyChanged)phone3).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
				this.phone3 = null;
			}
			if (this.phone4 != null) {
				((INotifyPropertyChanged)phone4).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
				this.phone4 = null;
			}

		}

		public override void Validate()
		{
			if (this.phone1 != null) {
				// Only custom-type wrappers that have been built since creation or the last
				// ReloadProperties are serialized back into their row columns. A wrapper never
				// touched leaves its column exactly as loaded.
				this.row["Phone1"] = phone1.Serialize();
			}
			if (this.address != null) {
				this.row["Address"] = address.Serialize();
			}
			if (this.phone2 != null) {
				this.row["Phone2"] = phone2.Serialize();
			}
			if (this.phone3 != null) {
				this.row["Phone3"] = phone3.Serialize();
			}
			if (this.phone4 != null) {
				this.row["Phone4"] = phone4.Serialize();
			}

			// This must stay after the serialization steps so that base validation sees the
			// wrapper values already written into the row.
			base.Validate();
		}

	}
	#endregion

	#region ViewFindePAPatientRelation
	/// <summary>
	/// File generated automatically for relations to ViewFindePAPatient.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindePAPatientRelation : EntityRelation
	{
		/// <summary>
		/// These only forward to the base relation. The update and delete rules are used only by
		/// the second overload.
		/// </summary>
		public ViewFindePAPatientRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ViewFindePAPatientRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public Neo.Core.IEntityObjectList<ViewFindePAPatient> GetReadOnlyList()
		{
			// Each call builds a new list. Changes to the relation afterwards are not reflected in
			// it, and callers cannot modify it.
			Neo.Core.IEntityObjectList<ViewFindePAPatient> t = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindePAPatient>();
			CopyToListAndMakeReadOnly(t);
			return t;
		}

		public Neo.Core.IEntityObjectList<ViewFindePAPatient> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewFindePAPatient> t = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindePAPatient>();
			// The sort uses the named property. An unknown name is passed straight through to the
			// sort routine unchecked.
			CopyToListAndSort(t, propName, dir);
			return t;
		}

		public Neo.Core.IEntityObjectList<ViewFindePAPatient> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewFindePAPatient> t = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindePAPatient>();
			// The properties are compared in array order, and all of them use the same direction.
			CopyToListAndSort(t, propertyNames, dir);
			return t;
		}

		public Neo.Core.IEntityObjectList<ViewFindePAPatient> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewFindePAPatient> t = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindePAPatient>();
			// The sort order comes entirely from the caller's comparer.
			CopyToListAndSort(t, comparer);
			return t;
		}

		public new Neo.Core.IEntityObjectList<ViewFindePAPatient> Find(string qualifierFormat, params object[] parameters) {
			// The base result is cast to the typed list. The format string and parameters pass
			// through unchanged.
			return (Neo.Core.IEntityObjectList<ViewFindePAPatient>) base.Find(qualifierFormat, parameters);
		}
	}

	#endregion

	#region ViewFindePAPatientFactory
	/// <summary>
	/// The factory class to return new instances of ViewFindePAPatient when requested.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindePAPatientFactory : EntityFactory
	{

		/// <summary>
		/// The context passed in becomes the owner of every object this factory creates or finds.
		/// </summary>
		public ViewFindePAPatientFactory(Neo.Core.ObjectContext context) : base(context) {}

		#region method ReplaceObject

		/// <summary>
		/// Overriden version of the ReplaceObject method to return a strongly-typed object.
		/// Replaces the object if it already exists in the memmap. Very useful when you need to consistently replace data
		/// at the client tier with data form the server tier.
		/// </summary>
		public new ViewFindePAPatient ReplaceObject(System.Guid arg0)
		{
			// The single Guid is wrapped as a one-element key array. This reloads through the base
			// class, so an object already in memory is replaced by fresh data rather than returned
			// as it is.
			return (ViewFindePAPatient)base.ReloadObject(new object[] {arg0});
		}

        #endregion

        #region method FindObject

		/// <summary>
		/// Overriden version of the FindObject method to return a strongly-typed object.
		/// </summary>
		public new ViewFindePAPatient FindObject(System.Guid arg0)
		{
            // The single Guid is wrapped as a one-element key array for the base lookup. The key
            // matches PersonUid's type.
            return (ViewFindePAPatient)base.FindObject(new object[] { arg0 });
		}

        #endregion


		#region method Find

		/// <summary>
		/// Overriden version of Find to return a strongly-cast EntityList.
		/// Returns the result of a Find operation as an IEntityObjectList of ViewFindePAPatient objects.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewFindePAPatient> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}


        /// <summary>
		/// Overriden version of Find to return a strongly-cast EntityList.
		/// Returns the result of a Find operation as an IEntityObjectList of ViewFindePAPatient objects.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewFindePAPatient> Find(string qualifierFormat, params object[] parameters) {
			// The qualifier is built from the format and parameters before the search, so
			// formatting errors surface here, before any query runs.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

        /// <summary>
        /// Method to return a strongly-cast EntityList using Stored Procedures.
        /// Returns the result of a Stored Procedure as an IEntityObjectList of ViewFindePAPatient objects.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewFindePAPatient> FetchEntityList(string sSPName, params object[] args)
        {
            // The named stored procedure must return rows shaped like this view, or the cast or
            // mapping fails.
            return (Neo.Core.IEntityObjectList<ViewFindePAPatient>)base.FindStoredProcedure(sSPName, args);
        }

		#endregion

		#region method FindAllObjects

		/// <summary>
		/// Overriden version of the FindAllObjects method to return a strongly-cast EntityList of entities.
		///
		/// Do not even call this method for larger tables. Use Qualifiers if possible.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewFindePAPatient> FindAllObjects() {
			// This loads every row of the view into memory, so the cost grows with the whole
			// table.
			return (Neo.Core.IEntityObjectList<ViewFindePAPatient>) base.FindAllObjects();
		}

		#endregion

		#region method ReplaceEntityList

		/// <summary>
		/// Overriden version of the ReplaceEntityList method to return a strongly-typed list.
		/// Replaces a list of objects if it already exists in the memmap. Very useful when you need to consistently replace data
		/// at the client tier with data form the server tier.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewFindePAPatient> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory base, so lists already held in
			// memory are replaced with the procedure's results.
			return (Neo.Core.IEntityObjectList<ViewFindePAPatient>) Context.ReplaceEntityList(sSPName, args);
		}

        #endregion

    }
	#endregion
}
