/*
 * Wraps one DataRow of the CVX code table as a typed entity, reading and writing each column
 * through GetRowValue and SetRowValue. The constructor fills defaults on newly created rows and
 * then builds and registers three relation objects by name. IsDBNullValue, IsComplete, GetProperty
 * and SetProperty give access by property name, where each name matches its column name. Row and
 * the per-table lock in Context are shared by all members, and null writes and DBNull checks go to
 * Row directly rather than through the typed properties.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using System;

namespace cyviRix.Prm.BusinessObject
{
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class ListCVXCodeBase : EntityObject<ListCVXCode>
   {
		/// <summary>
		/// Readonly and assigned only in the constructor, so each entity keeps one relation object
		/// per relation name for its lifetime.
		/// </summary>
		readonly ImmzForecastDetailRelation _ImmzForecastDetailCVXCode;
		/// <summary>
		/// This field and the next share a type and are told apart only by the relation name passed
		/// to their constructors.
		/// </summary>
		readonly ListTypeofVaccineRelation _ListTypeofVaccineCVXCodeUnspecified;
		readonly ListTypeofVaccineRelation _ListTypeofVaccineCVXCode;
		
      public ListCVXCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
      {
         // Defaults apply only to newly created rows, under the table write lock: UserDefined
         // becomes 1 and Inactive becomes false, so the required columns are never left DBNull.
         if (IsCreated) 
             Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
             {
                 // The DBNull check keeps any value the row already holds, so a caller-supplied
                 // UserDefined or Inactive is not overwritten.
                 if (Row["UserDefined"] == DBNull.Value)
                     Row["UserDefined"] = (short) 1;
                 if (Row["Inactive"] == DBNull.Value)
                     Row["Inactive"] = false;
             });
         // The relation fields are set up after the defaults, and their names must match the keys
         // in the entity map.
         _ImmzForecastDetailCVXCode = new ImmzForecastDetailRelation(this, "ImmzForecastDetailCVXCode", Rule.None, Rule.None);
         this.AddRelation<ImmzForecastDetail>("ImmzForecastDetailCVXCode", EntityMap.GetRelationInfo("ImmzForecastDetailCVXCode"), _ImmzForecastDetailCVXCode);
         _ListTypeofVaccineCVXCodeUnspecified = new ListTypeofVaccineRelation(this, "ListTypeofVaccineCVXCodeUnspecified", Rule.None, Rule.None);
         this.AddRelation<ListTypeofVaccine>("ListTypeofVaccineCVXCodeUnspecified", EntityMap.GetRelationInfo("ListTypeofVaccineCVXCodeUnspecified"), _ListTypeofVaccineCVXCodeUnspecified);
         _ListTypeofVaccineCVXCode = new ListTypeofVaccineRelation(this, "ListTypeofVaccineCVXCode", Rule.None, Rule.None);
         this.AddRelation<ListTypeofVaccine>("ListTypeofVaccineCVXCode", EntityMap.GetRelationInfo("ListTypeofVaccineCVXCode"), _ListTypeofVaccineCVXCode);
      }
      
      public virtual System.Guid CVXCodeUid { get { return GetRowValue<System.Guid>("CVXCodeUid",false); } set { SetRowValue<System.Guid>("CVXCodeUid",((System.Guid)(value)),true); } }
      public virtual System.String ExternalID { get { return GetRowValue<System.String>("ExternalID",false); } set { SetRowValue<System.String>("ExternalID",((System.String)(value)),false); } }
      public virtual System.String Name { get { return GetRowValue<System.String>("Name",true); } set { SetRowValue<System.String>("Name",((System.String)(value)),true); } }
      public virtual System.String CVXShortDesc { get { return GetRowValue<System.String>("CVXShortDesc",true); } set { SetRowValue<System.String>("CVXShortDesc",((System.String)(value)),true); } }
      public virtual System.String CVXFullVaccineName { get { return GetRowValue<System.String>("CVXFullVaccineName",true); } set { SetRowValue<System.String>("CVXFullVaccineName",((System.String)(value)),true); } }
      public virtual System.String Notes { get { return GetRowValue<System.String>("Notes",false); } set { SetRowValue<System.String>("Notes",((System.String)(value)),false); } }
      public virtual System.Int16 UserDefined { get { return GetRowValue<System.Int16>("UserDefined",true); } set { SetRowValue<System.Int16>("UserDefined",((System.Int16)(value)),true); } }
      public virtual System.Boolean Inactive { get { return GetRowValue<System.Boolean>("Inactive",true); } set { SetRowValue<System.Boolean>("Inactive",((System.Boolean)(value)),true); } }
      public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid",false); } set { SetRowValue<System.Guid>("LastModifiedByUid",((System.Guid)(value)),false); } }
      /// <summary>
      /// Storage is UTC. DateTime.MinValue is passed through both ways without conversion, so an
      /// unset date does not shift by the UTC offset.
      /// </summary>
      public virtual System.DateTime LastModifiedDate { 
         get
         { 
            // With the system zone at UTC+2, a stored 12:00 is returned as 14:00.
            // DateTime.ToLocalTime treats a value of unspecified kind as UTC.
            var dt = GetRowValue<DateTime>("LastModifiedDate", true);
            // Without this check, MinValue would be passed through the local-time conversion like
            // any other date.
            if (dt == DateTime.MinValue)
               return dt; 
            return dt.ToLocalTime();
         } 
         set
         {
            // Convert.ChangeType fails on values that cannot become a DateTime.
            var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            // DateTime.ToUniversalTime treats a value of unspecified kind as local, so 14:00 set
            // at UTC+2 is stored as 12:00.
            SetRowValue<System.DateTime>("LastModifiedDate", ((System.DateTime)((dt == DateTime.MinValue) ? dt : dt.ToUniversalTime())), true);
         }
      }
      /// <summary>
      /// Returns the instance built in the constructor, so every caller sees the same relation
      /// object.
      /// </summary>
      public ImmzForecastDetailRelation ImmzForecastDetailCVXCode { get { return _ImmzForecastDetailCVXCode; } }
      public ListTypeofVaccineRelation ListTypeofVaccineCVXCodeUnspecified { get { return _ListTypeofVaccineCVXCodeUnspecified; } }
      public ListTypeofVaccineRelation ListTypeofVaccineCVXCode { get { return _ListTypeofVaccineCVXCode; } }
      
      
      /// <summary>
      /// Answers from the raw row value, without converting through the typed properties.
      /// </summary>
      public override bool IsDBNullValue(string propName)
      {
         // Reads take the table read lock so that they do not overlap row writes made under the
         // write lock.
         return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
             {
                 switch (propName)
                 {
                     case "CVXCodeUid": return (Row["CVXCodeUid"] == DBNull.Value);
                     case "ExternalID": return (Row["ExternalID"] == DBNull.Value);
                     case "Name": return (Row["Name"] == DBNull.Value);
                     case "CVXShortDesc": return (Row["CVXShortDesc"] == DBNull.Value);
                     case "CVXFullVaccineName": return (Row["CVXFullVaccineName"] == DBNull.Value);
                     case "Notes": return (Row["Notes"] == DBNull.Value);
                     case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
                     case "Inactive": return (Row["Inactive"] == DBNull.Value);
                     case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
                     case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
                     // An unknown name yields false rather than an exception, so a misspelt name
                     // reads as "not null".
                     default: return false;
                 }
             });
      }

      /// <summary>
      /// Complete means every required column is set; ExternalID, Notes, LastModifiedByUid and
      /// LastModifiedDate may stay DBNull.
      /// </summary>
      public override bool IsComplete
      {
         get
         {
             // A row made by the constructor already has UserDefined and Inactive filled. It
             // therefore becomes complete once CVXCodeUid, Name, CVXShortDesc and
             // CVXFullVaccineName are set.
             return ((Row["CVXCodeUid"] != DBNull.Value) && (Row["Name"] != DBNull.Value) && (Row["CVXShortDesc"] != DBNull.Value) && (Row["CVXFullVaccineName"] != DBNull.Value) && (Row["UserDefined"] != DBNull.Value) && (Row["Inactive"] != DBNull.Value));
         }
      }
      public override object GetProperty(string propName)
      {
         // Values come back boxed. The DBNull check runs on Row before the typed getter is called,
         // so that getter is never reached for a DBNull column.
         switch (propName)
            {
               // Guid properties return their typed value even when the column is DBNull; the
               // other properties return null for DBNull.
               case "CVXCodeUid": return CVXCodeUid;
               // Strings that are present are returned through the typed getter, so any handling
               // GetRowValue applies is kept.
               case "ExternalID": if (Row["ExternalID"] == DBNull.Value){return null;}else{ return ExternalID;}
               case "Name": if (Row["Name"] == DBNull.Value){return null;}else{ return Name;}
               case "CVXShortDesc": if (Row["CVXShortDesc"] == DBNull.Value){return null;}else{ return CVXShortDesc;}
               case "CVXFullVaccineName": if (Row["CVXFullVaccineName"] == DBNull.Value){return null;}else{ return CVXFullVaccineName;}
               case "Notes": if (Row["Notes"] == DBNull.Value){return null;}else{ return Notes;}
               case "UserDefined": if (Row["UserDefined"] == DBNull.Value){return null;}else{ return UserDefined;}
               case "Inactive": if (Row["Inactive"] == DBNull.Value){return null;}else{ return Inactive;}
               case "LastModifiedByUid": return LastModifiedByUid;
               // Going through the LastModifiedDate property means the value returned has already
               // been converted to local time.
               case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value){return null;}else{ return LastModifiedDate;}
               default: return base.GetProperty(propName);
            }
         }
      /// <summary>
      /// Non-null values are converted with Convert.ChangeType and then stored through the typed
      /// setter. Null bypasses the setter and writes DBNull straight into Row under the table write
      /// lock. For example, an Int32 2 passed for UserDefined becomes Int16 2, while "abc" passed
      /// for Inactive throws a FormatException.
      /// </summary>
      public override void SetProperty(string propName, object value)
      {
         switch (propName)
            {
               // A null value stores Guid.Empty instead of DBNull.
               case "CVXCodeUid": CVXCodeUid = (Guid)(Convert.ChangeType(value ?? Guid.Empty,typeof(Guid))); break;
               // The write lock matches the one the constructor uses for its defaults, so direct
               // DBNull writes are serialized with other row writes on the same table.
               case "ExternalID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); } else {ExternalID = (string)(Convert.ChangeType(value,typeof(string)));} break;
               case "Name": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); } else {Name = (string)(Convert.ChangeType(value,typeof(string)));} break;
               case "CVXShortDesc": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CVXShortDesc"] = DBNull.Value); } else {CVXShortDesc = (string)(Convert.ChangeType(value,typeof(string)));} break;
               case "CVXFullVaccineName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CVXFullVaccineName"] = DBNull.Value); } else {CVXFullVaccineName = (string)(Convert.ChangeType(value,typeof(string)));} break;
               case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); } else {Notes = (string)(Convert.ChangeType(value,typeof(string)));} break;
               // A null value removes the default set in the constructor, and IsComplete then
               // reports false.
               case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); } else {UserDefined = (Int16)(Convert.ChangeType(value,typeof(Int16)));} break;
               // Clearing a required column this way is allowed, but the row stops being complete
               // until a value is set again.
               case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); } else {Inactive = (bool)(Convert.ChangeType(value,typeof(bool)));} break;
               // A null value stores Guid.Empty, so this column never becomes DBNull through
               // SetProperty.
               case "LastModifiedByUid": LastModifiedByUid = (Guid)(Convert.ChangeType(value ?? Guid.Empty,typeof(Guid))); break;
               // A non-null value is first converted to DateTime and then to UTC by the property
               // setter. A null value skips that setter and stores DBNull directly.
               case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else {LastModifiedDate = (DateTime)(Convert.ChangeType(value,typeof(DateTime)));} break;
               // Names not handled here go to the base class.
               default: base.SetProperty(propName, value); break;
            }
         }
   
   }
}
