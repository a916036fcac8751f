/*
 * Wraps one DataRow of the ViewFindPerson view as an entity object whose properties are all
 * read-only. Scalar getters read their named column from the row through GetRowValue. Phone1 to
 * Phone4 and Address1Xml are custom-type objects built from this entity and a column name on first
 * access, then cached in protected fields. Validate serializes any cached instance back into its
 * column before base validation, and ReloadProperties detaches and drops them so the next access
 * rebuilds from the row. GetProperty and IsDBNullValue map a property name string onto these same
 * columns and getters.
 */
namespace cyviRix.Prm.BusinessObject
{
   using System.Diagnostics.CodeAnalysis;
   using System;
   using System.Data;
   using System.ComponentModel;
   using Neo.Core;
   using Neo.Framework;

   /// <summary>
   /// C# ViewFindPersonBase for ViewFindPerson class
   /// SQL Table = ViewFindPerson
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ViewFindPersonBase : EntityObject<ViewFindPerson>, IHasCustomType
   {
      /// <summary>
      ///  Constructor
      /// </summary>
      public ViewFindPersonBase(DataRow aRow, ObjectContext aContext)
       : base(aRow, aContext)
      {
         if (IsCreated == false)
         {
         }
      }
      /// <summary>
      /// PersonUid
      /// </summary>
      public virtual System.Guid PersonUid
      {
         // Each scalar getter passes its column name and a boolean to GetRowValue. In this class
         // the boolean is true only for Inactive and LastName, and false for every other column,
         // PersonUid included.
         get { return GetRowValue<System.Guid>("PersonUid", false); }
      }
      /// <summary>
      /// Inactive
      /// </summary>
      public virtual bool Inactive
      {
         // One of the two getters that passes true to GetRowValue. GetProperty checks the row for
         // DBNull before calling this getter.
         get { return GetRowValue<bool>("Inactive", true); }
      }
      /// <summary>
      /// FirstName
      /// </summary>
      public virtual String FirstName
      {
         get { return GetRowValue<System.String>("FirstName", false); }
      }
      /// <summary>
      /// MiddleName
      /// </summary>
      public virtual String MiddleName
      {
         get { return GetRowValue<System.String>("MiddleName", false); }
      }
      /// <summary>
      /// LastName
      /// </summary>
      public virtual String LastName
      {
         // The other getter that passes true. LastName is also one of the three columns IsComplete
         // requires.
         get { return GetRowValue<System.String>("LastName", true); }
      }
      /// <summary>
      /// FullName
      /// </summary>
      public virtual String FullName
      {
         get { return GetRowValue<System.String>("FullName", false); }
      }
      /// <summary>
      /// AkaName
      /// </summary>
      public virtual String AkaName
      {
         get { return GetRowValue<System.String>("AkaName", false); }
      }
      /// <summary>
      /// Birthdate
      /// </summary>
      public virtual NeoDate Birthdate
      {
         // Returns the framework's NeoDate type rather than DateTime. GetProperty boxes this value
         // unless the column holds DBNull.
         get { return GetRowValue<Neo.Core.NeoDate>("Birthdate", false); }
      }
      /// <summary>
      /// AkaFirstName
      /// </summary>
      public virtual String AkaFirstName
      {
         get { return GetRowValue<System.String>("AkaFirstName", false); }
      }
      /// <summary>
      /// AkaLastName
      /// </summary>
      public virtual String AkaLastName
      {
         get { return GetRowValue<System.String>("AkaLastName", false); }
      }
      /// <summary>
      /// SocialSecurityNumber
      /// </summary>
      public virtual String SocialSecurityNumber
      {
         get { return GetRowValue<System.String>("SocialSecurityNumber", false); }
      }
      /// <summary>
      /// PatientExternalID
      /// </summary>
      public virtual String PatientExternalID
      {
         get { return GetRowValue<System.String>("PatientExternalID", false); }
      }
      /// <summary>
      /// ResponsiblePartyExternalID
      /// </summary>
      public virtual String ResponsiblePartyExternalID
      {
         get { return GetRowValue<System.String>("ResponsiblePartyExternalID", false); }
      }
      /// <summary>
      /// Property Phone1 (Phone)
      /// </summary>
      public virtual Phone Phone1
      {
         get
         {
            // Builds the Phone on first access and caches it. Later reads return the same instance
            // until ReloadProperties clears the field, and changes to it reach row["Phone1"] only
            // when Validate serializes it.
            if (phone1 == null)  phone1 = new Phone(this, "Phone1");
            return phone1;
         }
      }
      /// <summary>
      /// Null means the Phone1 object has not been built yet or was dropped by ReloadProperties.
      /// Validate and ReloadProperties both test this field, so a subclass that assigns it takes
      /// part in serialization and cleanup.
      /// </summary>
      protected Phone phone1 = null; 

      /// <summary>
      /// PhoneNumber
      /// </summary>
      public virtual String PhoneNumber
      {
         get { return GetRowValue<System.String>("PhoneNumber", false); }
      }
      /// <summary>
      /// PhoneTypeName
      /// </summary>
      public virtual String PhoneTypeName
      {
         get { return GetRowValue<System.String>("PhoneTypeName", false); }
      }
      /// <summary>
      /// Property Phone2 (Phone)
      /// </summary>
      public virtual Phone Phone2
      {
         get
         {
            // Same lazy caching as Phone1, backed by the phone2 field and the "Phone2" column.
            if (phone2 == null)  phone2 = new Phone(this, "Phone2");
            return phone2;
         }
      }
      protected Phone phone2 = null; 

      /// <summary>
      /// PhoneNumber2
      /// </summary>
      public virtual String PhoneNumber2
      {
         get { return GetRowValue<System.String>("PhoneNumber2", false); }
      }
      /// <summary>
      /// PhoneTypeName2
      /// </summary>
      public virtual String PhoneTypeName2
      {
         get { return GetRowValue<System.String>("PhoneTypeName2", false); }
      }
      /// <summary>
      /// Property Phone3 (Phone)
      /// </summary>
      public virtual Phone Phone3
      {
         get
         {
            // Same lazy caching as Phone1, backed by the phone3 field and the "Phone3" column.
            if (phone3 == null)  phone3 = new Phone(this, "Phone3");
            return phone3;
         }
      }
      protected Phone phone3 = null; 

      /// <summary>
      /// PhoneNumber3
      /// </summary>
      public virtual String PhoneNumber3
      {
         get { return GetRowValue<System.String>("PhoneNumber3", false); }
      }
      /// <summary>
      /// PhoneTypeName3
      /// </summary>
      public virtual String PhoneTypeName3
      {
         get { return GetRowValue<System.String>("PhoneTypeName3", false); }
      }
      /// <summary>
      /// Property Phone4 (Phone)
      /// </summary>
      public virtual Phone Phone4
      {
         get
         {
            // Same lazy caching as Phone1, backed by the phone4 field and the "Phone4" column.
            if (phone4 == null)  phone4 = new Phone(this, "Phone4");
            return phone4;
         }
      }
      protected Phone phone4 = null; 

      /// <summary>
      /// PhoneNumber4
      /// </summary>
      public virtual String PhoneNumber4
      {
         get { return GetRowValue<System.String>("PhoneNumber4", false); }
      }
      /// <summary>
      /// PhoneTypeName4
      /// </summary>
      public virtual String PhoneTypeName4
      {
         get { return GetRowValue<System.String>("PhoneTypeName4", false); }
      }
      /// <summary>
      /// Property Address1Xml (Address)
      /// </summary>
      public virtual Address Address1Xml
      {
         get
         {
            // Builds the Address object on first access and caches it in address1Xml. Validate
            // writes it back to the "Address1Xml" column only if it was built.
            if (address1Xml == null)  address1Xml = new Address(this, "Address1Xml");
            return address1Xml;
         }
      }
      protected Address address1Xml = null; 

      /// <summary>
      /// Address1
      /// </summary>
      public virtual String Address1
      {
         get { return GetRowValue<System.String>("Address1", false); }
      }
      /// <summary>
      /// Address2
      /// </summary>
      public virtual String Address2
      {
         get { return GetRowValue<System.String>("Address2", false); }
      }
      /// <summary>
      /// City
      /// </summary>
      public virtual String City
      {
         get { return GetRowValue<System.String>("City", false); }
      }
      /// <summary>
      /// State
      /// </summary>
      public virtual String State
      {
         get { return GetRowValue<System.String>("State", false); }
      }
      /// <summary>
      /// Zip
      /// </summary>
      public virtual String Zip
      {
         get { return GetRowValue<System.String>("Zip", false); }
      }
      /// <summary>
      /// ScheduledPaymentAllowed
      /// </summary>
      public virtual bool ScheduledPaymentAllowed
      {
         // Non-nullable form of the column. Use ScheduledPaymentAllowedNull, or GetProperty, when
         // DBNull has to be told apart from a stored value.
         get { return GetRowValue<bool>("ScheduledPaymentAllowed", false); }
      }
      /// <summary>
      /// ScheduledPaymentAllowed, may return null
      /// </summary>
      public virtual bool? ScheduledPaymentAllowedNull
      {
         get
         {
            // Reads the raw column under the context's read lock, keyed by this map's table name.
            // DBNull returns null; any other value goes through the bool getter, so a stored true
            // returns true and DBNull returns null instead of false.
            return EntityObjectLockExtension.PerformUsingReadLock<bool?>(this.Context.EntityObjectLock, emap.TableName, () =>
            {
               Object v = row["ScheduledPaymentAllowed"];
               if (v == DBNull.Value) return null;
               return  ScheduledPaymentAllowed;
            });
         }
      }

      /// <summary>
      /// GenderANSICode
      /// </summary>
      public virtual String GenderANSICode
      {
         get { return GetRowValue<System.String>("GenderANSICode", false); }
      }
      /// <summary>
      /// This method returns <code>True</code> if the argument is <code>DBNull</code>
      /// </summary>
      public override bool IsDBNullValue(string propName)
      {
         // Runs under the same read lock as ScheduledPaymentAllowedNull. Each known column name
         // compares its row value with DBNull. Phone1 to Phone4 and Address1Xml always report
         // false without reading the row, and any name not in the chain also returns false.
         return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () =>
         {
            return (propName == "PersonUid") ? row["PersonUid"] == DBNull.Value :
                   (propName == "Inactive") ? row["Inactive"] == DBNull.Value :
                   (propName == "FirstName") ? row["FirstName"] == DBNull.Value :
                   (propName == "MiddleName") ? row["MiddleName"] == DBNull.Value :
                   (propName == "LastName") ? row["LastName"] == DBNull.Value :
                   (propName == "FullName") ? row["FullName"] == DBNull.Value :
                   (propName == "AkaName") ? row["AkaName"] == DBNull.Value :
                   (propName == "Birthdate") ? row["Birthdate"] == DBNull.Value :
                   (propName == "AkaFirstName") ? row["AkaFirstName"] == DBNull.Value :
                   (propName == "AkaLastName") ? row["AkaLastName"] == DBNull.Value :
                   (propName == "SocialSecurityNumber") ? row["SocialSecurityNumber"] == DBNull.Value :
                   (propName == "PatientExternalID") ? row["PatientExternalID"] == DBNull.Value :
                   (propName == "ResponsiblePartyExternalID") ? row["ResponsiblePartyExternalID"] == DBNull.Value :
                   (propName == "Phone1") ? false :
                   (propName == "PhoneNumber") ? row["PhoneNumber"] == DBNull.Value :
                   (propName == "PhoneTypeName") ? row["PhoneTypeName"] == DBNull.Value :
                   (propName == "Phone2") ? false :
                   (propName == "PhoneNumber2") ? row["PhoneNumber2"] == DBNull.Value :
                   (propName == "PhoneTypeName2") ? row["PhoneTypeName2"] == DBNull.Value :
                   (propName == "Phone3") ? false :
                   (propName == "PhoneNumber3") ? row["PhoneNumber3"] == DBNull.Value :
                   (propName == "PhoneTypeName3") ? row["PhoneTypeName3"] == DBNull.Value :
                   (propName == "Phone4") ? false :
                   (propName == "PhoneNumber4") ? row["PhoneNumber4"] == DBNull.Value :
                   (propName == "PhoneTypeName4") ? row["PhoneTypeName4"] == DBNull.Value :
                   (propName == "Address1Xml") ? false :
                   (propName == "Address1") ? row["Address1"] == DBNull.Value :
                   (propName == "Address2") ? row["Address2"] == DBNull.Value :
                   (propName == "City") ? row["City"] == DBNull.Value :
                   (propName == "State") ? row["State"] == DBNull.Value :
                   (propName == "Zip") ? row["Zip"] == DBNull.Value :
                   (propName == "ScheduledPaymentAllowed") ? row["ScheduledPaymentAllowed"] == DBNull.Value :
                   (propName == "GenderANSICode") ? row["GenderANSICode"] == DBNull.Value :
                   false;
         });
      }
      /// <summary>
      /// Returns <code>true</code> if all required properties have values
      /// </summary>
      public override bool IsComplete
      {
         get
         {
            // Requires PersonUid, Inactive and LastName to be non-DBNull; for example, a row whose
            // LastName is DBNull gives false. The row is read directly here, without the lock that
            // IsDBNullValue takes.
            return row["PersonUid"] != DBNull.Value &&
                   row["Inactive"] != DBNull.Value &&
                   row["LastName"] != DBNull.Value;
         }
      }
      /// <summary>
      /// Returns property value of given propName
      /// </summary>
      /// <returns> Value stored in the propName </returns>
      public override object GetProperty(string propName)
      {
         // Dispatches by property name. Scalar columns are tested for DBNull first, so callers get
         // null instead of a getter's result; a DBNull Inactive, for example, gives null rather
         // than false. PersonUid has no such test and always goes through its getter. Custom-type
         // names return the cached or newly built object.
         switch (propName)
         {
            case "PersonUid": return PersonUid;
            // A value-type column is boxed here. The DBNull test comes first, so the getter is
            // called only when the column holds a value.
            case "Inactive": if (row["Inactive"] == DBNull.Value) return null; return Inactive;
            case "FirstName": if (row["FirstName"] == DBNull.Value) return null; return FirstName;
            case "MiddleName": if (row["MiddleName"] == DBNull.Value) return null; return MiddleName;
            case "LastName": if (row["LastName"] == DBNull.Value) return null; return LastName;
            case "FullName": if (row["FullName"] == DBNull.Value) return null; return FullName;
            case "AkaName": if (row["AkaName"] == DBNull.Value) return null; return AkaName;
            case "Birthdate": if (row["Birthdate"] == DBNull.Value) return null; return Birthdate;
            case "AkaFirstName": if (row["AkaFirstName"] == DBNull.Value) return null; return AkaFirstName;
            case "AkaLastName": if (row["AkaLastName"] == DBNull.Value) return null; return AkaLastName;
            case "SocialSecurityNumber": if (row["SocialSecurityNumber"] == DBNull.Value) return null; return SocialSecurityNumber;
            case "PatientExternalID": if (row["PatientExternalID"] == DBNull.Value) return null; return PatientExternalID;
            case "ResponsiblePartyExternalID": if (row["ResponsiblePartyExternalID"] == DBNull.Value) return null; return ResponsiblePartyExternalID;
            // Returning Phone1 builds and caches the object if it did not exist yet, so a
            // reflective read has the same side effect as calling the property.
            case "Phone1": return Phone1;
            case "PhoneNumber": if (row["PhoneNumber"] == DBNull.Value) return null; return PhoneNumber;
            case "PhoneTypeName": if (row["PhoneTypeName"] == DBNull.Value) return null; return PhoneTypeName;
            case "Phone2": return Phone2;
            case "PhoneNumber2": if (row["PhoneNumber2"] == DBNull.Value) return null; return PhoneNumber2;
            case "PhoneTypeName2": if (row["PhoneTypeName2"] == DBNull.Value) return null; return PhoneTypeName2;
            case "Phone3": return Phone3;
            case "PhoneNumber3": if (row["PhoneNumber3"] == DBNull.Value) return null; return PhoneNumber3;
            case "PhoneTypeName3": if (row["PhoneTypeName3"] == DBNull.Value) return null; return PhoneTypeName3;
            case "Phone4": return Phone4;
            case "PhoneNumber4": if (row["PhoneNumber4"] == DBNull.Value) return null; return PhoneNumber4;
            case "PhoneTypeName4": if (row["PhoneTypeName4"] == DBNull.Value) return null; return PhoneTypeName4;
            case "Address1Xml": return Address1Xml;
            case "Address1": if (row["Address1"] == DBNull.Value) return null; return Address1;
            case "Address2": if (row["Address2"] == DBNull.Value) return null; return Address2;
            case "City": if (row["City"] == DBNull.Value) return null; return City;
            case "State": if (row["State"] == DBNull.Value) return null; return State;
            case "Zip": if (row["Zip"] == DBNull.Value) return null; return Zip;
            // With a DBNull column this returns null, whereas the ScheduledPaymentAllowed getter
            // itself is declared as a non-nullable bool.
            case "ScheduledPaymentAllowed": if (row["ScheduledPaymentAllowed"] == DBNull.Value) return null; return ScheduledPaymentAllowed;
            case "GenderANSICode": if (row["GenderANSICode"] == DBNull.Value) return null; return GenderANSICode;
            // Names that are not columns of this view go to the base class, which decides what
            // they return.
            default : return base.GetProperty(propName);
         }
      }
      /// <summary>
      /// This method may be overriden, but must be called in a overridden method
      /// </summary>
      public virtual void ReloadProperties()
      {
         // For each cached custom object, the CustomTypePropertyChanged handler is removed first
         // when the object implements INotifyPropertyChanged, and only then is the field cleared.
         // This order means the discarded instance can no longer raise events into this entity,
         // and the next getter call rebuilds a fresh object from the row. Overrides must still
         // call this method.
         if (phone1 != null) {
            INotifyPropertyChanged npc = phone1 as INotifyPropertyChanged;
            if (npc != null) npc.PropertyChanged -= CustomTypePropertyChanged;
            phone1 = null;
         }
         if (phone2 != null) {
            INotifyPropertyChanged npc = phone2 as INotifyPropertyChanged;
            if (npc != null) npc.PropertyChanged -= CustomTypePropertyChanged;
            phone2 = null;
         }
         if (phone3 != null) {
            INotifyPropertyChanged npc = phone3 as INotifyPropertyChanged;
            if (npc != null) npc.PropertyChanged -= CustomTypePropertyChanged;
            phone3 = null;
         }
         if (phone4 != null) {
            INotifyPropertyChanged npc = phone4 as INotifyPropertyChanged;
            if (npc != null) npc.PropertyChanged -= CustomTypePropertyChanged;
            phone4 = null;
         }
         // The address object goes through the same detach-then-clear steps as the phones.
         if (address1Xml != null) {
            INotifyPropertyChanged npc = address1Xml as INotifyPropertyChanged;
            if (npc != null) npc.PropertyChanged -= CustomTypePropertyChanged;
            address1Xml = null;
         }
      }
      /// <summary>
      /// This method may be overriden, but must be called in a overridden method
      /// </summary>
      public override void Validate()
      {
         // Only objects that were built are serialized, so columns never accessed through a
         // custom-type property keep the row value they already hold.
         if (phone1 != null)
         {
            // Overwrites the row column of the same name with the object's serialized form. Any
            // change made to the Phone1 object reaches the row only at this point.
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
         if (address1Xml != null)
         {
            // The address is written back the same way, into the "Address1Xml" column.
            row["Address1Xml"] = address1Xml.Serialize();
         }
         // The base validation runs last, so it sees the freshly serialized custom-type columns
         // and not stale row values.
         base.Validate();
      }
   }
}
