/*
 * Exposes one DataRow of the patient portal search view as an entity object whose persisted
 * properties only have getters, each reading its column through GetRowValue. Phone1 to Phone4 and
 * Address are composite values built on first read from this entity and a column name and cached
 * in protected fields. ReloadProperties detaches and drops those caches, and Validate writes any
 * that were built back into the row as serialized text before base validation runs. IsDBNullValue,
 * IsComplete and GetProperty give the framework access by property name, turning DBNull into true,
 * false or null.
 */
using System;
using System.Data;
using System.ComponentModel;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	// This base class contains all of the column properties along with a standard
	// constructor and perhaps some private convenience getters.  
	//
	// The base class is separate from this class in order to prevent the possibility
	// of the accidental switching between a base class and a business class.
	// This is especially necessary to prevent modifications being performed on an
	// base object being used by the data framework.  We do not expect to see the
	// data framework work with any class that deviates from the actual BO class.
	//
	[ExcludeFromCodeCoverage]
	public class ViewFindPatientPortalBase : EntityObject<ViewFindPatientPortal>, Neo.Core.IHasCustomType
	{
		/// <summary>
		/// Takes an existing row and context; this class declares no other constructor, so every
		/// instance starts with a row already present.
		/// </summary>
		public ViewFindPatientPortalBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool isCreated = IsCreated; // this get is needed to force the AfterCreate/AfterLoad methods to fire
		}
		#region Persisted Properties
		public virtual System.Guid PersonUid { get { return GetRowValue<System.Guid>("PersonUid", false); } }
		public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false); } }
		/// <summary>
		/// Inactive is one of four columns read with true as the second GetRowValue argument, with
		/// LastName, PatientWebAccess and RequireNew; those four plus PersonUid are exactly the
		/// columns IsComplete requires to be non-null.
		/// </summary>
		public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } }
		public virtual string FirstName { get { return GetRowValue<string>("FirstName", false); } }
		public virtual string LastName { get { return GetRowValue<string>("LastName", true); } }
		public virtual string FullName { get { return GetRowValue<string>("FullName", false); } }
		public virtual string AkaName { get { return GetRowValue<string>("AkaName", false); } }
		public virtual Neo.Core.NeoDate Birthdate { get { return GetRowValue<Neo.Core.NeoDate>("Birthdate", false); } }
		public virtual Neo.Core.NeoDate Deathdate { get { return GetRowValue<Neo.Core.NeoDate>("Deathdate", false); } }
		public virtual string AkaFirstName { get { return GetRowValue<string>("AkaFirstName", false); } }
		public virtual string AkaLastName { get { return GetRowValue<string>("AkaLastName", false); } }
		public virtual string SocialSecurityNumber { get { return GetRowValue<string>("SocialSecurityNumber", false); } }
		public virtual string MedicalRecordNumber { get { return GetRowValue<string>("MedicalRecordNumber", false); } }
		/// <summary>
		/// Cache for Phone1, null until the property is first read and reset by ReloadProperties;
		/// Validate serializes Phone1 only when this is non-null, so an unread phone leaves its row
		/// column as loaded.
		/// </summary>
		protected Phone phone1;
		/// <summary>
		/// Builds a Phone over this entity and the "Phone1" column name on first read and returns
		/// that same instance on every later read until ReloadProperties clears it.
		/// </summary>
		public virtual Phone Phone1
		{
			get
			{
				if (phone1 == null)
					phone1 = new Phone(this, "Phone1");
				return phone1;
			}
		}
		public virtual string PhoneNumber { get { return GetRowValue<string>("PhoneNumber", false); } }
		public virtual string PhoneTypeName { get { return GetRowValue<string>("PhoneTypeName", false); } }
		public virtual string PhoneNumberScrubbed { get { return GetRowValue<string>("PhoneNumberScrubbed", false); } }
		/// <summary>
		/// Cache for Address, following the same lazy pattern, reset and serialize rules as the
		/// phone caches.
		/// </summary>
		protected Address address;
		public virtual Address Address
		{
			get
			{
				if (address == null)
					address = new Address(this, "Address");
				return address;
			}
		}
		public virtual string Address1 { get { return GetRowValue<string>("Address1", false); } }
		public virtual string Address2 { get { return GetRowValue<string>("Address2", false); } }
		public virtual string City { get { return GetRowValue<string>("City", false); } }
		public virtual string State { get { return GetRowValue<string>("State", false); } }
		public virtual string Zip { get { return GetRowValue<string>("Zip", false); } }
		public virtual string Gender { get { return GetRowValue<string>("Gender", false); } }
		public virtual System.Guid PhotoAttachmentUid { get { return GetRowValue<System.Guid>("PhotoAttachmentUid", false); } }
		/// <summary>
		/// Phone2, Phone3 and Phone4 repeat the Phone1 pattern, each bound to its own column name.
		/// </summary>
		protected Phone phone2;
		public virtual Phone Phone2
		{
			get
			{
				if (phone2 == null)
					phone2 = new Phone(this, "Phone2");
				return phone2;
			}
		}
		public virtual string PhoneNumber2 { get { return GetRowValue<string>("PhoneNumber2", false); } }
		public virtual string PhoneTypeName2 { get { return GetRowValue<string>("PhoneTypeName2", false); } }
		protected Phone phone3;
		public virtual Phone Phone3
		{
			get
			{
				if (phone3 == null)
					phone3 = new Phone(this, "Phone3");
				return phone3;
			}
		}
		public virtual string PhoneNumber3 { get { return GetRowValue<string>("PhoneNumber3", false); } }
		public virtual string PhoneTypeName3 { get { return GetRowValue<string>("PhoneTypeName3", false); } }
		protected Phone phone4;
		public virtual Phone Phone4
		{
			get
			{
				if (phone4 == null)
					phone4 = new Phone(this, "Phone4");
				return phone4;
			}
		}
		public virtual string PhoneNumber4 { get { return GetRowValue<string>("PhoneNumber4", false); } }
		public virtual string PhoneTypeName4 { get { return GetRowValue<string>("PhoneTypeName4", false); } }
		public virtual string Email1 { get { return GetRowValue<string>("Email1", false); } }
		public virtual string Email2 { get { return GetRowValue<string>("Email2", false); } }
		public virtual string PatientExternalID { get { return GetRowValue<string>("PatientExternalID", false); } }
		public virtual string Notes { get { return GetRowValue<string>("Notes", false); } }
		public virtual System.Guid PatientConditionUid { get { return GetRowValue<System.Guid>("PatientConditionUid", false); } }
		public virtual string PatientCondition { get { return GetRowValue<string>("PatientCondition", false); } }
		/// <summary>
		/// Returns int; when the column may be DBNull, PatientConditionColorNull gives a nullable
		/// result instead.
		/// </summary>
		public virtual int PatientConditionColor { get { return GetRowValue<int>("PatientConditionColor", false); } }
		/// <summary>
		/// Reads the raw column under the context's read lock for this view and returns null for
		/// DBNull, otherwise the int from PatientConditionColor; a DBNull column therefore gives
		/// null instead of going through GetRowValue&lt;int&gt;.
		/// </summary>
		public virtual int? PatientConditionColorNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object o = Row["PatientConditionColor"]; if (o == DBNull.Value) { return null; } return (int?)PatientConditionColor; }); } }
		public virtual System.Guid ProviderUid { get { return GetRowValue<System.Guid>("ProviderUid", false); } }
		public virtual string Provider { get { return GetRowValue<string>("Provider", false); } }
		public virtual string UserName { get { return GetRowValue<string>("UserName", false); } }
		public virtual Neo.Core.NeoDate ExpirationDate { get { return GetRowValue<Neo.Core.NeoDate>("ExpirationDate", false); } }
		public virtual bool PatientWebAccess { get { return GetRowValue<bool>("PatientWebAccess", true); } }
		public virtual bool RequireNew { get { return GetRowValue<bool>("RequireNew", true); } }
		#endregion // #region Persisted Properties
		#region Misc Methods
		public override bool IsDBNullValue(string propName)
		{
			// The whole lookup runs under the view's read lock. The composite names Phone1 to
			// Phone4 and Address always return false because they are built objects rather than
			// raw columns, and an unknown name also returns false instead of throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { switch (propName) {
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
				case "Email1": return Row["Email1"] == DBNull.Value;
				case "Email2": return Row["Email2"] == DBNull.Value;
				case "PatientExternalID": return Row["PatientExternalID"] == DBNull.Value;
				case "Notes": return Row["Notes"] == DBNull.Value;
				case "PatientConditionUid": return Row["PatientConditionUid"] == DBNull.Value;
				case "PatientCondition": return Row["PatientCondition"] == DBNull.Value;
				case "PatientConditionColor": return Row["PatientConditionColor"] == DBNull.Value;
				case "ProviderUid": return Row["ProviderUid"] == DBNull.Value;
				case "Provider": return Row["Provider"] == DBNull.Value;
				case "UserName": return Row["UserName"] == DBNull.Value;
				case "ExpirationDate": return Row["ExpirationDate"] == DBNull.Value;
				case "PatientWebAccess": return Row["PatientWebAccess"] == DBNull.Value;
				case "RequireNew": return Row["RequireNew"] == DBNull.Value;
				default: return false;
			} });
		}
		public override bool IsComplete
		{
			get
			{
				// Only these five columns decide completeness; every other column may be DBNull
				// and the object still counts as complete.
				if (Row["PersonUid"] == DBNull.Value) { return false; }
				if (Row["Inactive"] == DBNull.Value) { return false; }
				if (Row["LastName"] == DBNull.Value) { return false; }
				if (Row["PatientWebAccess"] == DBNull.Value) { return false; }
				if (Row["RequireNew"] == DBNull.Value) { return false; }
				return true;
			}
		}
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The four Guid columns return their property value with no DBNull check, while
				// string, bool, date and int columns return null when the column is DBNull;
				// composite names return the cached instance, building it if needed.
				case "PersonUid": return PersonUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "FirstName": return Row["FirstName"] == DBNull.Value ? null : (object)FirstName;
				case "LastName": return Row["LastName"] == DBNull.Value ? null : (object)LastName;
				case "FullName": return Row["FullName"] == DBNull.Value ? null : (object)FullName;
				case "AkaName": return Row["AkaName"] == DBNull.Value ? null : (object)AkaName;
				case "Birthdate": return Row["Birthdate"] == DBNull.Value ? null : (object)Birthdate;
				case "Deathdate": return Row["Deathdate"] == DBNull.Value ? null : (object)Deathdate;
				case "AkaFirstName": return Row["AkaFirstName"] == DBNull.Value ? null : (object)AkaFirstName;
				case "AkaLastName": return Row["AkaLastName"] == DBNull.Value ? null : (object)AkaLastName;
				case "SocialSecurityNumber": return Row["SocialSecurityNumber"] == DBNull.Value ? null : (object)SocialSecurityNumber;
				case "MedicalRecordNumber": return Row["MedicalRecordNumber"] == DBNull.Value ? null : (object)MedicalRecordNumber;
				case "Phone1": return Phone1;
				case "PhoneNumber": return Row["PhoneNumber"] == DBNull.Value ? null : (object)PhoneNumber;
				case "PhoneTypeName": return Row["PhoneTypeName"] == DBNull.Value ? null : (object)PhoneTypeName;
				case "PhoneNumberScrubbed": return Row["PhoneNumberScrubbed"] == DBNull.Value ? null : (object)PhoneNumberScrubbed;
				case "Address": return Address;
				case "Address1": return Row["Address1"] == DBNull.Value ? null : (object)Address1;
				case "Address2": return Row["Address2"] == DBNull.Value ? null : (object)Address2;
				case "City": return Row["City"] == DBNull.Value ? null : (object)City;
				case "State": return Row["State"] == DBNull.Value ? null : (object)State;
				case "Zip": return Row["Zip"] == DBNull.Value ? null : (object)Zip;
				case "Gender": return Row["Gender"] == DBNull.Value ? null : (object)Gender;
				case "PhotoAttachmentUid": return PhotoAttachmentUid;
				case "Phone2": return Phone2;
				case "PhoneNumber2": return Row["PhoneNumber2"] == DBNull.Value ? null : (object)PhoneNumber2;
				case "PhoneTypeName2": return Row["PhoneTypeName2"] == DBNull.Value ? null : (object)PhoneTypeName2;
				case "Phone3": return Phone3;
				case "PhoneNumber3": return Row["PhoneNumber3"] == DBNull.Value ? null : (object)PhoneNumber3;
				case "PhoneTypeName3": return Row["PhoneTypeName3"] == DBNull.Value ? null : (object)PhoneTypeName3;
				case "Phone4": return Phone4;
				case "PhoneNumber4": return Row["PhoneNumber4"] == DBNull.Value ? null : (object)PhoneNumber4;
				case "PhoneTypeName4": return Row["PhoneTypeName4"] == DBNull.Value ? null : (object)PhoneTypeName4;
				case "Email1": return Row["Email1"] == DBNull.Value ? null : (object)Email1;
				case "Email2": return Row["Email2"] == DBNull.Value ? null : (object)Email2;
				case "PatientExternalID": return Row["PatientExternalID"] == DBNull.Value ? null : (object)PatientExternalID;
				case "Notes": return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "PatientConditionUid": return PatientConditionUid;
				case "PatientCondition": return Row["PatientCondition"] == DBNull.Value ? null : (object)PatientCondition;
				case "PatientConditionColor": return Row["PatientConditionColor"] == DBNull.Value ? null : (object)PatientConditionColor;
				case "ProviderUid": return ProviderUid;
				case "Provider": return Row["Provider"] == DBNull.Value ? null : (object)Provider;
				case "UserName": return Row["UserName"] == DBNull.Value ? null : (object)UserName;
				case "ExpirationDate": return Row["ExpirationDate"] == DBNull.Value ? null : (object)ExpirationDate;
				case "PatientWebAccess": return Row["PatientWebAccess"] == DBNull.Value ? null : (object)PatientWebAccess;
				case "RequireNew": return Row["RequireNew"] == DBNull.Value ? null : (object)RequireNew;
				// Names not listed here are passed to the base class.
				default: return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Detaches the change handler from each built composite and drops the cache, so the next
		/// property read builds a fresh instance from the current row. State held only in a dropped
		/// instance reaches the row only if Validate serialized it beforehand.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if (phone1 != null)
			{
				INotifyPropertyChanged ph1 = phone1;
				if (ph1 != null)
				{
					// A new delegate over the same method and target compares equal to the one
					// added earlier, so this removes that subscription without keeping the
					// original delegate.
					ph1.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				phone1 = null;
			}
			if (address != null)
			{
				INotifyPropertyChanged ad = address;
				if (ad != null)
				{
					ad.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				address = null;
			}
			if (phone2 != null)
			{
				INotifyPropertyChanged ph2 = phone2;
				if (ph2 != null)
				{
					ph2.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				phone2 = null;
			}
			if (phone3 != null)
			{
				INotifyPropertyChanged ph3 = phone3;
				if (ph3 != null)
				{
					ph3.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				phone3 = null;
			}
			if (phone4 != null)
			{
				INotifyPropertyChanged ph4 = phone4;
				if (ph4 != null)
				{
					ph4.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				phone4 = null;
			}
		}
		/// <summary>
		/// Writes each built composite into its row column through the row field before
		/// base.Validate runs, so base validation sees the composites' current values. Composites
		/// that were never read are skipped and their columns keep the loaded text.
		/// </summary>
		public override void Validate()
		{
			if (phone1 != null)
			{
				row["Phone1"] = Phone1.Serialize();
			}
			if (address != null)
			{
				row["Address"] = Address.Serialize();
			}
			if (phone2 != null)
			{
				row["Phone2"] = Phone2.Serialize();
			}
			if (phone3 != null)
			{
				row["Phone3"] = Phone3.Serialize();
			}
			if (phone4 != null)
			{
				row["Phone4"] = Phone4.Serialize();
			}
			base.Validate();
		}
		#endregion // #region Misc Methods
	}
}
