/*
 * Exposes one row of the ViewMasterPharmacy view as a read-only object. Each property reads the
 * current DataRow through GetRowValue, and none has a setter. IsDBNullValue, IsComplete and
 * GetProperty let callers reach the same columns by name. Address is the only property backed by
 * an object instead of a single column. It is created on first use and cached in a field;
 * ReloadProperties drops the cached object, and Validate writes it back into the row's "Address"
 * column.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Base entity for the pharmacy view; it implements IHasCustomType because the Address property
	/// is a custom type rather than a plain column value.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMasterPharmacyBase : EntityObject<ViewMasterPharmacy>, IHasCustomType
	{
	
		/// <summary>
		/// The row and context go straight to the EntityObject base, which owns the row that every
		/// getter reads.
		/// </summary>
		public ViewMasterPharmacyBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
				;
		}
		
		public virtual System.Guid MasterPharmacyUid
		{
			// The key column; GetProperty returns it without a DBNull check, unlike most other
			// columns.
			get { return GetRowValue<System.Guid>("MasterPharmacyUid", false); }
		}

		public virtual bool Inactive
		{
			// The second GetRowValue argument is true for Inactive, Name, PartnerAccount,
			// IsFaxOnly, MailOrderEnabled and PharmacyID, which IsComplete also requires, and
			// false for the other columns.
			get { return GetRowValue<bool>("Inactive", true); }
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
		}

		public virtual System.Guid PharmacyClearinghouseUid
		{
			get { return GetRowValue<System.Guid>("PharmacyClearinghouseUid", false); }
		}

		public virtual string PharmacyClearinghouseName
		{
			get { return GetRowValue<string>("PharmacyClearinghouseName", false); }
		}

	    /// <summary>
	    /// Cache for the Address object, shared by the Address getter, ReloadProperties and
	    /// Validate; null means it has not been built since the last reload.
	    /// </summary>
	    protected Address address;

		public virtual Address Address
		{
			get
			{
				// Built only on first access, with this entity and the "Address" name, so later
				// calls return the same instance until ReloadProperties clears it.
				if( address == null )
				{
					address = new Address( this, "Address" );
				}
				return address;
			}
		}

		public virtual string Address1
		{
			get { return GetRowValue<string>("Address1", false); }
		}

		public virtual string Address2
		{
			get { return GetRowValue<string>("Address2", false); }
		}

		public virtual string City
		{
			get { return GetRowValue<string>("City", false); }
		}

		public virtual string State
		{
			get { return GetRowValue<string>("State", false); }
		}

		public virtual string Zip
		{
			get { return GetRowValue<string>("Zip", false); }
		}

		public virtual string PartnerAccount
		{
			get { return GetRowValue<string>("PartnerAccount", true); }
		}

		public virtual bool IsFaxOnly
		{
			get { return GetRowValue<bool>("IsFaxOnly", true); }
		}

		public virtual string CrossStreet
		{
			get { return GetRowValue<string>("CrossStreet", false); }
		}

		public virtual string ServiceLevelCode
		{
			get { return GetRowValue<string>("ServiceLevelCode", false); }
		}

		public virtual bool MailOrderEnabled
		{
			get { return GetRowValue<bool>("MailOrderEnabled", true); }
		}

		public virtual string SpecialtyIDCode
		{
			get { return GetRowValue<string>("SpecialtyIDCode", false); }
		}

		public virtual string Version
		{
			get { return GetRowValue<string>("Version", false); }
		}

		public virtual string PharmacyID
		{
			get { return GetRowValue<string>("PharmacyID", true); }
		}

		/// <summary>
		/// Checks for DBNull while holding the context's read lock, keyed by table name, so row
		/// reads are coordinated with other users of that lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(
                this.emap.TableName,
                () =>
                {
                    switch (propName)
                    {
                        case "MasterPharmacyUid":
                            return (this.Row["MasterPharmacyUid"] == System.DBNull.Value);
                        case "Inactive":
                            return (this.Row["Inactive"] == System.DBNull.Value);
                        case "Name":
                            return (this.Row["Name"] == System.DBNull.Value);
                        case "ExternalID":
                            return (this.Row["ExternalID"] == System.DBNull.Value);
                        case "Notes":
                            return (this.Row["Notes"] == System.DBNull.Value);
                        case "PharmacyClearinghouseUid":
                            return (this.Row["PharmacyClearinghouseUid"] == System.DBNull.Value);
                        case "PharmacyClearinghouseName":
                            return (this.Row["PharmacyClearinghouseName"] == System.DBNull.Value);
                        case "Address":
                            // Address is a constructed object rather than a row column, so it is
                            // never reported as null.
                            return false;
                        case "Address1":
                            return (this.Row["Address1"] == System.DBNull.Value);
                        case "Address2":
                            return (this.Row["Address2"] == System.DBNull.Value);
                        case "City":
                            return (this.Row["City"] == System.DBNull.Value);
                        case "State":
                            return (this.Row["State"] == System.DBNull.Value);
                        case "Zip":
                            return (this.Row["Zip"] == System.DBNull.Value);
                        case "PartnerAccount":
                            return (this.Row["PartnerAccount"] == System.DBNull.Value);
                        case "IsFaxOnly":
                            return (this.Row["IsFaxOnly"] == System.DBNull.Value);
                        case "CrossStreet":
                            return (this.Row["CrossStreet"] == System.DBNull.Value);
                        case "ServiceLevelCode":
                            return (this.Row["ServiceLevelCode"] == System.DBNull.Value);
                        case "MailOrderEnabled":
                            return (this.Row["MailOrderEnabled"] == System.DBNull.Value);
                        case "SpecialtyIDCode":
                            return (this.Row["SpecialtyIDCode"] == System.DBNull.Value);
                        case "Version":
                            return (this.Row["Version"] == System.DBNull.Value);
                        case "PharmacyID":
                            return (this.Row["PharmacyID"] == System.DBNull.Value);
                    }
                    // Names not listed, including unknown ones, count as not null.
                    return false;
                }
            );
		}

		/// <summary>
		/// True only when all seven listed columns hold values; the others may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (
					this.Row["MasterPharmacyUid"] != System.DBNull.Value && 
					this.Row["Inactive"] != System.DBNull.Value && 
					this.Row["Name"] != System.DBNull.Value && 
					this.Row["PartnerAccount"] != System.DBNull.Value && 
					this.Row["IsFaxOnly"] != System.DBNull.Value && 
					this.Row["MailOrderEnabled"] != System.DBNull.Value && 
					this.Row["PharmacyID"] != System.DBNull.Value);
			}
		}

		/// <summary>
		/// Maps DBNull to null for each column before calling the typed getter, so callers get null
		/// rather than a converted default value.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "MasterPharmacyUid":
					return this.MasterPharmacyUid;
				case "Inactive":{
					// For example, a DBNull Inactive returns null instead of a boxed false.
					if (Row["Inactive"] == System.DBNull.Value) return null;
					return this.Inactive;
				}case "Name":{
					if (Row["Name"] == System.DBNull.Value) return null;
					return this.Name;
				}case "ExternalID":{
					if (Row["ExternalID"] == System.DBNull.Value) return null;
					return this.ExternalID;
				}case "Notes":{
					if (Row["Notes"] == System.DBNull.Value) return null;
					return this.Notes;
				}case "PharmacyClearinghouseUid":
					return this.PharmacyClearinghouseUid;
				case "PharmacyClearinghouseName":{
					if (Row["PharmacyClearinghouseName"] == System.DBNull.Value) return null;
					return this.PharmacyClearinghouseName;
				}case "Address":
					return this.Address;
				case "Address1":{
					if (Row["Address1"] == System.DBNull.Value) return null;
					return this.Address1;
				}case "Address2":{
					if (Row["Address2"] == System.DBNull.Value) return null;
					return this.Address2;
				}case "City":{
					if (Row["City"] == System.DBNull.Value) return null;
					return this.City;
				}case "State":{
					if (Row["State"] == System.DBNull.Value) return null;
					return this.State;
				}case "Zip":{
					if (Row["Zip"] == System.DBNull.Value) return null;
					return this.Zip;
				}case "PartnerAccount":{
					if (Row["PartnerAccount"] == System.DBNull.Value) return null;
					return this.PartnerAccount;
				}case "IsFaxOnly":{
					if (Row["IsFaxOnly"] == System.DBNull.Value) return null;
					return this.IsFaxOnly;
				}case "CrossStreet":{
					if (Row["CrossStreet"] == System.DBNull.Value) return null;
					return this.CrossStreet;
				}case "ServiceLevelCode":{
					if (Row["ServiceLevelCode"] == System.DBNull.Value) return null;
					return this.ServiceLevelCode;
				}case "MailOrderEnabled":{
					if (Row["MailOrderEnabled"] == System.DBNull.Value) return null;
					return this.MailOrderEnabled;
				}case "SpecialtyIDCode":{
					if (Row["SpecialtyIDCode"] == System.DBNull.Value) return null;
					return this.SpecialtyIDCode;
				}case "Version":{
					if (Row["Version"] == System.DBNull.Value) return null;
					return this.Version;
				}case "PharmacyID":{
					if (Row["PharmacyID"] == System.DBNull.Value) return null;
					return this.PharmacyID;
				}default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// This method reloads all properties which require serialization.
		/// It should be called whenever the underlying row changes.
		/// </summary>
		virtual public void ReloadProperties()
		{
			// Unsubscribes CustomTypePropertyChanged before dropping the cached object, so the
			// discarded Address no longer calls back into this entity; the next Address access
			// builds a fresh one from the row.
			if(address != null) { ((System.ComponentModel.INotifyPropertyChanged)address).PropertyChanged -= this.CustomTypePropertyChanged; address = null; }
		}

		public override void Validate()
		{
			// Serializes the cached address into the row before base validation, so validation
			// sees its current state; if Address was never read, the row is left untouched.
			if(address != null) row["Address"] = address.Serialize();
			base.Validate();
		}

	}

}
