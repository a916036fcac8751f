/*
 * Gives read access to one row of the ViewInternalCorporation view through typed properties, each
 * read from the underlying DataRow by column name via GetRowValue. Address and Phone1 are objects
 * rather than plain values: each is built on first access from this entity and its column name,
 * then cached in a protected field. ReloadProperties drops both caches so the next access rebuilds
 * them from the row. Validate writes any cached object back into its column as serialized text
 * before base validation runs. IsDBNullValue and GetProperty let callers ask about a property by
 * its name as a string.
 */
#region namespaces

using System;
using System.Data;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

#endregion

#pragma warning disable CS1591

namespace cyviRix.Prm.BusinessObject
{
 /// <summary>
 /// base class for ViewInternalCorporation
 /// </summary>
 [ExcludeFromCodeCoverage]
 public class ViewInternalCorporationBase : EntityObject<ViewInternalCorporation>, IHasCustomType
 {
  public ViewInternalCorporationBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
  {
   bool isCreated = this.IsCreated;
  } 

  #region protected data members
  /// <summary>
  /// Cache for the Address property; null until the first read of Address and again after
  /// ReloadProperties.
  /// </summary>
  protected Address address;
  /// <summary>
  /// Cache for the Phone1 property, with the same lifetime rules as address.
  /// </summary>
  protected Phone phone1;
  #endregion

  #region public properties
  public virtual Guid CorporationUid
  {
   get
   {
    return this.GetRowValue<Guid>("CorporationUid", false);
   }
  }
  public virtual string ExternalID
  {
   get
   {
    return this.GetRowValue<string>("ExternalID", false);
   }
  }
  public virtual string Name
  {
   get
   {
    return this.GetRowValue<string>("Name", true);
   }
  }
  public virtual Address Address
  {
   get
   {
    // Built once and then reused, so every read returns the same instance, and edits made to it
    // stay there until Validate serializes them or ReloadProperties discards them.
    if ( address == null ) 
    { address = new Address( this, "Address" ); }
    return address;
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
  public virtual Phone Phone1
  {
   get
   {
    if ( phone1 == null ) 
    { phone1 = new Phone( this, "Phone1" ); }
    return phone1;
   }
  }
  public virtual string PhoneNumber
  {
   get
   {
    return this.GetRowValue<string>("PhoneNumber", false);
   }
  }
  public virtual string PhoneType
  {
   get
   {
    return this.GetRowValue<string>("PhoneType", false);
   }
  }
  public virtual bool Inactive
  {
   get
   {
    return this.GetRowValue<bool>("Inactive", true);
   }
  }
  #endregion

  #region public methods
  public override bool IsDBNullValue(string propName)
  {
   // The column checks run inside the context's read lock for this table name. Address and Phone1
   // always answer false even though the row has columns of those names, and any unknown property
   // name also answers false rather than throwing.
   return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ( ) => { 
    switch ( propName ) {
     case "CorporationUid": return Row["CorporationUid"] == DBNull.Value; 
     case "ExternalID": return Row["ExternalID"] == DBNull.Value; 
     case "Name": return Row["Name"] == DBNull.Value; 
     case "Address": return false; 
     case "Address1": return Row["Address1"] == DBNull.Value; 
     case "Address2": return Row["Address2"] == DBNull.Value; 
     case "City": return Row["City"] == DBNull.Value; 
     case "State": return Row["State"] == DBNull.Value; 
     case "Zip": return Row["Zip"] == DBNull.Value; 
     case "Phone1": return false; 
     case "PhoneNumber": return Row["PhoneNumber"] == DBNull.Value; 
     case "PhoneType": return Row["PhoneType"] == DBNull.Value; 
     case "Inactive": return Row["Inactive"] == DBNull.Value; 
     default: return false;
    }
   });
  }

  public override bool IsComplete
  {
   get
   {
    // True only when the three columns the map marks as required (CorporationUid, Name, Inactive)
    // are not DBNull. This check reads the row without the read lock that IsDBNullValue takes.
    return Row["CorporationUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["Inactive"] != DBNull.Value;
   }
  }

  /// <summary>
  /// A DBNull column returns null instead of going through its typed getter. CorporationUid is
  /// returned directly, Address and Phone1 return the cached objects (creating them if needed), and
  /// unknown names are passed to the base class.
  /// </summary>
  public override object GetProperty(string propName)
  {
   switch ( propName )
   {
    case "CorporationUid": return CorporationUid;
    case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (object) ExternalID;
    case "Name": return Row["Name"] == DBNull.Value ? null : (object) Name;
    case "Address": return Address;
    case "Address1": return Row["Address1"] == DBNull.Value ? null : (object) Address1;
    case "Address2": return Row["Address2"] == DBNull.Value ? null : (object) Address2;
    case "City": return Row["City"] == DBNull.Value ? null : (object) City;
    case "State": return Row["State"] == DBNull.Value ? null : (object) State;
    case "Zip": return Row["Zip"] == DBNull.Value ? null : (object) Zip;
    case "Phone1": return Phone1;
    case "PhoneNumber": return Row["PhoneNumber"] == DBNull.Value ? null : (object) PhoneNumber;
    case "PhoneType": return Row["PhoneType"] == DBNull.Value ? null : (object) PhoneType;
    case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object) Inactive;
    default: return base.GetProperty(propName);
   }
  }
  #endregion

  #region custom type utilities
  /// <summary>
  /// For each cached object that implements INotifyPropertyChanged, unsubscribes
  /// CustomTypePropertyChanged before clearing the field. Edits on a cached object that Validate
  /// has not yet serialized are lost, so call Validate first to keep them.
  /// </summary>
  public virtual void ReloadProperties()
  {
   if ( address != null )
   {
    INotifyPropertyChanged changeAddress = address as INotifyPropertyChanged;
    if (changeAddress != null)
    {
     changeAddress.PropertyChanged -= CustomTypePropertyChanged;
    }
    address = null;
   }
   if ( phone1 != null )
   {
    INotifyPropertyChanged changePhone1 = phone1 as INotifyPropertyChanged;
    if (changePhone1 != null)
    {
     changePhone1.PropertyChanged -= CustomTypePropertyChanged;
    }
    phone1 = null;
   }
  }
  public override void Validate()
  {
   if ( address != null )
   {
    // Only objects that were actually created are written back, so a column whose property was
    // never read keeps its current row value. Serializing before base.Validate means base
    // validation sees the current object contents.
    Row[ "Address"] = address.Serialize();
   }
   if ( phone1 != null )
   {
    Row[ "Phone1"] = phone1.Serialize();
   }
   base.Validate();
  }
  #endregion

 }
}
