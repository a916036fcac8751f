/*
 * Wraps one row of a person view as an entity whose properties only read columns, and adds lookups
 * by name for null checks and values. Scalar getters pass a column name to GetRowValue. The
 * Address1 and Phone1 to Phone4 getters build composite objects from this entity and a column
 * prefix on first use, then keep them in protected fields. IsDBNullValue, IsComplete and
 * GetProperty dispatch on the same column-name strings, and GetProperty turns DBNull into null for
 * most scalars. ReloadProperties and Validate share the five cache fields: ReloadProperties
 * empties them so the next read rebuilds each object, and Validate serializes every filled one
 * into its column before base validation.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

// Name: ViewPerson
// Description: Contains a unified view for persons within cyviRixHub and cyviRix (complete apps).

namespace cyviRix.Prm.BusinessObject
{ 
	/// <summary>
	/// Read-only entity over the person view. The composite Address and Phone objects are created
	/// lazily and cached per instance until ReloadProperties clears them.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPersonBase : EntityObject<ViewPerson>, Neo.Core.IHasCustomType
	{
		#region Private Variables
		/// <summary>
		/// Cache for the Address1 composite. It stays null until Address1 is first read, goes back
		/// to null in ReloadProperties, and is written to the row by Validate only while it is
		/// non-null. It is protected, so a subclass that sets it directly changes what both of
		/// those methods see.
		/// </summary>
		protected Address address1 = null;
		/// <summary>
		/// The four phone caches have the same life cycle, and each one is created with its own
		/// prefix: phone1 with "Phone1", phone2 with "Phone2", and so on.
		/// </summary>
		protected Phone phone1 = null;
		protected Phone phone2 = null;
		protected Phone phone3 = null;
		protected Phone phone4 = null;
		#endregion Private Variables
		#region Constructor

		/// <summary>
		/// Row and context go straight to the base class. No composite is built here, so none
		/// exists until Address1 or a Phone property is read.
		/// </summary>
		public ViewPersonBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}
		#endregion Constructor
		#region Public Properties

		/// <summary>
		/// The column names passed to GetRowValue must match the strings used in IsDBNullValue,
		/// IsComplete and GetProperty exactly. Renaming one in a single place makes the lookups
		/// disagree with the getters.
		/// </summary>
		public virtual System.Guid PersonUid
		{
			// The false/true flags passed to GetRowValue match what IsComplete requires:
			// PersonUid, Inactive and LastName must be present, and only Inactive and LastName
			// pass true.
			get { return GetRowValue<System.Guid>("PersonUid", false); }
		}

		/// <summary>
		/// To tell whether Inactive holds DBNull, use IsDBNullValue("Inactive") or
		/// GetProperty("Inactive"). GetProperty returns null in that case instead of a bool.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
		}

		public virtual string Prefix
		{
			get { return GetRowValue<string>("Prefix", false); }
		}

		public virtual string FirstName
		{
			get { return GetRowValue<string>("FirstName", false); }
		}

		public virtual string MiddleName
		{
			get { return GetRowValue<string>("MiddleName", false); }
		}

		public virtual string LastName
		{
			get { return GetRowValue<string>("LastName", true); }
		}

		public virtual string Suffix
		{
			get { return GetRowValue<string>("Suffix", false); }
		}

		public virtual string AkaFirstName
		{
			get { return GetRowValue<string>("AkaFirstName", false); }
		}

		public virtual string AkaLastName
		{
			get { return GetRowValue<string>("AkaLastName", false); }
		}

		public virtual string SocialSecurityNumber
		{
			get { return GetRowValue<string>("SocialSecurityNumber", false); }
		}

		/// <summary>
		/// Birthdate and Deathdate are Neo.Core.NeoDate, not DateTime. GetProperty boxes the
		/// NeoDate, or returns null when the column holds DBNull.
		/// </summary>
		public virtual Neo.Core.NeoDate Birthdate
		{
			get { return GetRowValue<Neo.Core.NeoDate>("Birthdate", false); }
		}

		public virtual Neo.Core.NeoDate Deathdate
		{
			get { return GetRowValue<Neo.Core.NeoDate>("Deathdate", false); }
		}

		public virtual string DriverLicenseNumber
		{
			get { return GetRowValue<string>("DriverLicenseNumber", false); }
		}

		/// <summary>
		/// FullName and the formatted and aka names are read as their own columns. Nothing in this
		/// class builds them from FirstName, LastName or the other name parts.
		/// </summary>
		public virtual string FullName
		{
			get { return GetRowValue<string>("FullName", false); }
		}

		public virtual string FormattedInternalName
		{
			get { return GetRowValue<string>("FormattedInternalName", false); }
		}

		public virtual string FormattedPreferredName
		{
			get { return GetRowValue<string>("FormattedPreferredName", false); }
		}

		public virtual string AkaName
		{
			get { return GetRowValue<string>("AkaName", false); }
		}

		public virtual Address Address1
		{
			// Built on first access from the Address1 column group and reused afterwards; call
			// ReloadProperties to pick up row changes.
			get { if (address1 == null) address1 = new Address(this, "Address1"); return address1; }
		}

		/// <summary>
		/// The flat Address1_ columns are read from the row directly and never go through the
		/// cached Address1 object. After a row change they show the new values even before
		/// ReloadProperties is called.
		/// </summary>
		public virtual string Address1_Address1
		{
			get { return GetRowValue<string>("Address1_Address1", false); }
		}

		public virtual string Address1_Address2
		{
			get { return GetRowValue<string>("Address1_Address2", false); }
		}

		public virtual string Address1_City
		{
			get { return GetRowValue<string>("Address1_City", false); }
		}

		public virtual string Address1_State
		{
			get { return GetRowValue<string>("Address1_State", false); }
		}

		public virtual string Address1_Zip
		{
			get { return GetRowValue<string>("Address1_Zip", false); }
		}

		public virtual  Phone Phone1
		{
			// The same lazy caching applies to Phone1 through Phone4, each tied to its own column
			// prefix.
			get { if (phone1 == null) phone1 = new Phone(this, "Phone1"); return phone1; }
		}

		/// <summary>
		/// PhoneNumber1 and PhoneType1 are read from the row on their own, apart from the cached
		/// Phone1 object. The same holds for the number and type columns of phones 2 to 4.
		/// </summary>
		public virtual string PhoneNumber1
		{
			get { return GetRowValue<string>("PhoneNumber1", false); }
		}

		public virtual string PhoneType1
		{
			get { return GetRowValue<string>("PhoneType1", false); }
		}

		/// <summary>
		/// Only the first phone has a scrubbed column. IsDBNullValue and GetProperty treat it as a
		/// name of its own, not as part of Phone1.
		/// </summary>
		public virtual string PhoneNumberScrubbed
		{
			get { return GetRowValue<string>("PhoneNumberScrubbed", false); }
		}

		public virtual  Phone Phone2
		{
			get { if (phone2 == null) phone2 = new Phone(this, "Phone2"); return phone2; }
		}

		public virtual string PhoneNumber2
		{
			get { return GetRowValue<string>("PhoneNumber2", false); }
		}

		public virtual string PhoneType2
		{
			get { return GetRowValue<string>("PhoneType2", false); }
		}

		public virtual  Phone Phone3
		{
			get { if (phone3 == null) phone3 = new Phone(this, "Phone3"); return phone3; }
		}

		public virtual string PhoneNumber3
		{
			get { return GetRowValue<string>("PhoneNumber3", false); }
		}

		public virtual string PhoneType3
		{
			get { return GetRowValue<string>("PhoneType3", false); }
		}

		public virtual  Phone Phone4
		{
			get { if (phone4 == null) phone4 = new Phone(this, "Phone4"); return phone4; }
		}

		public virtual string PhoneNumber4
		{
			get { return GetRowValue<string>("PhoneNumber4", false); }
		}

		public virtual string PhoneType4
		{
			get { return GetRowValue<string>("PhoneType4", false); }
		}

		public virtual string Email1
		{
			get { return GetRowValue<string>("Email1", false); }
		}

		public virtual string Email2
		{
			get { return GetRowValue<string>("Email2", false); }
		}

		public virtual string EmailDirect
		{
			get { return GetRowValue<string>("EmailDirect", false); }
		}

		public virtual string PreferredContactMethod
		{
			get { return GetRowValue<string>("PreferredContactMethod", false); }
		}

		/// <summary>
		/// This getter returns a plain bool. What it gives for a DBNull column depends on
		/// GetRowValue, so use Email1MessagingAllowedNull or GetProperty when a missing consent
		/// must be told apart from false.
		/// </summary>
		public virtual bool Email1MessagingAllowed
		{
			get { return GetRowValue<bool>("Email1MessagingAllowed", false); }
		}

		public virtual bool? Email1MessagingAllowedNull
		{
			// The nullable form checks DBNull under the table read lock and only then reads the
			// bool, so a null consent comes back as null rather than as a default value. The same
			// pattern is used for the other five MessagingAllowed flags.
			get { return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate() { object v = Row["Email1MessagingAllowed"]; return v == DBNull.Value ? (bool?)null : Email1MessagingAllowed; });}
		}

		public virtual bool Email2MessagingAllowed
		{
			get { return GetRowValue<bool>("Email2MessagingAllowed", false); }
		}

		public virtual bool? Email2MessagingAllowedNull
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate() { object v = Row["Email2MessagingAllowed"]; return v == DBNull.Value ? (bool?)null : Email2MessagingAllowed; });}
		}

		public virtual bool Phone1MessagingAllowed
		{
			get { return GetRowValue<bool>("Phone1MessagingAllowed", false); }
		}

		public virtual bool? Phone1MessagingAllowedNull
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate() { object v = Row["Phone1MessagingAllowed"]; return v == DBNull.Value ? (bool?)null : Phone1MessagingAllowed; });}
		}

		public virtual bool Phone2MessagingAllowed
		{
			get { return GetRowValue<bool>("Phone2MessagingAllowed", false); }
		}

		public virtual bool? Phone2MessagingAllowedNull
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate() { object v = Row["Phone2MessagingAllowed"]; return v == DBNull.Value ? (bool?)null : Phone2MessagingAllowed; });}
		}

		public virtual bool Phone3MessagingAllowed
		{
			get { return GetRowValue<bool>("Phone3MessagingAllowed", false); }
		}

		public virtual bool? Phone3MessagingAllowedNull
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate() { object v = Row["Phone3MessagingAllowed"]; return v == DBNull.Value ? (bool?)null : Phone3MessagingAllowed; });}
		}

		public virtual bool Phone4MessagingAllowed
		{
			get { return GetRowValue<bool>("Phone4MessagingAllowed", false); }
		}

		public virtual bool? Phone4MessagingAllowedNull
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate() { object v = Row["Phone4MessagingAllowed"]; return v == DBNull.Value ? (bool?)null : Phone4MessagingAllowed; });}
		}

		/// <summary>
		/// GenderUid has no nullable form. Call IsDBNullValue("GenderUid") before reading it when
		/// the column may hold DBNull.
		/// </summary>
		public virtual System.Guid GenderUid
		{
			get { return GetRowValue<System.Guid>("GenderUid", false); }
		}

		/// <summary>
		/// The switch matches names exactly and is case-sensitive. For example, with DBNull in the
		/// Email1 column, IsDBNullValue("Email1") returns true, while IsDBNullValue("email1") falls
		/// to the default and returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The whole lookup runs under the table read lock so the row is not changed while it
			// is being checked.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate() { switch (propName)
			{
				// A property added to this class needs its own case here. Without one, the default
				// reports it as not null whatever the row holds.
				case "PersonUid":
					return Row["PersonUid"] == DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value;
				case "Prefix":
					return Row["Prefix"] == DBNull.Value;
				case "FirstName":
					return Row["FirstName"] == DBNull.Value;
				case "MiddleName":
					return Row["MiddleName"] == DBNull.Value;
				case "LastName":
					return Row["LastName"] == DBNull.Value;
				case "Suffix":
					return Row["Suffix"] == DBNull.Value;
				case "AkaFirstName":
					return Row["AkaFirstName"] == DBNull.Value;
				case "AkaLastName":
					return Row["AkaLastName"] == DBNull.Value;
				case "SocialSecurityNumber":
					return Row["SocialSecurityNumber"] == DBNull.Value;
				case "Birthdate":
					return Row["Birthdate"] == DBNull.Value;
				case "Deathdate":
					return Row["Deathdate"] == DBNull.Value;
				case "DriverLicenseNumber":
					return Row["DriverLicenseNumber"] == DBNull.Value;
				case "FullName":
					return Row["FullName"] == DBNull.Value;
				case "FormattedInternalName":
					return Row["FormattedInternalName"] == DBNull.Value;
				case "FormattedPreferredName":
					return Row["FormattedPreferredName"] == DBNull.Value;
				case "AkaName":
					return Row["AkaName"] == DBNull.Value;
				case "Address1":
					// Composite Address and Phone properties are never reported as null; their
					// parts are checked one by one instead.
					return false;
				case "Address1_Address1":
					return Row["Address1_Address1"] == DBNull.Value;
				case "Address1_Address2":
					return Row["Address1_Address2"] == DBNull.Value;
				case "Address1_City":
					return Row["Address1_City"] == DBNull.Value;
				case "Address1_State":
					return Row["Address1_State"] == DBNull.Value;
				case "Address1_Zip":
					return Row["Address1_Zip"] == DBNull.Value;
				case "Phone1":
					return false;
				case "PhoneNumber1":
					return Row["PhoneNumber1"] == DBNull.Value;
				case "PhoneType1":
					return Row["PhoneType1"] == DBNull.Value;
				case "PhoneNumberScrubbed":
					return Row["PhoneNumberScrubbed"] == DBNull.Value;
				case "Phone2":
					return false;
				case "PhoneNumber2":
					return Row["PhoneNumber2"] == DBNull.Value;
				case "PhoneType2":
					return Row["PhoneType2"] == DBNull.Value;
				case "Phone3":
					return false;
				case "PhoneNumber3":
					return Row["PhoneNumber3"] == DBNull.Value;
				case "PhoneType3":
					return Row["PhoneType3"] == DBNull.Value;
				case "Phone4":
					return false;
				case "PhoneNumber4":
					return Row["PhoneNumber4"] == DBNull.Value;
				case "PhoneType4":
					return Row["PhoneType4"] == DBNull.Value;
				case "Email1":
					return Row["Email1"] == DBNull.Value;
				case "Email2":
					return Row["Email2"] == DBNull.Value;
				case "EmailDirect":
					return Row["EmailDirect"] == DBNull.Value;
				case "PreferredContactMethod":
					return Row["PreferredContactMethod"] == DBNull.Value;
				case "Email1MessagingAllowed":
					return Row["Email1MessagingAllowed"] == DBNull.Value;
				case "Email2MessagingAllowed":
					return Row["Email2MessagingAllowed"] == DBNull.Value;
				case "Phone1MessagingAllowed":
					return Row["Phone1MessagingAllowed"] == DBNull.Value;
				case "Phone2MessagingAllowed":
					return Row["Phone2MessagingAllowed"] == DBNull.Value;
				case "Phone3MessagingAllowed":
					return Row["Phone3MessagingAllowed"] == DBNull.Value;
				case "Phone4MessagingAllowed":
					return Row["Phone4MessagingAllowed"] == DBNull.Value;
				case "GenderUid":
					return Row["GenderUid"] == DBNull.Value;
				default:
					// Unknown names are reported as not null rather than raising an error.
					return false;
			} });
		}

		/// <summary>
		/// Only PersonUid, Inactive and LastName decide completeness. A row with those three set
		/// but with null FirstName, Email1 and GenderUid still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Reads the row directly without taking the lock; any one of the three columns
				// being null makes the object incomplete.
				return this.Row["PersonUid"] != DBNull.Value && this.Row["Inactive"] != DBNull.Value && this.Row["LastName"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Dispatches on the property name. GetProperty("Birthdate") returns null when the column
		/// holds DBNull and a boxed NeoDate otherwise. GetProperty("Phone2") returns the cached
		/// Phone object, building it on first use. A name with no case here goes to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// PersonUid and GenderUid are returned without a DBNull check, so a null in either
				// goes straight to GetRowValue.
				case "PersonUid":
					return this.PersonUid;
				case "Inactive":
					// Every other scalar returns null for DBNull, so callers get null instead of a
					// type default such as false.
					if (Row["Inactive"] == DBNull.Value)
						return null;
					return this.Inactive;
				case "Prefix":
					if (Row["Prefix"] == DBNull.Value)
						return null;
					return this.Prefix;
				case "FirstName":
					if (Row["FirstName"] == DBNull.Value)
						return null;
					return this.FirstName;
				case "MiddleName":
					if (Row["MiddleName"] == DBNull.Value)
						return null;
					return this.MiddleName;
				case "LastName":
					if (Row["LastName"] == DBNull.Value)
						return null;
					return this.LastName;
				case "Suffix":
					if (Row["Suffix"] == DBNull.Value)
						return null;
					return this.Suffix;
				case "AkaFirstName":
					if (Row["AkaFirstName"] == DBNull.Value)
						return null;
					return this.AkaFirstName;
				case "AkaLastName":
					if (Row["AkaLastName"] == DBNull.Value)
						return null;
					return this.AkaLastName;
				case "SocialSecurityNumber":
					if (Row["SocialSecurityNumber"] == DBNull.Value)
						return null;
					return this.SocialSecurityNumber;
				case "Birthdate":
					if (Row["Birthdate"] == DBNull.Value)
						return null;
					return this.Birthdate;
				case "Deathdate":
					if (Row["Deathdate"] == DBNull.Value)
						return null;
					return this.Deathdate;
				case "DriverLicenseNumber":
					if (Row["DriverLicenseNumber"] == DBNull.Value)
						return null;
					return this.DriverLicenseNumber;
				case "FullName":
					if (Row["FullName"] == DBNull.Value)
						return null;
					return this.FullName;
				case "FormattedInternalName":
					if (Row["FormattedInternalName"] == DBNull.Value)
						return null;
					return this.FormattedInternalName;
				case "FormattedPreferredName":
					if (Row["FormattedPreferredName"] == DBNull.Value)
						return null;
					return this.FormattedPreferredName;
				case "AkaName":
					if (Row["AkaName"] == DBNull.Value)
						return null;
					return this.AkaName;
				// The composite cases have no DBNull check and go through the lazy getters. With
				// this class's getters, GetProperty("Address1") returns the cached object rather
				// than null, even when every Address1_ column is null.
				case "Address1":
					return this.Address1;
				case "Address1_Address1":
					if (Row["Address1_Address1"] == DBNull.Value)
						return null;
					return this.Address1_Address1;
				case "Address1_Address2":
					if (Row["Address1_Address2"] == DBNull.Value)
						return null;
					return this.Address1_Address2;
				case "Address1_City":
					if (Row["Address1_City"] == DBNull.Value)
						return null;
					return this.Address1_City;
				case "Address1_State":
					if (Row["Address1_State"] == DBNull.Value)
						return null;
					return this.Address1_State;
				case "Address1_Zip":
					if (Row["Address1_Zip"] == DBNull.Value)
						return null;
					return this.Address1_Zip;
				case "Phone1":
					return this.Phone1;
				case "PhoneNumber1":
					if (Row["PhoneNumber1"] == DBNull.Value)
						return null;
					return this.PhoneNumber1;
				case "PhoneType1":
					if (Row["PhoneType1"] == DBNull.Value)
						return null;
					return this.PhoneType1;
				case "PhoneNumberScrubbed":
					if (Row["PhoneNumberScrubbed"] == DBNull.Value)
						return null;
					return this.PhoneNumberScrubbed;
				case "Phone2":
					return this.Phone2;
				case "PhoneNumber2":
					if (Row["PhoneNumber2"] == DBNull.Value)
						return null;
					return this.PhoneNumber2;
				case "PhoneType2":
					if (Row["PhoneType2"] == DBNull.Value)
						return null;
					return this.PhoneType2;
				case "Phone3":
					return this.Phone3;
				case "PhoneNumber3":
					if (Row["PhoneNumber3"] == DBNull.Value)
						return null;
					return this.PhoneNumber3;
				case "PhoneType3":
					if (Row["PhoneType3"] == DBNull.Value)
						return null;
					return this.PhoneType3;
				case "Phone4":
					return this.Phone4;
				case "PhoneNumber4":
					if (Row["PhoneNumber4"] == DBNull.Value)
						return null;
					return this.PhoneNumber4;
				case "PhoneType4":
					if (Row["PhoneType4"] == DBNull.Value)
						return null;
					return this.PhoneType4;
				case "Email1":
					if (Row["Email1"] == DBNull.Value)
						return null;
					return this.Email1;
				case "Email2":
					if (Row["Email2"] == DBNull.Value)
						return null;
					return this.Email2;
				case "EmailDirect":
					if (Row["EmailDirect"] == DBNull.Value)
						return null;
					return this.EmailDirect;
				case "PreferredContactMethod":
					if (Row["PreferredContactMethod"] == DBNull.Value)
						return null;
					return this.PreferredContactMethod;
				case "Email1MessagingAllowed":
					if (Row["Email1MessagingAllowed"] == DBNull.Value)
						return null;
					return this.Email1MessagingAllowed;
				case "Email2MessagingAllowed":
					if (Row["Email2MessagingAllowed"] == DBNull.Value)
						return null;
					return this.Email2MessagingAllowed;
				case "Phone1MessagingAllowed":
					if (Row["Phone1MessagingAllowed"] == DBNull.Value)
						return null;
					return this.Phone1MessagingAllowed;
				case "Phone2MessagingAllowed":
					if (Row["Phone2MessagingAllowed"] == DBNull.Value)
						return null;
					return this.Phone2MessagingAllowed;
				case "Phone3MessagingAllowed":
					if (Row["Phone3MessagingAllowed"] == DBNull.Value)
						return null;
					return this.Phone3MessagingAllowed;
				case "Phone4MessagingAllowed":
					if (Row["Phone4MessagingAllowed"] == DBNull.Value)
						return null;
					return this.Phone4MessagingAllowed;
				case "GenderUid":
					return this.GenderUid;
				default:
					// Names not listed here are passed to the base class.
					return base.GetProperty(propName);
			}

		}

		/// <summary>
		/// Call this to reload the composite types with updated properties from the underlying row.
		/// </summary>
		public virtual void ReloadProperties()
		{
			// address1
			if (this.address1 != null)
			{
				// Unhooks the change handler before dropping the cached object, so the discarded
				// object no longer raises events on this entity. The next access rebuilds it from
				// the row.
				INotifyPropertyChanged npc = this.address1 as INotifyPropertyChanged;
				// The as-cast yields null when the composite does not implement
				// INotifyPropertyChanged, and then no unsubscribe is tried. The new delegate still
				// removes a matching handler, because delegates compare equal by target and
				// method. Removing a handler that was never added does nothing.
				if (npc != null)
					npc.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				// Clearing the field is what makes the next Address1 read build a fresh object
				// from the row. Validate skips null caches, so if it runs after this and before
				// any read, it writes nothing to the Address1 column.
				this.address1 = null;
			}
			// phone1
			if (this.phone1 != null)
			{
				// Each phone block touches only its own field, so the order of the five blocks
				// does not affect the result.
				INotifyPropertyChanged npc = this.phone1 as INotifyPropertyChanged;
				if (npc != null)
					npc.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				this.phone1 = null;
			}
			// phone2
			if (this.phone2 != null)
			{
				INotifyPropertyChanged npc = this.phone2 as INotifyPropertyChanged;
				if (npc != null)
					npc.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				this.phone2 = null;
			}
			// phone3
			if (this.phone3 != null)
			{
				INotifyPropertyChanged npc = this.phone3 as INotifyPropertyChanged;
				if (npc != null)
					npc.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				this.phone3 = null;
			}
			// phone4
			if (this.phone4 != null)
			{
				INotifyPropertyChanged npc = this.phone4 as INotifyPropertyChanged;
				if (npc != null)
					npc.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				// Once this runs, all five caches are null. A GetProperty call on any composite
				// name, or a read of its getter, then builds a new object.
				this.phone4 = null;
			}
		}

		/// <summary>
		/// Writes each cached composite back into its row column before base validation; composites
		/// that were never loaded leave their columns untouched.
		/// </summary>
		public override void Validate()
		{
			// address1
			if (this.address1 != null)
				row["Address1"] = this.address1.Serialize();
			// phone1
			if (this.phone1 != null)
				row["Phone1"] = this.phone1.Serialize();
			// phone2
			if (this.phone2 != null)
				row["Phone2"] = this.phone2.Serialize();
			// phone3
			if (this.phone3 != null)
				row["Phone3"] = this.phone3.Serialize();
			// phone4
			if (this.phone4 != null)
				row["Phone4"] = this.phone4.Serialize();
			// Base validation runs last so it sees the serialized composite values.
			base.Validate();		
		}
		#endregion
	}
}
