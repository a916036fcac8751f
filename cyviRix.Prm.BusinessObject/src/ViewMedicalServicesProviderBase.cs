/*
 * Presents one row of a read-only view as a typed object, mostly through get-only properties that
 * read the row on each access via GetRowValue. Address and Phone1 to Phone4 instead return wrapper
 * objects that are built on first access and kept in protected fields. GetProperty and
 * IsDBNullValue dispatch on an exact, case-sensitive property name and send each name to the
 * matching getter or row column. ReloadProperties clears the five wrapper caches so later accesses
 * build fresh wrappers. Validate writes each wrapper that exists back into its row column before
 * the base validation runs.
 */
using System;
using System.Data;
using System.ComponentModel;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// CustomType Base Class for ViewMedicalServicesProvider
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewMedicalServicesProviderBase : EntityObject<ViewMedicalServicesProvider>, IHasCustomType
	{
		#region Constructor

		/// <summary>
		/// The row and context go to the base class; the getters below read that row on every call,
		/// so this constructor stores no values of its own.
		/// </summary>
		public ViewMedicalServicesProviderBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// The value is only read and not used afterwards.
			bool recreate = this.IsCreated;
		}
		#endregion

		#region Property Methods

    #region CorporationUid

    /// <summary>
    /// Every scalar property here is get-only, so code using this object cannot set values through
    /// them; IsComplete also depends on this column being non-null.
    /// </summary>
    public virtual Guid CorporationUid
    {
		get { return this.GetRowValue<Guid>("CorporationUid"); }
    }
    #endregion
    #region Name

    public virtual string Name
    {
		get { return this.GetRowValue<string>("Name"); }
    }
    #endregion
    #region Address (CUSTOM)

		/// <summary>
		/// Null until Address is first read, and null again after ReloadProperties; Validate checks
		/// for null, so if the wrapper was never built, the Address column keeps the value it was
		/// loaded with.
		/// </summary>
		protected Address address;
		/// <summary>
		/// Created on first access and cached; ReloadProperties clears the cache so the next access
		/// rebuilds it from the current row.
		/// </summary>
		public virtual Address Address {
			get {
				if (address == null) {
					// The column name given to the wrapper is the same key Validate uses to write
					// row["Address"], so the two strings must be changed together.
					address = new Address(this, "Address");
				}
				return address;
			}
		}
    #endregion
    #region Address1

    /// <summary>
    /// Address1, Address2, City, State and Zip are separate plain columns, and reading them never
    /// builds or touches the Address wrapper.
    /// </summary>
    public virtual string Address1
    {
		get { return this.GetRowValue<string>("Address1"); }
    }
    #endregion
    #region Address2

    public virtual string Address2
    {
		get { return this.GetRowValue<string>("Address2"); }
    }
    #endregion
    #region City

    public virtual string City
    {
		get { return this.GetRowValue<string>("City"); }
    }
    #endregion
    #region State

    public virtual string State
    {
		get { return this.GetRowValue<string>("State"); }
    }
    #endregion
    #region Zip

    public virtual string Zip
    {
		get { return this.GetRowValue<string>("Zip"); }
    }
    #endregion
    #region Email1

    public virtual string Email1
    {
		get { return this.GetRowValue<string>("Email1"); }
    }
    #endregion
    #region Email2

    public virtual string Email2
    {
		get { return this.GetRowValue<string>("Email2"); }
    }
    #endregion
    #region Phone1 (CUSTOM)

		protected Phone phone1;
		/// <summary>
		/// Same lazy pattern as Address, bound to the Phone1 column; Phone2 to Phone4 follow it.
		/// </summary>
		public virtual Phone Phone1 {
			get {
				if (phone1 == null) {
					phone1 = new Phone(this, "Phone1");
				}
				return phone1;
			}
		}
    #endregion
    #region Phone2 (CUSTOM)

		/// <summary>
		/// Same cache-and-reset contract as phone1; ReloadProperties and Validate each handle
		/// phone1 to phone4 separately, so a new Phone property needs entries in both.
		/// </summary>
		protected Phone phone2;
		public virtual Phone Phone2 {
			get {
				if (phone2 == null) {
					phone2 = new Phone(this, "Phone2");
				}
				return phone2;
			}
		}
    #endregion
    #region Phone3 (CUSTOM)

		protected Phone phone3;
		public virtual Phone Phone3 {
			get {
				if (phone3 == null) {
					phone3 = new Phone(this, "Phone3");
				}
				return phone3;
			}
		}
    #endregion
    #region Phone4 (CUSTOM)

		protected Phone phone4;
		public virtual Phone Phone4 {
			get {
				if (phone4 == null) {
					phone4 = new Phone(this, "Phone4");
				}
				return phone4;
			}
		}
    #endregion
    #region PhoneNumber

    /// <summary>
    /// PhoneNumber and the numbered or scrubbed variants below are plain string columns, separate
    /// from the Phone1 to Phone4 wrapper columns, so reading them builds no wrapper.
    /// </summary>
    public virtual string PhoneNumber
    {
		get { return this.GetRowValue<string>("PhoneNumber"); }
    }
    #endregion
    #region PhoneType

    public virtual string PhoneType
    {
		get { return this.GetRowValue<string>("PhoneType"); }
    }
    #endregion
    #region PhoneNumber1Scrubbed

    public virtual string PhoneNumber1Scrubbed
    {
		get { return this.GetRowValue<string>("PhoneNumber1Scrubbed"); }
    }
    #endregion
    #region PhoneNumber2

    public virtual string PhoneNumber2
    {
		get { return this.GetRowValue<string>("PhoneNumber2"); }
    }
    #endregion
    #region PhoneType2

    public virtual string PhoneType2
    {
		get { return this.GetRowValue<string>("PhoneType2"); }
    }
    #endregion
    #region PhoneNumber3

    public virtual string PhoneNumber3
    {
		get { return this.GetRowValue<string>("PhoneNumber3"); }
    }
    #endregion
    #region PhoneType3

    public virtual string PhoneType3
    {
		get { return this.GetRowValue<string>("PhoneType3"); }
    }
    #endregion
    #region PhoneNumber4

    public virtual string PhoneNumber4
    {
		get { return this.GetRowValue<string>("PhoneNumber4"); }
    }
    #endregion
    #region PhoneType4

    public virtual string PhoneType4
    {
		get { return this.GetRowValue<string>("PhoneType4"); }
    }
    #endregion
    #region PhoneNumberOffice

    public virtual string PhoneNumberOffice
    {
		get { return this.GetRowValue<string>("PhoneNumberOffice"); }
    }
    #endregion
    #region PhoneNumberOfficeScrubbed

    public virtual string PhoneNumberOfficeScrubbed
    {
		get { return this.GetRowValue<string>("PhoneNumberOfficeScrubbed"); }
    }
    #endregion
    #region PhoneNumberFax

    public virtual string PhoneNumberFax
    {
		get { return this.GetRowValue<string>("PhoneNumberFax"); }
    }
    #endregion
    #region PhoneNumberFaxScrubbed

    public virtual string PhoneNumberFaxScrubbed
    {
		get { return this.GetRowValue<string>("PhoneNumberFaxScrubbed"); }
    }
    #endregion
    #region Notes

    public virtual string Notes
    {
		get { return this.GetRowValue<string>("Notes"); }
    }
    #endregion
    #region ExternalID

    public virtual string ExternalID
    {
		get { return this.GetRowValue<string>("ExternalID"); }
    }
    #endregion
    #region Inactive

    /// <summary>
    /// GetRowValue is used directly on the row value, so where Inactive may be null, read
    /// InactiveNull or test IsDBNullValue first.
    /// </summary>
    public virtual bool Inactive
    {
		get { return this.GetRowValue<bool>("Inactive"); }
    }

    public virtual bool? InactiveNull
    {
		get {
			// The DBNull check and the read both happen under one read lock, so the row cannot
			// change between them.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				// For example, a DBNull in the row gives null, while a stored false gives false,
				// which the plain Inactive getter cannot tell apart from a missing value.
				object dbValue = Row["Inactive"];
				if (dbValue == DBNull.Value) return (bool?)null;
				
				// Inactive is called inside the same delegate, so the non-null value is read while
				// the read lock is still held.
				return Inactive; });
		}
    }
    #endregion
    #region MedicalServicesTypeUid

    public virtual Guid MedicalServicesTypeUid
    {
		get { return this.GetRowValue<Guid>("MedicalServicesTypeUid"); }
    }
    #endregion
    #region MedicalServicesTypeName

    public virtual string MedicalServicesTypeName
    {
		get { return this.GetRowValue<string>("MedicalServicesTypeName"); }
    }
    #endregion
		#endregion
		
		#region IsDBNullValue

		/// <summary>
		/// Runs under the table read lock. Custom-typed properties always report false because
		/// their wrapper object always exists, and names not listed also return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The lock is keyed by the map's table name, the same key InactiveNull uses, so the
			// check runs under that table's read lock.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				// A name differing only in case, such as "inactive", matches no case and falls
				// through to the false return below.
				switch (propName)
				{
					case "CorporationUid": return Row["CorporationUid"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "Address": return false;
					case "Address1": return Row["Address1"] == DBNull.Value;
					case "Address2": return Row["Address2"] == DBNull.Value;
					case "City": return Row["City"] == DBNull.Value;
					case "State": return Row["State"] == DBNull.Value;
					case "Zip": return Row["Zip"] == DBNull.Value;
					case "Email1": return Row["Email1"] == DBNull.Value;
					case "Email2": return Row["Email2"] == DBNull.Value;
					case "Phone1": return false;
					case "Phone2": return false;
					case "Phone3": return false;
					case "Phone4": return false;
					case "PhoneNumber": return Row["PhoneNumber"] == DBNull.Value;
					case "PhoneType": return Row["PhoneType"] == DBNull.Value;
					case "PhoneNumber1Scrubbed": return Row["PhoneNumber1Scrubbed"] == DBNull.Value;
					case "PhoneNumber2": return Row["PhoneNumber2"] == DBNull.Value;
					case "PhoneType2": return Row["PhoneType2"] == DBNull.Value;
					case "PhoneNumber3": return Row["PhoneNumber3"] == DBNull.Value;
					case "PhoneType3": return Row["PhoneType3"] == DBNull.Value;
					case "PhoneNumber4": return Row["PhoneNumber4"] == DBNull.Value;
					case "PhoneType4": return Row["PhoneType4"] == DBNull.Value;
					case "PhoneNumberOffice": return Row["PhoneNumberOffice"] == DBNull.Value;
					case "PhoneNumberOfficeScrubbed": return Row["PhoneNumberOfficeScrubbed"] == DBNull.Value;
					case "PhoneNumberFax": return Row["PhoneNumberFax"] == DBNull.Value;
					case "PhoneNumberFaxScrubbed": return Row["PhoneNumberFaxScrubbed"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "MedicalServicesTypeUid": return Row["MedicalServicesTypeUid"] == DBNull.Value;
					case "MedicalServicesTypeName": return Row["MedicalServicesTypeName"] == DBNull.Value;
				}
				return false; });
		}

		#endregion

		#region IsComplete

		/// <summary>
		/// A row counts as complete only once CorporationUid has been loaded; this read does not
		/// take the table lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (this.Row["CorporationUid"] != DBNull.Value);
			}
		}

		#endregion

		#region GetProperty

		/// <summary>
		/// Reference-type columns map DBNull to null before reading. CorporationUid and
		/// MedicalServicesTypeUid are read without that check, so a null in them goes straight to
		/// GetRowValue&lt;Guid&gt;.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Each name maps to exactly one property; names not listed here are not rejected but
			// are handed to the base class at the end.
			switch (propName)
			{
				case "CorporationUid":
					return this.CorporationUid;
				case "Name":
					if (this.Row["Name"] == DBNull.Value) return null;
					return this.Name;
				case "Address":
					// Reading a wrapper through GetProperty builds and caches it if needed, so
					// after this call Validate will serialize the Address column even if nothing
					// else touched it.
					return this.Address;
				case "Address1":
					if (this.Row["Address1"] == DBNull.Value) return null;
					return this.Address1;
				case "Address2":
					if (this.Row["Address2"] == DBNull.Value) return null;
					return this.Address2;
				case "City":
					if (this.Row["City"] == DBNull.Value) return null;
					return this.City;
				case "State":
					if (this.Row["State"] == DBNull.Value) return null;
					return this.State;
				case "Zip":
					if (this.Row["Zip"] == DBNull.Value) return null;
					return this.Zip;
				case "Email1":
					if (this.Row["Email1"] == DBNull.Value) return null;
					return this.Email1;
				case "Email2":
					if (this.Row["Email2"] == DBNull.Value) return null;
					return this.Email2;
				// Like Address, each phone case builds its wrapper on first use, so the wrapper is
				// serialized by the next Validate.
				case "Phone1":
					return this.Phone1;
				case "Phone2":
					return this.Phone2;
				case "Phone3":
					return this.Phone3;
				case "Phone4":
					return this.Phone4;
				case "PhoneNumber":
					if (this.Row["PhoneNumber"] == DBNull.Value) return null;
					return this.PhoneNumber;
				case "PhoneType":
					if (this.Row["PhoneType"] == DBNull.Value) return null;
					return this.PhoneType;
				case "PhoneNumber1Scrubbed":
					if (this.Row["PhoneNumber1Scrubbed"] == DBNull.Value) return null;
					return this.PhoneNumber1Scrubbed;
				case "PhoneNumber2":
					if (this.Row["PhoneNumber2"] == DBNull.Value) return null;
					return this.PhoneNumber2;
				case "PhoneType2":
					if (this.Row["PhoneType2"] == DBNull.Value) return null;
					return this.PhoneType2;
				case "PhoneNumber3":
					if (this.Row["PhoneNumber3"] == DBNull.Value) return null;
					return this.PhoneNumber3;
				case "PhoneType3":
					if (this.Row["PhoneType3"] == DBNull.Value) return null;
					return this.PhoneType3;
				case "PhoneNumber4":
					if (this.Row["PhoneNumber4"] == DBNull.Value) return null;
					return this.PhoneNumber4;
				case "PhoneType4":
					if (this.Row["PhoneType4"] == DBNull.Value) return null;
					return this.PhoneType4;
				case "PhoneNumberOffice":
					if (this.Row["PhoneNumberOffice"] == DBNull.Value) return null;
					return this.PhoneNumberOffice;
				case "PhoneNumberOfficeScrubbed":
					if (this.Row["PhoneNumberOfficeScrubbed"] == DBNull.Value) return null;
					return this.PhoneNumberOfficeScrubbed;
				case "PhoneNumberFax":
					if (this.Row["PhoneNumberFax"] == DBNull.Value) return null;
					return this.PhoneNumberFax;
				case "PhoneNumberFaxScrubbed":
					if (this.Row["PhoneNumberFaxScrubbed"] == DBNull.Value) return null;
					return this.PhoneNumberFaxScrubbed;
				case "Notes":
					if (this.Row["Notes"] == DBNull.Value) return null;
					return this.Notes;
				case "ExternalID":
					if (this.Row["ExternalID"] == DBNull.Value) return null;
					return this.ExternalID;
				case "Inactive":
					// Boxed as null rather than false, so callers can tell a missing value from an
					// active provider.
					if (this.Row["Inactive"] == DBNull.Value) return null;
					// Only reached when the column is not DBNull, so the bool returned here comes
					// from a real stored value.
					return this.Inactive;
				case "MedicalServicesTypeUid":
					return this.MedicalServicesTypeUid;
				case "MedicalServicesTypeName":
					if (this.Row["MedicalServicesTypeName"] == DBNull.Value) return null;
					return this.MedicalServicesTypeName;
				default:
			        // No exception is thrown here for an unknown name; the base class decides what
			        // such a name returns.
			        return base.GetProperty(propName);
			}
		}
		#endregion

		#region ReloadCustomTypes

		/// <summary>
		/// Drops the cached custom-type wrappers and detaches the change handler, so a dropped
		/// wrapper no longer raises notifications on this object. Call it after the row is
		/// reloaded; otherwise the old wrappers keep serving stale values.
		/// </summary>
		public virtual void ReloadProperties()
		{
			// Delegate removal matches on target and method, so the new handler built here removes
			// the handler for this object's CustomTypePropertyChanged if one was attached.
			if (this.address != null) {
				((INotifyPropertyChanged)this.address).PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				// Clearing the field is what makes the Address getter build a new wrapper from the
				// current row on its next access.
				this.address = null;
			}
			if (this.phone1 != null) {
				((INotifyPropertyChanged)this.phone1).PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				this.phone1 = null;
			}
			if (this.phone2 != null) {
				((INotifyPropertyChanged)this.phone2).PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				this.phone2 = null;
			}
			if (this.phone3 != null) {
				((INotifyPropertyChanged)this.phone3).PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				this.phone3 = null;
			}
			if (this.phone4 != null) {
				((INotifyPropertyChanged)this.phone4).PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				this.phone4 = null;
			}
		}
		#endregion

		#region Validate

		/// <summary>
		/// Serializes only the wrappers that were actually created back into their columns, before
		/// base validation runs on the row.
		/// </summary>
		public override void Validate()
		{
			if (this.address != null) {
				// Each write replaces the whole column with the wrapper's serialized form,
				// overwriting what the row held for that column.
				this.row["Address"] = this.address.Serialize();
			}
			if (this.phone1 != null) {
				this.row["Phone1"] = this.phone1.Serialize();
			}
			if (this.phone2 != null) {
				this.row["Phone2"] = this.phone2.Serialize();
			}
			if (this.phone3 != null) {
				this.row["Phone3"] = this.phone3.Serialize();
			}
			if (this.phone4 != null) {
				this.row["Phone4"] = this.phone4.Serialize();
			}
			// Runs last, so base validation sees the five serialized columns; if it throws, the
			// writes above stay in the row, because nothing here restores the earlier values.
			base.Validate();
		}

		#endregion

		#region Singleton Property Methods
        #endregion
	}
}
