/*
 * Gives typed, read-only access to one pharmacy row held in a DataRow owned by an ObjectContext.
 * Scalar properties read columns through GetRowValue, and the Address and three Phone properties
 * wrap columns in objects created on first use. IsDBNullValue and GetProperty look up values by
 * property name and turn DBNull into null or true. The wrapper objects are cached in protected
 * fields: Validate serializes them back into their columns before base validation, and
 * ReloadProperties detaches and drops them so the next access builds new ones.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
	/* These classes contain code logic in order to typesafe access to
	 * SPAN.VIEWPHARMACY data.
	 * */

	/// <summary>
	/// Typesafe base class providing typesafe access to SPAN.VIEWPHARMACY table
	/// but can also be used to access load SPAN.VIEWPHARMACY stored procedures.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPharmacyBase : EntityObject<ViewPharmacy>, IHasCustomType
	{
		/// <summary>
		/// Relation to PatientPharmacy rows, built once in the constructor and returned as is by
		/// PatientPharmacyPharmacy.
		/// </summary>
		readonly PatientPharmacyRelation _PatientPharmacyPharmacy;
		
		public ViewPharmacyBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			if (this.IsCreated); // make sure to fetch column attributes...

			// Update and delete rules are both Rule.None. The name "PatientPharmacyPharmacy" must
			// match in this call, in AddRelation and in the entity map's relation info.
			_PatientPharmacyPharmacy = new PatientPharmacyRelation(this, "PatientPharmacyPharmacy", Rule.None, Rule.None);
			// Registers the relation with the base so the framework can resolve it, using the
			// relation info that the entity map keeps under the same name.
			this.AddRelation<PatientPharmacy>("PatientPharmacyPharmacy", base.EntityMap.GetRelationInfo("PatientPharmacyPharmacy"), _PatientPharmacyPharmacy);
		}

		public virtual Guid PharmacyUid
		{
			// The typed value is cast straight to Guid. GetProperty also returns this getter's
			// result with no DBNull check first.
			get { return (Guid) GetRowValue<System.Guid>("PharmacyUid", false); }
		}

		public virtual string Name
		{
			get { return (string) GetRowValue<System.String>("Name", true); }
		}

		public virtual Guid PharmacyClearinghouseUid
		{
			get { return (Guid) GetRowValue<System.Guid>("PharmacyClearinghouseUid", false); }
		}

		public virtual string PharmacyClearinghouseName
		{
			get { return (string) GetRowValue<System.String>("PharmacyClearinghouseName", false); }
		}

		protected Address address;
		/// <summary>
		/// Created on first access and cached in the field. The same instance is returned until
		/// ReloadProperties clears it, and Validate writes its serialized form to the "Address"
		/// column only while it is cached.
		/// </summary>
		public virtual Address Address
		{
			get
			{
				if (address == null)
				   address = new Address(this, "Address");

				return address;
			}
		}

		public virtual string Address1
		{
			get { return (string) GetRowValue<System.String>("Address1", false); }
		}

		public virtual string Address2
		{
			get { return (string) GetRowValue<System.String>("Address2", false); }
		}

		public virtual string City
		{
			get { return (string) GetRowValue<System.String>("City", false); }
		}

		public virtual string State
		{
			get { return (string) GetRowValue<System.String>("State", false); }
		}

		public virtual string Zip
		{
			get { return (string) GetRowValue<System.String>("Zip", false); }
		}

		public virtual string Country
		{
			get { return (string) GetRowValue<System.String>("Country", false); }
		}

		public virtual string StreetAddress
		{
			get { return (string) GetRowValue<System.String>("StreetAddress", false); }
		}

		protected Phone phone1;
		/// <summary>
		/// Lazily built wrapper over the "Phone1" column. Phone2 and Phone3 follow the same cache,
		/// reload and serialize pattern.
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

		public virtual string PhoneNumber1
		{
			get { return (string) GetRowValue<System.String>("PhoneNumber1", false); }
		}

		public virtual string PhoneTypeName1
		{
			get { return (string) GetRowValue<System.String>("PhoneTypeName1", false); }
		}

		public virtual string PhoneNumberScrubbed
		{
			get { return (string) GetRowValue<System.String>("PhoneNumberScrubbed", false); }
		}

		/// <summary>
		/// Inactive is one of the three columns that IsComplete requires to be non-DBNull, along
		/// with PharmacyUid and Name.
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get { return (System.Boolean) GetRowValue<System.Boolean>("Inactive", true); }
		}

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

		public virtual string PhoneNumber2
		{
			get { return (string) GetRowValue<System.String>("PhoneNumber2", false); }
		}

		public virtual string PhoneTypeName2
		{
			get { return (string) GetRowValue<System.String>("PhoneTypeName2", false); }
		}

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

		public virtual string PhoneNumber3
		{
			get { return (string) GetRowValue<System.String>("PhoneNumber3", false); }
		}

		public virtual string PhoneTypeName3
		{
			get { return (string) GetRowValue<System.String>("PhoneTypeName3", false); }
		}

		public virtual string PartnerAccount
		{
			get { return (string) GetRowValue<System.String>("PartnerAccount", false); }
		}

		public virtual System.Boolean IsFaxOnly
		{
			get { return (System.Boolean) GetRowValue<System.Boolean>("IsFaxOnly", false); }
		}
		/// <summary>
		/// Nullable view of IsFaxOnly. Under the context's read lock for this table it checks the
		/// raw column: DBNull gives null, any other value gives the typed IsFaxOnly result.
		/// </summary>
		public virtual System.Boolean? IsFaxOnlyNull
		{
			get
			{
				return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = base.Row["IsFaxOnly"];
					// The cast on null gives both branches the type bool?, so a stored false comes
					// back as false, not null.
					return v == DBNull.Value ? (System.Boolean?)null : this.IsFaxOnly;
				});
			}
		}


		public virtual string CrossStreet
		{
			get { return (string) GetRowValue<System.String>("CrossStreet", false); }
		}

		public virtual string ServiceLevelCode
		{
			get { return (string) GetRowValue<System.String>("ServiceLevelCode", false); }
		}

		public virtual System.Boolean MailOrderEnabled
		{
			get { return (System.Boolean) GetRowValue<System.Boolean>("MailOrderEnabled", false); }
		}
		/// <summary>
		/// Same pattern as IsFaxOnlyNull: null when the MailOrderEnabled column holds DBNull,
		/// otherwise the typed value, read under the table's read lock.
		/// </summary>
		public virtual System.Boolean? MailOrderEnabledNull
		{
			get
			{
				return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = base.Row["MailOrderEnabled"];
					return v == DBNull.Value ? (System.Boolean?)null : this.MailOrderEnabled;
				});
			}
		}


		public virtual string SpecialtyIDCode
		{
			get { return (string) GetRowValue<System.String>("SpecialtyIDCode", false); }
		}

		public virtual string Version
		{
			get { return (string) GetRowValue<System.String>("Version", false); }
		}

		public virtual string PharmacyID
		{
			get { return (string) GetRowValue<System.String>("PharmacyID", false); }
		}

		public PatientPharmacyRelation PatientPharmacyPharmacy
		{
			get { return _PatientPharmacyPharmacy; }
		}


		/// <summary>
		/// Answers by property name under the table's read lock by comparing the raw column to
		/// DBNull. Address and Phone1 to Phone3 always report false, because they are wrapper
		/// objects, not nullable columns. Unknown names also give false rather than going to the
		/// base. For example, "City" gives true only when the City column holds DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "PharmacyUid": return base.Row["PharmacyUid"] == DBNull.Value;
					case "Name": return base.Row["Name"] == DBNull.Value;
					case "PharmacyClearinghouseUid": return base.Row["PharmacyClearinghouseUid"] == DBNull.Value;
					case "PharmacyClearinghouseName": return base.Row["PharmacyClearinghouseName"] == DBNull.Value;
					case "Address": return false;
					case "Address1": return base.Row["Address1"] == DBNull.Value;
					case "Address2": return base.Row["Address2"] == DBNull.Value;
					case "City": return base.Row["City"] == DBNull.Value;
					case "State": return base.Row["State"] == DBNull.Value;
					case "Zip": return base.Row["Zip"] == DBNull.Value;
					case "Country": return base.Row["Country"] == DBNull.Value;
					case "StreetAddress": return base.Row["StreetAddress"] == DBNull.Value;
					case "Phone1": return false;
					case "PhoneNumber1": return base.Row["PhoneNumber1"] == DBNull.Value;
					case "PhoneTypeName1": return base.Row["PhoneTypeName1"] == DBNull.Value;
					case "PhoneNumberScrubbed": return base.Row["PhoneNumberScrubbed"] == DBNull.Value;
					case "Inactive": return base.Row["Inactive"] == DBNull.Value;
					case "Phone2": return false;
					case "PhoneNumber2": return base.Row["PhoneNumber2"] == DBNull.Value;
					case "PhoneTypeName2": return base.Row["PhoneTypeName2"] == DBNull.Value;
					case "Phone3": return false;
					case "PhoneNumber3": return base.Row["PhoneNumber3"] == DBNull.Value;
					case "PhoneTypeName3": return base.Row["PhoneTypeName3"] == DBNull.Value;
					case "PartnerAccount": return base.Row["PartnerAccount"] == DBNull.Value;
					case "IsFaxOnly": return base.Row["IsFaxOnly"] == DBNull.Value;
					case "CrossStreet": return base.Row["CrossStreet"] == DBNull.Value;
					case "ServiceLevelCode": return base.Row["ServiceLevelCode"] == DBNull.Value;
					case "MailOrderEnabled": return base.Row["MailOrderEnabled"] == DBNull.Value;
					case "SpecialtyIDCode": return base.Row["SpecialtyIDCode"] == DBNull.Value;
					case "Version": return base.Row["Version"] == DBNull.Value;
					case "PharmacyID": return base.Row["PharmacyID"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// True only when PharmacyUid, Name and Inactive all hold values. Every other column may be
		/// DBNull and still count as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return base.Row["PharmacyUid"] != DBNull.Value
				 && base.Row["Name"] != DBNull.Value
				 && base.Row["Inactive"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Returns a boxed value by property name. Nullable columns are checked for DBNull first
		/// and give null instead of calling the typed getter; for example, "Inactive" gives null
		/// for DBNull and otherwise a boxed bool. The two Guid properties skip this check. Wrapper
		/// names return the lazily created object, and names not listed here fall through to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PharmacyUid": return this.PharmacyUid;
				case "Name": return base.Row["Name"] == DBNull.Value ? null : (object)this.Name;
				case "PharmacyClearinghouseUid": return this.PharmacyClearinghouseUid;
				case "PharmacyClearinghouseName": return base.Row["PharmacyClearinghouseName"] == DBNull.Value ? null : (object)this.PharmacyClearinghouseName;
				case "Address": return this.Address;
				case "Address1": return base.Row["Address1"] == DBNull.Value ? null : (object)this.Address1;
				case "Address2": return base.Row["Address2"] == DBNull.Value ? null : (object)this.Address2;
				case "City": return base.Row["City"] == DBNull.Value ? null : (object)this.City;
				case "State": return base.Row["State"] == DBNull.Value ? null : (object)this.State;
				case "Zip": return base.Row["Zip"] == DBNull.Value ? null : (object)this.Zip;
				case "Country": return base.Row["Country"] == DBNull.Value ? null : (object)this.Country;
				case "StreetAddress": return base.Row["StreetAddress"] == DBNull.Value ? null : (object)this.StreetAddress;
				case "Phone1": return this.Phone1;
				case "PhoneNumber1": return base.Row["PhoneNumber1"] == DBNull.Value ? null : (object)this.PhoneNumber1;
				case "PhoneTypeName1": return base.Row["PhoneTypeName1"] == DBNull.Value ? null : (object)this.PhoneTypeName1;
				case "PhoneNumberScrubbed": return base.Row["PhoneNumberScrubbed"] == DBNull.Value ? null : (object)this.PhoneNumberScrubbed;
				case "Inactive": return base.Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
				case "Phone2": return this.Phone2;
				case "PhoneNumber2": return base.Row["PhoneNumber2"] == DBNull.Value ? null : (object)this.PhoneNumber2;
				case "PhoneTypeName2": return base.Row["PhoneTypeName2"] == DBNull.Value ? null : (object)this.PhoneTypeName2;
				case "Phone3": return this.Phone3;
				case "PhoneNumber3": return base.Row["PhoneNumber3"] == DBNull.Value ? null : (object)this.PhoneNumber3;
				case "PhoneTypeName3": return base.Row["PhoneTypeName3"] == DBNull.Value ? null : (object)this.PhoneTypeName3;
				case "PartnerAccount": return base.Row["PartnerAccount"] == DBNull.Value ? null : (object)this.PartnerAccount;
				case "IsFaxOnly": return base.Row["IsFaxOnly"] == DBNull.Value ? null : (object)this.IsFaxOnly;
				case "CrossStreet": return base.Row["CrossStreet"] == DBNull.Value ? null : (object)this.CrossStreet;
				case "ServiceLevelCode": return base.Row["ServiceLevelCode"] == DBNull.Value ? null : (object)this.ServiceLevelCode;
				case "MailOrderEnabled": return base.Row["MailOrderEnabled"] == DBNull.Value ? null : (object)this.MailOrderEnabled;
				case "SpecialtyIDCode": return base.Row["SpecialtyIDCode"] == DBNull.Value ? null : (object)this.SpecialtyIDCode;
				case "Version": return base.Row["Version"] == DBNull.Value ? null : (object)this.Version;
				case "PharmacyID": return base.Row["PharmacyID"] == DBNull.Value ? null : (object)this.PharmacyID;
			}
			return base.GetProperty(propName);
		}


		/// <summary>
		/// Removes base.CustomTypePropertyChanged from each cached wrapper's PropertyChanged event
		/// and clears the field. The next getter call then builds a new wrapper from the current
		/// row. Wrappers that were never created are skipped.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if (address != null) { (address as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(base.CustomTypePropertyChanged); address = null; }
			if (phone1 != null) { (phone1 as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(base.CustomTypePropertyChanged); phone1 = null; }
			if (phone2 != null) { (phone2 as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(base.CustomTypePropertyChanged); phone2 = null; }
			if (phone3 != null) { (phone3 as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(base.CustomTypePropertyChanged); phone3 = null; }
		}

		/// <summary>
		/// Copies each cached wrapper's serialized form into its column before base.Validate runs,
		/// so the base sees the current values. Columns whose wrapper was never accessed keep what
		/// the row already holds.
		/// </summary>
		public override void Validate()
		{
			if (address != null) row["Address"] = address.Serialize();
			if (phone1 != null) row["Phone1"] = phone1.Serialize();
			if (phone2 != null) row["Phone2"] = phone2.Serialize();
			if (phone3 != null) row["Phone3"] = phone3.Serialize();
			base.Validate();
		}
	}
}
