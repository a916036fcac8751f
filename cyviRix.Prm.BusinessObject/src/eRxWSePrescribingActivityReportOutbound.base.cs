/*
 * Exposes one DataRow of outbound activity report records as typed properties: record and
 * clearinghouse keys, message ID and file name, reporting period, sent message, send response,
 * processed and successful flags, reject code, load status, response XML and modification stamps.
 * The constructor seeds defaults into newly created rows, and the typed accessors read and write
 * the row through the context's per-table lock keyed on emap.TableName. GetProperty, SetProperty
 * and IsDBNullValue route property names to those accessors so callers can work by name, with
 * DBNull shown as null. The relation class copies the records linked to another entity into typed
 * lists.
 */
using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Framework.Types;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
   [ExcludeFromCodeCoverage]
   public class eRxWSePrescribingActivityReportOutboundBase : EntityObject<eRxWSePrescribingActivityReportOutbound>
   {
      /// <summary>
      /// Defaults are written only for rows the context reports as newly created (IsCreated). Rows
      /// loaded from storage keep their stored values, so a null Processed in a loaded row stays
      /// null.
      /// </summary>
      public eRxWSePrescribingActivityReportOutboundBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
      {
         if (IsCreated)
         {
            // Each default is applied only while its column still holds DBNull, so a key or flag
            // set on the row before construction is kept. LastModifiedDate is seeded with UtcNow,
            // matching the UTC storage the LastModifiedDate accessor expects.
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
               if (Row[@"eRxWSePrescribingActivityReportOutboundUid"] == DBNull.Value) Row[@"eRxWSePrescribingActivityReportOutboundUid"] = Guid.NewGuid();
               if (Row[@"Processed"] == DBNull.Value) Row[@"Processed"] = false;
               if (Row[@"LastModifiedDate"] == DBNull.Value) Row[@"LastModifiedDate"] = DateTime.UtcNow;
            });
         }
         // Registers the clearinghouse relation under that name using the metadata the entity map
         // holds for it.
         AddRelation("eRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSPharmacyClearinghouse"));
      }
      
      public virtual System.Guid eRxWSePrescribingActivityReportOutboundUid
      { 
         get {return GetRowValue<System.Guid>("eRxWSePrescribingActivityReportOutboundUid", false);}
         set {SetRowValue<System.Guid>("eRxWSePrescribingActivityReportOutboundUid", value, true);}
      }
      
      public virtual System.Guid eRxWSPharmacyClearinghouseUid
      { 
         get {return GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", false);}
         set {SetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", value, true);}
      }
      
      public virtual string MessageID
      { 
         get {return GetRowValue<string>("MessageID", true);}
         set {SetRowValue<string>("MessageID", value, true);}
      }
      
      public virtual string ReportFileName
      { 
         get {return GetRowValue<string>("ReportFileName", true);}
         set {SetRowValue<string>("ReportFileName", value, true);}
      }
      
      /// <summary>
      /// The setter stores DBNull for null or PrmDateTime.Min, so Min is the "no date" marker; the
      /// getter wraps whatever GetRowValue&lt;DateTime&gt; returns in a new PrmDateTime.
      /// </summary>
      public virtual PrmDateTime PeriodBegin
      { 
         get {return new PrmDateTime(GetRowValue<DateTime>("PeriodBegin", true));}
         // For example, assigning PrmDateTime.Min clears the column to DBNull, while any other
         // value is converted to a plain DateTime before it is stored.
         set {SetRowValue<PrmDateTime>("PeriodBegin", (value==null || value == PrmDateTime.Min) ? (object)DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), true);}
      }
      
      public virtual PrmDateTime PeriodEnd
      { 
         get {return new PrmDateTime(GetRowValue<DateTime>("PeriodEnd", true));}
         set {SetRowValue<PrmDateTime>("PeriodEnd", (value==null || value == PrmDateTime.Min) ? (object)DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), true);}
      }
      
      public virtual string MessageSent
      { 
         get {return GetRowValue<string>("MessageSent", true);}
         set {SetRowValue<string>("MessageSent", value, true);}
      }
      
      public virtual string SendResponse
      { 
         get {return GetRowValue<string>("SendResponse", false);}
         set {SetRowValue<string>("SendResponse", value, false);}
      }
      
      public virtual bool Processed
      { 
         get {return GetRowValue<bool>("Processed", true);}
         set {SetRowValue<bool>("Processed", value, true);}
      }
      
      public virtual bool Successful
      { 
         get {return GetRowValue<bool>("Successful", false);}
         set {SetRowValue<bool>("Successful", value, false);}
      }
      
      /// <summary>
      /// Nullable view of Successful. Under the read lock a DBNull column gives null, and any other
      /// value is read back through Successful. Setting null writes DBNull directly, and any other
      /// value goes through the Successful setter. RejectCodeNull and LoadStatusNull below follow
      /// the same pattern.
      /// </summary>
      public virtual Nullable<bool> SuccessfulNull
      {
         get {return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
         {
            object value = Row["Successful"];
            if (value == DBNull.Value) return default(Nullable<bool>);
            return Successful;
         });}
         set {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
         {
            // Null is the only way through this property to return the column to DBNull, because
            // the plain bool setter always stores a value.
            if (value == null) Row["Successful"] = DBNull.Value;
            else Successful = (bool)value;
         });}
      }
      
      public virtual int RejectCode
      { 
         get {return GetRowValue<int>("RejectCode", false);}
         set {SetRowValue<int>("RejectCode", value, false);}
      }
      
      /// <summary>
      /// DBNull in the row gives null here; the plain RejectCode getter is left to whatever
      /// GetRowValue&lt;int&gt; returns for that case.
      /// </summary>
      public virtual Nullable<int> RejectCodeNull
      {
         get {return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
         {
            object value = Row["RejectCode"];
            if (value == DBNull.Value) return default(Nullable<int>);
            return RejectCode;
         });}
         set {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
         {
            if (value == null) Row["RejectCode"] = DBNull.Value;
            else RejectCode = (int)value;
         });}
      }
      
      public virtual int LoadStatus
      { 
         get {return GetRowValue<int>("LoadStatus", false);}
         set {SetRowValue<int>("LoadStatus", value, false);}
      }
      
      public virtual Nullable<int> LoadStatusNull
      {
         get {return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
         {
            object value = Row["LoadStatus"];
            if (value == DBNull.Value) return default(Nullable<int>);
            return LoadStatus;
         });}
         set {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
         {
            if (value == null) Row["LoadStatus"] = DBNull.Value;
            else LoadStatus = (int)value;
         });}
      }
      
      public virtual string ResponseXML
      { 
         get {return GetRowValue<string>("ResponseXML", false);}
         set {SetRowValue<string>("ResponseXML", value, false);}
      }
      
      /// <summary>
      /// Stored in UTC and shown in local time. The getter converts with ToLocalTime and the setter
      /// with ToUniversalTime, except for DateTime.MinValue, which passes through unchanged in both
      /// directions so it is not shifted out of range.
      /// </summary>
      public virtual DateTime LastModifiedDate
      { 
         // Example: a row holding 10:00 treated as UTC reads back as 12:00 on a machine at UTC+2,
         // and assigning 12:00 local time there stores 10:00.
         get {DateTime dtVal = GetRowValue<DateTime>("LastModifiedDate", true); return (dtVal==DateTime.MinValue) ? dtVal : dtVal.ToLocalTime();}
         set {DateTime dtVal = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (dtVal==DateTime.MinValue) ? dtVal : dtVal.ToUniversalTime(), true);}
      }
      
      public virtual System.Guid LastModifiedByUid
      { 
         get {return GetRowValue<System.Guid>("LastModifiedByUid", false);}
         set {SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
      }
      
      /// <summary>
      /// The getter reads the foreign key under the read lock, then resolves the related object
      /// with GetRelatedObject after the lock is released. The setter passes the object and both
      /// key column names to SetRelatedObject.
      /// </summary>
      public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse {
         get {
            object pkVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
               return Row["eRxWSPharmacyClearinghouseUid"];
            });
            // With no clearinghouse key in the row, the getter returns null and no lookup is made.
            if (pkVal != DBNull.Value)
               return (ListeRxWSPharmacyClearinghouse)GetRelatedObject("ListeRxWSPharmacyClearinghouse", pkVal);
            return null;
         }
         set {
            SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
         }
      }

      /// <summary>
      /// Same key as eRxWSPharmacyClearinghouse, but the object is loaded straight from the context
      /// table with LoadRules.Preferred, all while the read lock is held.
      /// </summary>
      public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghousePreferred {
         get {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
               object pkVal = Row["eRxWSPharmacyClearinghouseUid"];
               if (pkVal != DBNull.Value)
                  return Context.GetObjectFromTable<ListeRxWSPharmacyClearinghouse>(pkVal, ObjectContext.LoadRules.Preferred);
               return null;
            });
         }
         // Assignment works exactly as in the eRxWSPharmacyClearinghouse setter; only the getter
         // differs.
         set {
            SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
         }
      }
      
      
      /// <summary>
      /// Checks whether the named column holds DBNull, with the check made under the read lock.
      /// </summary>
      public override bool IsDBNullValue(string propName)
      {
         return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
         {
            switch (propName)
            {
               case "eRxWSePrescribingActivityReportOutboundUid":
                  return (Row["eRxWSePrescribingActivityReportOutboundUid"] == DBNull.Value);
               case "eRxWSPharmacyClearinghouseUid":
                  return (Row["eRxWSPharmacyClearinghouseUid"] == DBNull.Value);
               case "MessageID":
                  return (Row["MessageID"] == DBNull.Value);
               case "ReportFileName":
                  return (Row["ReportFileName"] == DBNull.Value);
               case "PeriodBegin":
                  return (Row["PeriodBegin"] == DBNull.Value);
               case "PeriodEnd":
                  return (Row["PeriodEnd"] == DBNull.Value);
               case "MessageSent":
                  return (Row["MessageSent"] == DBNull.Value);
               case "SendResponse":
                  return (Row["SendResponse"] == DBNull.Value);
               case "Processed":
                  return (Row["Processed"] == DBNull.Value);
               case "Successful":
                  return (Row["Successful"] == DBNull.Value);
               case "RejectCode":
                  return (Row["RejectCode"] == DBNull.Value);
               case "LoadStatus":
                  return (Row["LoadStatus"] == DBNull.Value);
               case "ResponseXML":
                  return (Row["ResponseXML"] == DBNull.Value);
               case "LastModifiedDate":
                  return (Row["LastModifiedDate"] == DBNull.Value);
               case "LastModifiedByUid":
                  return (Row["LastModifiedByUid"] == DBNull.Value);
               // An unrecognised name, including the relation name, returns false rather than
               // throwing.
               default:
                  return false;
            }
         });
      }

      /// <summary>
      /// Only these eight columns must be non-null. SendResponse, Successful, RejectCode,
      /// LoadStatus, ResponseXML, LastModifiedDate and LastModifiedByUid may stay DBNull on a
      /// complete record.
      /// </summary>
      public override bool IsComplete
      {
         get
         {
            return Row["eRxWSePrescribingActivityReportOutboundUid"] != DBNull.Value &&
               Row["eRxWSPharmacyClearinghouseUid"] != DBNull.Value &&
               Row["MessageID"] != DBNull.Value &&
               Row["ReportFileName"] != DBNull.Value &&
               Row["PeriodBegin"] != DBNull.Value &&
               Row["PeriodEnd"] != DBNull.Value &&
               Row["MessageSent"] != DBNull.Value &&
               Row["Processed"] != DBNull.Value;
         }
      }

      /// <summary>
      /// Name-based read. For nullable columns it checks the raw row first and returns null for
      /// DBNull, so callers see null rather than a typed default such as 0 or false.
      /// </summary>
      public override object GetProperty(string propName)
      {
         switch (propName)
         {
            // The Guid columns have no DBNull check here; they return whatever the typed getter
            // yields.
            case "eRxWSePrescribingActivityReportOutboundUid":
               return eRxWSePrescribingActivityReportOutboundUid;
            case "eRxWSPharmacyClearinghouseUid":
               return eRxWSPharmacyClearinghouseUid;
            case "MessageID":
               if (Row["MessageID"] == DBNull.Value) return null;
               return MessageID;
            case "ReportFileName":
               if (Row["ReportFileName"] == DBNull.Value) return null;
               return ReportFileName;
            case "PeriodBegin":
               if (Row["PeriodBegin"] == DBNull.Value) return null;
               return PeriodBegin;
            case "PeriodEnd":
               if (Row["PeriodEnd"] == DBNull.Value) return null;
               return PeriodEnd;
            case "MessageSent":
               if (Row["MessageSent"] == DBNull.Value) return null;
               return MessageSent;
            case "SendResponse":
               if (Row["SendResponse"] == DBNull.Value) return null;
               return SendResponse;
            case "Processed":
               if (Row["Processed"] == DBNull.Value) return null;
               return Processed;
            case "Successful":
               if (Row["Successful"] == DBNull.Value) return null;
               return Successful;
            case "RejectCode":
               if (Row["RejectCode"] == DBNull.Value) return null;
               return RejectCode;
            case "LoadStatus":
               if (Row["LoadStatus"] == DBNull.Value) return null;
               return LoadStatus;
            case "ResponseXML":
               if (Row["ResponseXML"] == DBNull.Value) return null;
               return ResponseXML;
            case "LastModifiedDate":
               if (Row["LastModifiedDate"] == DBNull.Value) return null;
               // The value comes from the LastModifiedDate getter, so it is in local time.
               return LastModifiedDate;
            case "LastModifiedByUid":
               return LastModifiedByUid;
            // Returns the related clearinghouse object, or null when the foreign key is DBNull.
            case "eRxWSPharmacyClearinghouse":
               return eRxWSPharmacyClearinghouse;
            // Names not listed here are passed to EntityObject's own GetProperty.
            default:
               return base.GetProperty(propName);
         }
      }

      /// <summary>
      /// Name-based write. A null value clears the column to DBNull under the write lock. Any other
      /// value is converted with Convert.ChangeType and assigned through the typed setter, so a
      /// value that cannot be converted raises the conversion exception.
      /// </summary>
      public override void SetProperty(string propName, object value)
      {
         switch (propName)
         {
            // Null is not stored as DBNull for the Guid columns; it becomes Guid.Empty.
            case "eRxWSePrescribingActivityReportOutboundUid":
               eRxWSePrescribingActivityReportOutboundUid = (System.Guid)Convert.ChangeType((value==null) ? System.Guid.Empty : value, typeof(System.Guid));
               break;
            case "eRxWSPharmacyClearinghouseUid":
               eRxWSPharmacyClearinghouseUid = (System.Guid)Convert.ChangeType((value==null) ? System.Guid.Empty : value, typeof(System.Guid));
               break;
            case "MessageID":
               if (value==null)
                  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["MessageID"] = DBNull.Value;});
               else
                  MessageID = (string)Convert.ChangeType(value, typeof(string));
               break;
            case "ReportFileName":
               if (value==null)
                  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["ReportFileName"] = DBNull.Value;});
               else
                  ReportFileName = (string)Convert.ChangeType(value, typeof(string));
               break;
            case "PeriodBegin":
               if (value==null)
                  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["PeriodBegin"] = DBNull.Value;});
               else
                  PeriodBegin = new PrmDateTime(value);
               break;
            case "PeriodEnd":
               if (value==null)
                  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["PeriodEnd"] = DBNull.Value;});
               else
                  PeriodEnd = new PrmDateTime(value);
               break;
            case "MessageSent":
               if (value==null)
                  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["MessageSent"] = DBNull.Value;});
               else
                  MessageSent = (string)Convert.ChangeType(value, typeof(string));
               break;
            case "SendResponse":
               if (value==null)
                  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["SendResponse"] = DBNull.Value;});
               else
                  SendResponse = (string)Convert.ChangeType(value, typeof(string));
               break;
            case "Processed":
               if (value==null)
                  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["Processed"] = DBNull.Value;});
               else
                  Processed = (bool)Convert.ChangeType(value, typeof(bool));
               break;
            case "Successful":
               if (value==null)
                  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["Successful"] = DBNull.Value;});
               else
                  Successful = (bool)Convert.ChangeType(value, typeof(bool));
               break;
            // For example, the string "42" converts to the int 42, while "abc" throws a
            // FormatException.
            case "RejectCode":
               if (value==null)
                  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["RejectCode"] = DBNull.Value;});
               else
                  RejectCode = (int)Convert.ChangeType(value, typeof(int));
               break;
            case "LoadStatus":
               if (value==null)
                  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["LoadStatus"] = DBNull.Value;});
               else
                  LoadStatus = (int)Convert.ChangeType(value, typeof(int));
               break;
            case "ResponseXML":
               if (value==null)
                  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["ResponseXML"] = DBNull.Value;});
               else
                  ResponseXML = (string)Convert.ChangeType(value, typeof(string));
               break;
            // The value is converted to UTC here and again in the setter. Once a DateTime is
            // marked UTC, ToUniversalTime leaves it unchanged, so the second conversion does not
            // shift it.
            case "LastModifiedDate":
               if (value==null)
                  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value;});
               else
                  LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
               break;
            case "LastModifiedByUid":
               LastModifiedByUid = (System.Guid)Convert.ChangeType((value==null) ? System.Guid.Empty : value, typeof(System.Guid));
               break;
            // Unknown names are passed to EntityObject's own SetProperty.
            default:
               base.SetProperty(propName, value);
               break;
         }
      }
   }
   
   /// <summary>
   /// Typed wrapper over the records linked to another entity through a named relation. Each list
   /// method creates an empty typed list from the entity map factory and lets the base class fill
   /// it.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class eRxWSePrescribingActivityReportOutboundRelation : ObjectRelationBase<eRxWSePrescribingActivityReportOutbound>
   {
      public eRxWSePrescribingActivityReportOutboundRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) 
      {
      }
      
      public eRxWSePrescribingActivityReportOutboundRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
      {
      }
      
      /// <summary>
      /// The caller gets a read-only copy of the related records.
      /// </summary>
      public IEntityObjectList<eRxWSePrescribingActivityReportOutbound> GetReadOnlyList()
      {
         IEntityObjectList<eRxWSePrescribingActivityReportOutbound> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSePrescribingActivityReportOutbound>();
         CopyToListAndMakeReadOnly(result);
         return result;
      }
      
      /// <summary>
      /// Sorts the copy by one property name; the overload below sorts by several property names in
      /// the given direction.
      /// </summary>
      public IEntityObjectList<eRxWSePrescribingActivityReportOutbound> GetSortedList(string propName, SortDirection dir)
      {
         IEntityObjectList<eRxWSePrescribingActivityReportOutbound> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSePrescribingActivityReportOutbound>();
         CopyToListAndSort(result, propName, dir);
         return result;
      }
      
      public IEntityObjectList<eRxWSePrescribingActivityReportOutbound> GetSortedList(string[] propertyNames, SortDirection dir)
      {
         IEntityObjectList<eRxWSePrescribingActivityReportOutbound> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSePrescribingActivityReportOutbound>();
         CopyToListAndSort(result, propertyNames, dir);
         return result;
      }
      
      public IEntityObjectList<eRxWSePrescribingActivityReportOutbound> GetSortedList(IComparer comparer)
      {
         IEntityObjectList<eRxWSePrescribingActivityReportOutbound> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSePrescribingActivityReportOutbound>();
         CopyToListAndSort(result, comparer);
         return result;
      }

      /// <summary>
      /// Filters the related records with a qualifier format string and casts the base result to
      /// the typed list.
      /// </summary>
      public IEntityObjectList<eRxWSePrescribingActivityReportOutbound> Find(string qualifierFormat, params object[] parameters)
      {
         return (IEntityObjectList<eRxWSePrescribingActivityReportOutbound>)base.Find(qualifierFormat, parameters);
      }
   }
}
