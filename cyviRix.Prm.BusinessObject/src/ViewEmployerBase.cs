namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.ComponentModel;
  using System.Data;
  using Neo.Core;
  using Neo;
  using Neo.Framework;
  using Neo.Core.Util;

  /// <summary>
  /// BUSINESS OBJECT BASE CLASS - Custom Implementation
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewEmployerBase : EntityObject<ViewEmployer>, IHasCustomType
  {

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aRow">The DataRow to wrap</param>
    /// <param name="aContext">The object context</param>
    public ViewEmployerBase(DataRow aRow, ObjectContext aContext)
      : base(aRow, aContext)
    {
      // Reading IsCreated here only forces the base class to evaluate it during construction; the
      // value itself is discarded.
      bool _ = IsCreated;
    }

    /// <summary>
    /// IdField
    /// </summary>
    public virtual Guid CorporationUid
    {
      get
      {
        return GetRowValue<Guid>("CorporationUid", false);
      }
    } // CorporationUid

    /// <summary>
    /// ExternalIDProperty
    /// </summary>
    public virtual String ExternalID
    {
      get
      {
        return GetRowValue<String>("ExternalID", false);
      }
    } // ExternalID

    /// <summary>
    /// Name
    /// </summary>
    public virtual String Name
    {
      get
      {
        return GetRowValue<String>("Name", false);
      }
    } // Name

    /// <summary>
    /// Inactive
    /// </summary>
    public virtual Boolean Inactive
    {
      get
      {
        return GetRowValue<Boolean>("Inactive", false);
      }
    } // Inactive

    /// <summary>
    /// Inactive method that replaces DBNull values and returns a nullable type.
    /// </summary>
    public virtual Boolean? InactiveNull
    {
      get
      {
        // The DBNull test and the typed read run under the same read lock, so the row cannot
        // change between the check and the conversion.
        return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
        {
          object v = base.Row["Inactive"];
          if (v == DBNull.Value)
          {
            // A DBNull column comes back as null rather than false, so callers can tell "not set"
            // apart from an explicit false.
            return (Boolean?)null;
          }
          else
          {
            return this.Inactive;
          }
        });
      }
    } // InactiveNull

    /// <summary>
    /// AddressProperty
    /// </summary>
    protected Address address;

    /// <summary>
    /// Address
    /// </summary>
    public virtual Address Address
    {
      get
      {
        // The Address wrapper is built on first use and then cached; ReloadProperties clears the
        // cache so the next read builds it again.
        if (null == address)
        {
          address = new Address(this, "Address");
        }
        return address;
      }
    } // Address

    /// <summary>
    /// Address1Property
    /// </summary>
    public virtual String Address1
    {
      get
      {
        return GetRowValue<String>("Address1", false);
      }
    } // Address1

    /// <summary>
    /// Address2
    /// </summary>
    public virtual String Address2
    {
      get
      {
        return GetRowValue<String>("Address2", false);
      }
    } // Address2

    /// <summary>
    /// City
    /// </summary>
    public virtual String City
    {
      get
      {
        return GetRowValue<String>("City", false);
      }
    } // City

    /// <summary>
    /// State
    /// </summary>
    public virtual String State
    {
      get
      {
        return GetRowValue<String>("State", false);
      }
    } // State

    /// <summary>
    /// Zip
    /// </summary>
    public virtual String Zip
    {
      get
      {
        return GetRowValue<String>("Zip", false);
      }
    } // Zip

    /// <summary>
    /// Phone1Property
    /// </summary>
    protected Phone phone1;

    /// <summary>
    /// Phone
    /// </summary>
    public virtual Phone Phone1
    {
      get
      {
        if (null == phone1)
        {
          // Same lazy caching as Address, but keyed to the "Phone1" column.
          phone1 = new Phone(this, "Phone1");
        }
        return phone1;
      }
    } // Phone1

    /// <summary>
    /// PhoneNumber
    /// </summary>
    public virtual String PhoneNumber
    {
      get
      {
        return GetRowValue<String>("PhoneNumber", false);
      }
    } // PhoneNumber

    /// <summary>
    /// PhoneType
    /// </summary>
    public virtual String PhoneType
    {
      get
      {
        return GetRowValue<String>("PhoneType", false);
      }
    } // PhoneType

    /// <summary>
    /// InsuranceName
    /// </summary>
    public virtual String InsuranceName
    {
      get
      {
        return GetRowValue<String>("InsuranceName", false);
      }
    } // InsuranceName

    /// <summary>
    /// Notes
    /// </summary>
    public virtual String Notes
    {
      get
      {
        return GetRowValue<String>("Notes", false);
      }
    } // Notes

    /// <summary>
    /// This method provides a quick and dirty way to check if "values" are null without the
    /// expense of creating an object and getting exceptions. Used when value semantics have
    /// no real meaning, so we say null.
    /// </summary>
    /// <param name="propName">Property name</param>
    /// <returns>True if null, false otherwise</returns>
    public override bool IsDBNullValue(string propName)
    {
      // Only names listed here are checked against the row. Any other name, including "Address"
      // and "Phone1", returns false without touching the row.
      return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
      {
        if (propName == "CorporationUid")
        {
          return Row["CorporationUid"] == DBNull.Value;
        }
        else if (propName == "ExternalID")
        {
          return Row["ExternalID"] == DBNull.Value;
        }
        else if (propName == "Name")
        {
          return Row["Name"] == DBNull.Value;
        }
        else if (propName == "Inactive")
        {
          return Row["Inactive"] == DBNull.Value;
        }
        else if (propName == "Address1")
        {
          return Row["Address1"] == DBNull.Value;
        }
        else if (propName == "Address2")
        {
          return Row["Address2"] == DBNull.Value;
        }
        else if (propName == "City")
        {
          return Row["City"] == DBNull.Value;
        }
        else if (propName == "State")
        {
          return Row["State"] == DBNull.Value;
        }
        else if (propName == "Zip")
        {
          return Row["Zip"] == DBNull.Value;
        }
        else if (propName == "PhoneNumber")
        {
          return Row["PhoneNumber"] == DBNull.Value;
        }
        else if (propName == "PhoneType")
        {
          return Row["PhoneType"] == DBNull.Value;
        }
        else if (propName == "InsuranceName")
        {
          return Row["InsuranceName"] == DBNull.Value;
        }
        else if (propName == "Notes")
        {
          return Row["Notes"] == DBNull.Value;
        }
        else return false;
      });
    }

    /// <summary>
    /// Indicates if the object is "complete" - that is, has all system required values.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        bool ret = true;

        // CorporationUid is the only required column, matching IsRequired in the map. Every other
        // column may be DBNull and still count as complete.
        if (Row["CorporationUid"] == DBNull.Value) return false;

        return ret;
      }
    }

    /// <summary>
    /// Get a property by name.
    /// </summary>
    /// <param name="propName">Property Name</param>
    /// <returns>The property value</returns>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        // A Guid column is read without a DBNull check, so whatever GetRowValue yields for a null
        // key is passed back unchanged.
        case "CorporationUid": return CorporationUid;
        case "ExternalID":
          // Nullable columns return null for DBNull instead of the typed default, so callers can
          // tell "missing" from empty or false.
          if (Row["ExternalID"] == DBNull.Value)
            return null;
          else
            return ExternalID;
        case "Name":
          if (Row["Name"] == DBNull.Value)
            return null;
          else
            return Name;
        case "Inactive":
          if (Row["Inactive"] == DBNull.Value)
            return null;
          else
            return Inactive;
        case "Address": return this.Address;
        case "Address1":
          if (Row["Address1"] == DBNull.Value)
            return null;
          else
            return Address1;
        case "Address2":
          if (Row["Address2"] == DBNull.Value)
            return null;
          else
            return Address2;
        case "City":
          if (Row["City"] == DBNull.Value)
            return null;
          else
            return City;
        case "State":
          if (Row["State"] == DBNull.Value)
            return null;
          else
            return State;
        case "Zip":
          if (Row["Zip"] == DBNull.Value)
            return null;
          else
            return Zip;
        case "Phone1": return this.Phone1;
        case "PhoneNumber":
          if (Row["PhoneNumber"] == DBNull.Value)
            return null;
          else
            return PhoneNumber;
        case "PhoneType":
          if (Row["PhoneType"] == DBNull.Value)
            return null;
          else
            return PhoneType;
        case "InsuranceName":
          if (Row["InsuranceName"] == DBNull.Value)
            return null;
          else
            return InsuranceName;
        case "Notes":
          if (Row["Notes"] == DBNull.Value)
            return null;
          else
            return Notes;
        // Names not handled in this switch are passed on to the base class.
        default: return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Release the underlying custom types references so they will be reloaded when requested.
    /// Potentially useful after a rollback.
    /// </summary>
    public virtual void ReloadProperties()
    {
      // The PropertyChanged handler is detached before the cached wrapper is dropped, so the old
      // instance no longer raises changes on this object.
      if (null != address)
      {
        INotifyPropertyChanged inpc = address as INotifyPropertyChanged;
        if (null != inpc)
          inpc.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
        address = null;
      }
      if (null != phone1)
      {
        INotifyPropertyChanged inpc = phone1 as INotifyPropertyChanged;
        if (null != inpc)
          inpc.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
        phone1 = null;
      }
    } // ReloadProperties

    /// <summary>
    /// Overriden to update dirty custom types
    /// </summary>
    public override void Validate()
    {
      if (null != address)
      {
        // Cached wrappers are serialized back into their XML columns before base validation runs.
        // A wrapper that was never read is not created, and its column is left as it was.
        row["Address"] = address.Serialize();
      }
      if (null != phone1)
      {
        row["Phone1"] = phone1.Serialize();
      }

      // This must run after the custom types are written back, so base validation sees their
      // current values.
      base.Validate();
    } // Validate

  }
}
