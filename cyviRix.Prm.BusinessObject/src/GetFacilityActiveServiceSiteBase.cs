/*
 * Wraps one DataRow of the GetFacilityActiveServiceSite view as a read-only entity and exposes
 * each column through a typed getter built on GetRowValue. The Address property and the four Phone
 * properties are not raw column values. Each is built lazily from this entity and its column name,
 * cached in a protected field, and turned back into text by Validate, which writes the serialized
 * value into the matching row column before base validation runs. ReloadProperties drops those
 * cached objects so the next read rebuilds them. IsDBNullValue and GetProperty give name-based
 * access for generic callers, and IsComplete reports whether the columns it checks hold values.
 */
namespace cyviRix.Prm.BusinessObject
{
    #pragma warning disable 1591


using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;





// 
// Base class for GetFacilityActiveServiceSite
// 
[ExcludeFromCodeCoverage]
public class GetFacilityActiveServiceSiteBase : Neo.Framework.EntityObject<GetFacilityActiveServiceSite>, IHasCustomType

{
    /// <summary>
    /// Cached composite for the Address column. It is null until the Address getter first runs, is
    /// cleared by ReloadProperties, and is read by Validate to write its value back to the row.
    /// </summary>
    protected Address address;
    /// <summary>
    /// Cached Phone objects for the Phone1 to Phone4 columns. They follow the same lazy, reset and
    /// write-back life cycle as address.
    /// </summary>
    protected Phone phone1;
    protected Phone phone2;
    protected Phone phone3;
    protected Phone phone4;

    /// <summary>
    /// Passes the row and context straight to the base entity. No column is read or checked here,
    /// so a row lacking values is accepted, and the gaps show up later through IsComplete or
    /// IsDBNullValue.
    /// </summary>
    public GetFacilityActiveServiceSiteBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
        // Just to get this local variable stub, not even used, out of the way. 
        if (IsCreated) {}
    }

    public virtual System.Guid ServiceSiteUid {
        get {
            // In this class the second GetRowValue argument is true only for Inactive, Name,
            // InternalSite and LastModifiedDate, and false for every other column.
            return (System.Guid) GetRowValue<System.Guid>("ServiceSiteUid", false);
        }
    }

    public virtual System.Guid FinancialCenterUid {
        get {
            return (System.Guid) GetRowValue<System.Guid>("FinancialCenterUid", false);
        }
    }

    public virtual System.Guid ServiceSiteTypeUid {
        get {
            return (System.Guid) GetRowValue<System.Guid>("ServiceSiteTypeUid", false);
        }
    }

    public virtual System.String ExternalID {
        get {
            return (System.String) GetRowValue<System.String>("ExternalID", false);
        }
    }

    public virtual System.Boolean Inactive {
        get {
            return (System.Boolean) GetRowValue<System.Boolean>("Inactive", true);
        }
    }

    public virtual System.String Name {
        get {
            return (System.String) GetRowValue<System.String>("Name", true);
        }
    }

    public virtual System.Boolean InternalSite {
        get {
            return (System.Boolean) GetRowValue<System.Boolean>("InternalSite", true);
        }
    }

    public virtual System.String PrimaryContact {
        get {
            return (System.String) GetRowValue<System.String>("PrimaryContact", false);
        }
    }

    public virtual System.String SecondaryContact {
        get {
            return (System.String) GetRowValue<System.String>("SecondaryContact", false);
        }
    }

    /// <summary>
    /// Built on first read from this entity and the column name "Address", then reused. This same
    /// instance is the one Validate serializes, so edits made through it reach the row only when
    /// Validate runs.
    /// </summary>
    public virtual Address Address {
        get {
            if (address == null) {
                address = new Address(this, "Address");
            }
            return address;
        }
    }

    /// <summary>
    /// Same lazy pattern as Address, keyed by "Phone1". Phone2 to Phone4 below differ only in the
    /// field and column name.
    /// </summary>
    public virtual Phone Phone1 {
        get {
            if (phone1 == null) {
                phone1 = new Phone(this, "Phone1");
            }
            return phone1;
        }
    }

    public virtual Phone Phone2 {
        get {
            if (phone2 == null) {
                phone2 = new Phone(this, "Phone2");
            }
            return phone2;
        }
    }

    public virtual Phone Phone3 {
        get {
            if (phone3 == null) {
                phone3 = new Phone(this, "Phone3");
            }
            return phone3;
        }
    }

    public virtual Phone Phone4 {
        get {
            if (phone4 == null) {
                phone4 = new Phone(this, "Phone4");
            }
            return phone4;
        }
    }

    public virtual System.String Email1 {
        get {
            return (System.String) GetRowValue<System.String>("Email1", false);
        }
    }

    public virtual System.String Email2 {
        get {
            return (System.String) GetRowValue<System.String>("Email2", false);
        }
    }

    public virtual System.String Notes {
        get {
            return (System.String) GetRowValue<System.String>("Notes", false);
        }
    }

