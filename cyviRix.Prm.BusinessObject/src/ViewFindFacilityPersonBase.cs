/*
 * Exposes one row of the person lookup view as a read-only entity, and each typed getter reads its
 * column from the underlying DataRow. The Phone1–Phone4 and Address1Xml properties hand out
 * wrapper objects that are built on first access, keyed by their column name, and cached in
 * protected fields. Validate writes any cached wrapper back into its row column before running
 * base validation, so edits made through a wrapper reach the row only then. ReloadProperties
 * detaches and discards the cached wrappers, so the next access rebuilds them from the row.
 * IsDBNullValue, IsComplete and GetProperty all answer by checking the same row columns for
 * DBNull.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated-style base for ViewFindFacilityPerson: every scalar property reads straight from
	/// the row, and only the five wrapper properties hold state of their own.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewFindFacilityPersonBase : Neo.Framework.EntityObject<ViewFindFacilityPerson>, IHasCustomType
	{
		/// <summary>
		/// Wrapper caches, null until first read through the matching property and reset to null
		/// again by ReloadProperties.
		/// </summary>
		protected Phone phone1;
		protected Phone phone2;
		protected Phone phone3;
		protected Phone phone4;
		protected Address address1Xml;

		public ViewFindFacilityPersonBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// The value is discarded; only the act of reading IsCreated during construction takes
			// place here.
			object o = IsCreated;
		}
		public virtual System.Guid PersonUid
		{
			get
			{
				// The second argument to GetRowValue is true only for Inactive, LastName,
				// FacilityPortalWebAccess and IsProvider, and false for every other column,
				// PersonUid included.
				return this.GetRowValue<System.Guid>("PersonUid", false);
			}
		}
		public virtual bool Inactive
		{
			get
			{
				return this.GetRowValue<bool>("Inactive", true);
			}
		}
		public virtual string FirstName
		{
			get
			{
				return this.GetRowValue<string>("FirstName", false);
			}
		}
		public virtual string MiddleName
		{
			get
			{
				return this.GetRowValue<string>("MiddleName", false);
			}
		}
		public virtual string LastName
		{
			get
			{
				return this.GetRowValue<string>("LastName", true);
			}
		}
		public virtual string FullName
		{
			get
			{
				return this.GetRowValue<string>("FullName", false);
			}
		}
		public virtual string AkaName
		{
			get
			{
				return this.GetRowValue<string>("AkaName", false);
			}
		}
		public virtual Neo.Core.NeoDate Birthdate
		{
			get
			{
				return this.GetRowValue<Neo.Core.NeoDate>("Birthdate", false);
			}
		}
		public virtual string AkaFirstName
		{
			get
			{
				return this.GetRowValue<string>("AkaFirstName", false);
			}
		}
		public virtual string AkaLastName
		{
			get
			{
				return this.GetRowValue<string>("AkaLastName", false);
			}
		}
		public virtual string SocialSecurityNumber
		{
			get
			{
				return this.GetRowValue<string>("SocialSecurityNumber", false);
			}
		}
		public virtual Phone Phone1
		{
			get
			{
				// Created once per entity from this entity and the column name "Phone1", then
				// reused. Because it is cached, Validate sees the same instance that callers
				// edited.
				if (this.phone1 == null) { this.phone1 = new Phone(this, "Phone1"); }
				return this.phone1;
			}
		}
		public virtual string PhoneNumber
		{
			get
			{
				// A flat string column read on its own; it does not pass through the Phone1
				// wrapper.
				return this.GetRowValue<string>("PhoneNumber", false);
			}
		}
		public virtual string PhoneTypeName
		{
			get
			{
				return this.GetRowValue<string>("PhoneTypeName", false);
			}
		}
		public virtual Phone Phone2
		{
			get
			{
				if (this.phone2 == null) { this.phone2 = new Phone(this, "Phone2"); }
				return this.phone2;
			}
		}
		public virtual string PhoneNumber2
		{
			get
			{
				return this.GetRowValue<string>("PhoneNumber2", false);
			}
		}
		public virtual string PhoneTypeName2
		{
			get
			{
				return this.GetRowValue<string>("PhoneTypeName2", false);
			}
		}
		public virtual Phone Phone3
		{
			get
			{
				if (this.phone3 == null) { this.phone3 = new Phone(this, "Phone3"); }
				return this.phone3;
			}
		}
		public virtual string PhoneNumber3
		{
			get
			{
				return this.GetRowValue<string>("PhoneNumber3", false);
			}
		}
		public virtual string PhoneTypeName3
		{
			get
			{
				return this.GetRowValue<string>("PhoneTypeName3", false);
			}
		}
		public virtual Phone Phone4
		{
			get
			{
				if (this.phone4 == null) { this.phone4 = new Phone(this, "Phone4"); }
				return this.phone4;
			}
		}
		public virtual string PhoneNumber4
		{
			get
			{
				return this.GetRowValue<string>("PhoneNumber4", false);
			}
		}
		public virtual string PhoneTypeName4
		{
			get
			{
				return this.GetRowValue<string>("PhoneTypeName4", false);
			}
		}
		public virtual Address Address1Xml
		{
			get
			{
				// Same lazy pattern as the phone wrappers, bound to the "Address1Xml" column.
				if (this.address1Xml == null) { this.address1Xml = new Address(this, "Address1Xml"); }
				return this.address1Xml;
			}
		}
		public virtual string Address1
		{
			get
			{
				return this.GetRowValue<string>("Address1", false);
			}
		}
		public virtual string Address2
		{
			get
			{
				return this.GetRowValue<string>("Address2", false);
			}
		}
		public virtual string City
		{
			get
			{
				return this.GetRowValue<string>("City", false);
			}
		}
		public virtual string State
		{
			get
			{
				return this.GetRowValue<string>("State", false);
			}
		}
		public virtual string Zip
		{
			get
			{
				return this.GetRowValue<string>("Zip", false);
			}
		}
		public virtual string GenderANSICode
		{
			get
			{
				return this.GetRowValue<string>("GenderANSICode", false);
			}
		}
		public virtual bool FacilityPortalWebAccess
		{
			get
			{
				return this.GetRowValue<bool>("FacilityPortalWebAccess", true);
			}
		}
		public virtual bool IsProvider
		{
			get
			{
				return this.GetRowValue<bool>("IsProvider", true);
			}
		}
		public override bool IsDBNullValue(string propName)
		{
			// The switch runs inside the context's read lock for this entity's table. A name that
			// matches no case is not looked up in the row at all.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "PersonUid": return row["PersonUid"] == DBNull.Value;
					case "Inactive": return row["Inactive"] == DBNull.Value;
					case "FirstName": return row["FirstName"] == DBNull.Value;
					case "MiddleName": return row["MiddleName"] == DBNull.Value;
					case "LastName": return row["LastName"] == DBNull.Value;
					case "FullName": return row["FullName"] == DBNull.Value;
					case "AkaName": return row["AkaName"] == DBNull.Value;
					case "Birthdate": return row["Birthdate"] == DBNull.Value;
					case "AkaFirstName": return row["AkaFirstName"] == DBNull.Value;
					case "AkaLastName": return row["AkaLastName"] == DBNull.Value;
					case "SocialSecurityNumber": return row["SocialSecurityNumber"] == DBNull.Value;
					// Wrapper-backed properties always report not-null, because their getters
					// always return an object, whatever the column holds.
					case "Phone1": return false;
					case "PhoneNumber": return row["PhoneNumber"] == DBNull.Value;
					case "PhoneTypeName": return row["PhoneTypeName"] == DBNull.Value;
					case "Phone2": return false;
					case "PhoneNumber2": return row["PhoneNumber2"] == DBNull.Value;
					case "PhoneTypeName2": return row["PhoneTypeName2"] == DBNull.Value;
					case "Phone3": return false;
					case "PhoneNumber3": return row["PhoneNumber3"] == DBNull.Value;
					case "PhoneTypeName3": return row["PhoneTypeName3"] == DBNull.Value;
					case "Phone4": return false;
					case "PhoneNumber4": return row["PhoneNumber4"] == DBNull.Value;
					case "PhoneTypeName4": return row["PhoneTypeName4"] == DBNull.Value;
					case "Address1Xml": return false;
					case "Address1": return row["Address1"] == DBNull.Value;
					case "Address2": return row["Address2"] == DBNull.Value;
					case "City": return row["City"] == DBNull.Value;
					case "State": return row["State"] == DBNull.Value;
					case "Zip": return row["Zip"] == DBNull.Value;
					case "GenderANSICode": return row["GenderANSICode"] == DBNull.Value;
					case "FacilityPortalWebAccess": return row["FacilityPortalWebAccess"] == DBNull.Value;
					case "IsProvider": return row["IsProvider"] == DBNull.Value;
					// Any unrecognised property name is reported as not DBNull rather than raising
					// an error.
					default: return false;
				}
			});
		}
		public override bool IsComplete
		{
			get
			{
				// Checks the PersonUid, Inactive, LastName, FacilityPortalWebAccess and IsProvider
				// columns; a DBNull in any other column does not affect the result.
				return row["PersonUid"] != DBNull.Value &&
					row["Inactive"] != DBNull.Value &&
					row["LastName"] != DBNull.Value &&
					row["FacilityPortalWebAccess"] != DBNull.Value &&
					row["IsProvider"] != DBNull.Value;
			}
		}
		public override object GetProperty(string propName)
		{
			// Name-based access used in place of the typed getters. Each column case tests the row
			// for DBNull first, so that a missing value comes back as null and not as a default.
			switch (propName)
			{
				// PersonUid has no DBNull guard, unlike the other cases, so its value comes
				// straight from the typed getter.
				case "PersonUid": return this.PersonUid;
				case "Inactive":
					// For example, if the Inactive column holds DBNull this returns null, not
					// false, so a caller can tell "unset" apart from "false".
					if (row["Inactive"] == DBNull.Value) { return null; }
					return this.Inactive;
				case "FirstName":
					if (row["FirstName"] == DBNull.Value) { return null; }
					return this.FirstName;
				case "MiddleName":
					if (row["MiddleName"] == DBNull.Value) { return null; }
					return this.MiddleName;
				case "LastName":
					if (row["LastName"] == DBNull.Value) { return null; }
					return this.LastName;
				case "FullName":
					if (row["FullName"] == DBNull.Value) { return null; }
					return this.FullName;
				case "AkaName":
					if (row["AkaName"] == DBNull.Value) { return null; }
					return this.AkaName;
				case "Birthdate":
					if (row["Birthdate"] == DBNull.Value) { return null; }
					return this.Birthdate;
				case "AkaFirstName":
					if (row["AkaFirstName"] == DBNull.Value) { return null; }
					return this.AkaFirstName;
				case "AkaLastName":
					if (row["AkaLastName"] == DBNull.Value) { return null; }
					return this.AkaLastName;
				case "SocialSecurityNumber":
					if (row["SocialSecurityNumber"] == DBNull.Value) { return null; }
					return this.SocialSecurityNumber;
				// Reading a wrapper by name goes through the lazy getter, so it creates and caches
				// the wrapper. That cached object is serialized back on the next Validate.
				case "Phone1":return Phone1;
				case "PhoneNumber":
					if (row["PhoneNumber"] == DBNull.Value) { return null; }
					return this.PhoneNumber;
				case "PhoneTypeName":
					if (row["PhoneTypeName"] == DBNull.Value) { return null; }
					return this.PhoneTypeName;
				case "Phone2":return Phone2;
				case "PhoneNumber2":
					if (row["PhoneNumber2"] == DBNull.Value) { return null; }
					return this.PhoneNumber2;
				case "PhoneTypeName2":
					if (row["PhoneTypeName2"] == DBNull.Value) { return null; }
					return this.PhoneTypeName2;
				case "Phone3":return Phone3;
				case "PhoneNumber3":
					if (row["PhoneNumber3"] == DBNull.Value) { return null; }
					return this.PhoneNumber3;
				case "PhoneTypeName3":
					if (row["PhoneTypeName3"] == DBNull.Value) { return null; }
					return this.PhoneTypeName3;
				case "Phone4":return Phone4;
				case "PhoneNumber4":
					if (row["PhoneNumber4"] == DBNull.Value) { return null; }
					return this.PhoneNumber4;
				case "PhoneTypeName4":
					if (row["PhoneTypeName4"] == DBNull.Value) { return null; }
					return this.PhoneTypeName4;
				case "Address1Xml":return Address1Xml;
				case "Address1":
					if (row["Address1"] == DBNull.Value) { return null; }
					return this.Address1;
				case "Address2":
					if (row["Address2"] == DBNull.Value) { return null; }
					return this.Address2;
				case "City":
					if (row["City"] == DBNull.Value) { return null; }
					return this.City;
				case "State":
					if (row["State"] == DBNull.Value) { return null; }
					return this.State;
				case "Zip":
					if (row["Zip"] == DBNull.Value) { return null; }
					return this.Zip;
				case "GenderANSICode":
					if (row["GenderANSICode"] == DBNull.Value) { return null; }
					return this.GenderANSICode;
				case "FacilityPortalWebAccess":
					if (row["FacilityPortalWebAccess"] == DBNull.Value) { return null; }
					return this.FacilityPortalWebAccess;
				case "IsProvider":
					if (row["IsProvider"] == DBNull.Value) { return null; }
					return this.IsProvider;
			}
			// Names not handled above, including any that are not columns of this view, are passed
			// to EntityObject's own lookup.
			return base.GetProperty(propName);
		}

		public virtual void ReloadProperties()
		{
			// Each cached wrapper is unsubscribed from CustomTypePropertyChanged before it is
			// dropped, so a discarded wrapper no longer delivers change notifications to this
			// entity. Wrappers that were never built are skipped.
			if (this.phone1 != null) { ((INotifyPropertyChanged)this.phone1).PropertyChanged -= this.CustomTypePropertyChanged; this.phone1 = null; }
			if (this.phone2 != null) { ((INotifyPropertyChanged)this.phone2).PropertyChanged -= this.CustomTypePropertyChanged; this.phone2 = null; }
			if (this.phone3 != null) { ((INotifyPropertyChanged)this.phone3).PropertyChanged -= this.CustomTypePropertyChanged; this.phone3 = null; }
			if (this.phone4 != null) { ((INotifyPropertyChanged)this.phone4).PropertyChanged -= this.CustomTypePropertyChanged; this.phone4 = null; }
			if (this.address1Xml != null) { ((INotifyPropertyChanged)this.address1Xml).PropertyChanged -= this.CustomTypePropertyChanged; this.address1Xml = null; }
		}

		public override void Validate()
		{
			// Only wrappers that have been built get serialized; a column whose wrapper was never
			// read keeps its current row value.
			if (phone1 != null) { row["Phone1"] = phone1.Serialize(); }
			if (phone2 != null) { row["Phone2"] = phone2.Serialize(); }
			if (phone3 != null) { row["Phone3"] = phone3.Serialize(); }
			if (phone4 != null) { row["Phone4"] = phone4.Serialize(); }
			if (address1Xml != null) { row["Address1Xml"] = address1Xml.Serialize(); }
			// Runs after the serialized wrapper values are in the row, so base validation sees
			// them.
			base.Validate();
		}
	}
}