    public virtual System.String FormalName {
        get {
            return (System.String) GetRowValue<System.String>("FormalName", false);
        }
    }

    public virtual System.String TypeOfBill {
        get {
            return (System.String) GetRowValue<System.String>("TypeOfBill", false);
        }
    }

    public virtual System.String TimeZone {
        get {
            return (System.String) GetRowValue<System.String>("TimeZone", false);
        }
    }

    public virtual System.DateTime LastModifiedDate {
        get {
            // The stored value is read first, and the MinValue test below looks at it before any
            // conversion.
            System.DateTime lastModifiedDate = (System.DateTime) GetRowValue<System.DateTime>("LastModifiedDate", true);
            // DateTime.MinValue is returned as stored, so callers that test for DateTime.MinValue
            // still get a match.
            if (lastModifiedDate == System.DateTime.MinValue) {
                return lastModifiedDate;
            }
            // ToLocalTime treats Utc and Unspecified kinds as UTC. For example, 12:00 Unspecified
            // becomes 13:00 on a machine at UTC+1.
            return lastModifiedDate.ToLocalTime();
        }
    }

    public virtual System.Guid LastModifiedByUid {
        get {
            return (System.Guid) GetRowValue<System.Guid>("LastModifiedByUid", false);
        }
    }

    /// <summary>
    /// Reports whether the raw column behind a property is DBNull. The check runs inside the
    /// context's EntityObjectLock read lock for this map's table name.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (System.Func<System.Boolean>) ( () => {
            switch (propName) {
                case ("ServiceSiteUid"): {
                    return (row["ServiceSiteUid"] == System.DBNull.Value);
                }
                case ("FinancialCenterUid"): {
                    return (row["FinancialCenterUid"] == System.DBNull.Value);
                }
                case ("ServiceSiteTypeUid"): {
                    return (row["ServiceSiteTypeUid"] == System.DBNull.Value);
                }
                case ("ExternalID"): {
                    return (row["ExternalID"] == System.DBNull.Value);
                }
                case ("Inactive"): {
                    return (row["Inactive"] == System.DBNull.Value);
                }
                case ("Name"): {
                    return (row["Name"] == System.DBNull.Value);
                }
                case ("InternalSite"): {
                    return (row["InternalSite"] == System.DBNull.Value);
                }
                case ("PrimaryContact"): {
                    return (row["PrimaryContact"] == System.DBNull.Value);
                }
                case ("SecondaryContact"): {
                    return (row["SecondaryContact"] == System.DBNull.Value);
                }
                // The Address and Phone properties always report not-null, whatever their columns
                // hold, because their getters always yield an object rather than a row value.
                case ("Address"): {
                    return false;
                }
                case ("Phone1"): {
                    return false;
                }
                case ("Phone2"): {
                    return false;
                }
                case ("Phone3"): {
                    return false;
                }
                case ("Phone4"): {
                    return false;
                }
                case ("Email1"): {
                    return (row["Email1"] == System.DBNull.Value);
                }
                case ("Email2"): {
                    return (row["Email2"] == System.DBNull.Value);
                }
                case ("Notes"): {
                    return (row["Notes"] == System.DBNull.Value);
                }
                case ("FormalName"): {
                    return (row["FormalName"] == System.DBNull.Value);
                }
                case ("TypeOfBill"): {
                    return (row["TypeOfBill"] == System.DBNull.Value);
                }
                case ("TimeZone"): {
                    return (row["TimeZone"] == System.DBNull.Value);
                }
                case ("LastModifiedDate"): {
                    return (row["LastModifiedDate"] == System.DBNull.Value);
                }
                case ("LastModifiedByUid"): {
                    return (row["LastModifiedByUid"] == System.DBNull.Value);
                }
                // Unknown property names return false instead of throwing.
                default: {
                    return false;
                }
            }
        }));
    }

    /// <summary>
    /// Checks five columns and takes no lock: ServiceSiteUid, ServiceSiteTypeUid, Inactive, Name
    /// and InternalSite must be non-DBNull. Every other column, including LastModifiedDate, may be
    /// DBNull without affecting the result.
    /// </summary>
    public override bool IsComplete
    {
        get {
            if (row["ServiceSiteUid"] == System.DBNull.Value) return false;
            if (row["ServiceSiteTypeUid"] == System.DBNull.Value) return false;
            if (row["Inactive"] == System.DBNull.Value) return false;
            if (row["Name"] == System.DBNull.Value) return false;
            if (row["InternalSite"] == System.DBNull.Value) return false;
            return true;
        }
    }

    /// <summary>
    /// Name-based access. Nullable columns return null when DBNull, so a boxed bool or DateTime
    /// never stands in for a missing value; for example, a DBNull Inactive yields null rather than
    /// false. The Guid columns go straight to their getters without this check, and unknown names
    /// fall through to base.GetProperty.
    /// </summary>
    public override object GetProperty(string propName)
    {
        switch (propName) {
            case ("ServiceSiteUid"): {
                return ServiceSiteUid;
            }
            case ("FinancialCenterUid"): {
                return FinancialCenterUid;
            }
            case ("ServiceSiteTypeUid"): {
                return ServiceSiteTypeUid;
            }
            case ("ExternalID"): {
                if (row["ExternalID"] == System.DBNull.Value) {
                    return null;
                }
                return ExternalID;
            }
            case ("Inactive"): {
                if (row["Inactive"] == System.DBNull.Value) {
                    return null;
                }
                return Inactive;
            }
            case ("Name"): {
                if (row["Name"] == System.DBNull.Value) {
                    return null;
                }
                return Name;
            }
            case ("InternalSite"): {
                if (row["InternalSite"] == System.DBNull.Value) {
                    return null;
                }
                return InternalSite;
            }
            case ("PrimaryContact"): {
                if (row["PrimaryContact"] == System.DBNull.Value) {
                    return null;
                }
                return PrimaryContact;
            }
            case ("SecondaryContact"): {
                if (row["SecondaryContact"] == System.DBNull.Value) {
                    return null;
                }
                return SecondaryContact;
            }
            // The composite properties return the cached object, creating it if needed, so generic
            // callers share the instance that Validate serializes.
            case ("Address"): {
                return Address;
            }
            case ("Phone1"): {
                return Phone1;
            }
            case ("Phone2"): {
                return Phone2;
            }
            case ("Phone3"): {
                return Phone3;
            }
            case ("Phone4"): {
                return Phone4;
            }
            case ("Email1"): {
                if (row["Email1"] == System.DBNull.Value) {
                    return null;
                }
                return Email1;
            }
            case ("Email2"): {
                if (row["Email2"] == System.DBNull.Value) {
                    return null;
                }
                return Email2;
            }
            case ("Notes"): {
                if (row["Notes"] == System.DBNull.Value) {
                    return null;
                }
                return Notes;
            }
            case ("FormalName"): {
                if (row["FormalName"] == System.DBNull.Value) {
                    return null;
                }
                return FormalName;
            }
            case ("TypeOfBill"): {
                if (row["TypeOfBill"] == System.DBNull.Value) {
                    return null;
                }
                return TypeOfBill;
            }
            case ("TimeZone"): {
                if (row["TimeZone"] == System.DBNull.Value) {
                    return null;
                }
                return TimeZone;
            }
            // Returns the value after the LastModifiedDate getter's local-time conversion, not the
            // raw stored value.
            case ("LastModifiedDate"): {
                if (row["LastModifiedDate"] == System.DBNull.Value) {
                    return null;
                }
                return LastModifiedDate;
            }
            case ("LastModifiedByUid"): {
                return LastModifiedByUid;
            }
            default: {
                return base.GetProperty(propName);
            }
        }
    }

	/// <summary>
	/// Discard the cached Address and Phone objects so they are rebuilt on next access.
	/// </summary>
	public virtual void ReloadProperties()
	{
		// Each cached object has the CustomTypePropertyChanged handler removed before its field is
		// cleared, so a discarded instance no longer routes change notifications to this entity.
		// Removing a handler that was never added has no effect, and objects that do not implement
		// INotifyPropertyChanged are simply dropped.
		if (address != null)
		{
			System.ComponentModel.INotifyPropertyChanged npc = address as System.ComponentModel.INotifyPropertyChanged;
			if (npc != null) npc.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			address = null;
		}
		if (phone1 != null)
		{
			System.ComponentModel.INotifyPropertyChanged npc = phone1 as System.ComponentModel.INotifyPropertyChanged;
			if (npc != null) npc.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			phone1 = null;
		}
		if (phone2 != null)
		{
			System.ComponentModel.INotifyPropertyChanged npc = phone2 as System.ComponentModel.INotifyPropertyChanged;
			if (npc != null) npc.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			phone2 = null;
		}
		if (phone3 != null)
		{
			System.ComponentModel.INotifyPropertyChanged npc = phone3 as System.ComponentModel.INotifyPropertyChanged;
			if (npc != null) npc.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			phone3 = null;
		}
		if (phone4 != null)
		{
			System.ComponentModel.INotifyPropertyChanged npc = phone4 as System.ComponentModel.INotifyPropertyChanged;
			if (npc != null) npc.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
			phone4 = null;
		}
	}

    /// <summary>
    /// Writes each cached composite back to its column with Serialize. Composites not read since
    /// construction or the last ReloadProperties stay null here, so their columns keep whatever the
    /// row already holds.
    /// </summary>
    public override void Validate()
    {
	    if (address != null)
	    {
			row["Address"] = address.Serialize();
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
        // Runs after the write-backs so that base validation sees the serialized Address and Phone
        // text rather than stale column values.
        base.Validate();
    }
}
    #pragma warning restore 1591
}
