/*
 * Provides the generated property layer of an IcBillingRequestQueue entity over a DataRow held by
 * an ObjectContext; IcBillingRequestQueue extends it with custom rules. Each typed property reads
 * or writes one column through GetRowValue and SetRowValue. A newly created object gets defaults
 * for its flags, its retry counters and LastModifiedDate, set under the context's write lock for
 * this table. Dates are stored in UTC and returned in local time, and DateTime.MinValue is passed
 * through unchanged. GetProperty and SetProperty let callers work by column name: they turn DBNull
 * into null and null back into DBNull, and hand unknown names to the base class.
 */
namespace cyviRix.Prm.BusinessObject {
  using System;
  using Neo.Core;
  using Neo.Framework;
  using Neo.Core.Util;
  using System.Data;
  using System.Diagnostics.CodeAnalysis;

/*
  Developers should not edit this auto generated file.
  If you need to add business rules or other custom code
  please edit the inherited class IcBillingRequestQueue.
*/
  [ExcludeFromCodeCoverage]
  public class IcBillingRequestQueueBase : EntityObject<IcBillingRequestQueue> {

      ///<summary>
      ///Constructor
      ///</summary>
      public IcBillingRequestQueueBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext) {

      // Defaults are applied only to newly created objects, so rows loaded from the database keep
      // their values. Each column is filled only while it holds DBNull, so any value already
      // present in the passed row is kept.
      if ( IsCreated ) {
          Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
          () =>
          {
                if ( Row["IsProcessed"] == System.DBNull.Value ) Row["IsProcessed"] = false;
                if ( Row["IsFailed"] == System.DBNull.Value ) Row["IsFailed"] = false;
                if ( Row["RetryAttempts"] == System.DBNull.Value ) Row["RetryAttempts"] = 0;
                if ( Row["MaxRetryAttempts"] == System.DBNull.Value ) Row["MaxRetryAttempts"] = 0;
                // The modification time defaults to the current UTC time, consistent with the
                // setter storing UTC; the LastModifiedDate getter converts it to local time on
                // read.
                if ( Row["LastModifiedDate"] == System.DBNull.Value ) Row["LastModifiedDate"] = DateTime.UtcNow;

            }
            );
      }
      }
    /// <summary>
    /// The key column. It and LastModifiedByUid are the only Guid properties, and SetProperty maps
    /// null for either to Guid.Empty rather than DBNull.
    /// </summary>
    public virtual Guid IcBillingRequestQueueUid {
      get { return GetRowValue<Guid>("IcBillingRequestQueueUid", false); }
      set { SetRowValue<Guid>("IcBillingRequestQueueUid", value, true); }
    }

    public virtual string Name {
      get { return GetRowValue<string>("Name", true); }
      set { SetRowValue<string>("Name", value, true); }
    }

    public virtual string RequestParameters {
      get { return GetRowValue<string>("RequestParameters", false); }
      set { SetRowValue<string>("RequestParameters", value, false); }
    }

    public virtual bool IsProcessed {
      get { return GetRowValue<bool>("IsProcessed", true); }
      set { SetRowValue<bool>("IsProcessed", value, true); }
    }

    public virtual bool IsFailed {
      get { return GetRowValue<bool>("IsFailed", true); }
      set { SetRowValue<bool>("IsFailed", value, true); }
    }

    /// <summary>
    /// Stored as UTC and returned as local time. For example, on a machine at UTC+2, setting 14:00
    /// local stores 12:00, and reading it returns 14:00 again. DateTime.MinValue skips both
    /// conversions, so it comes back exactly as stored.
    /// </summary>
    public virtual DateTime ProcessedDate {
      get {
          DateTime val = GetRowValue<DateTime>("ProcessedDate", false);

          if ( val == DateTime.MinValue ) {
              return val;
          }

          return val.ToLocalTime();
      }
      set {
          // ToUniversalTime treats a Local or Unspecified value as local time and leaves a Utc
          // value as it is, so the DateTime's Kind decides whether it is shifted before storage.
          DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          SetRowValue<DateTime>("ProcessedDate", ( val == DateTime.MinValue) ? val : val.ToUniversalTime(), false);
      }
    }

    /// <summary>
    /// Nullable view of ProcessedDate. Under the table's read lock, a DBNull column reads as null,
    /// and any other value goes through the ProcessedDate getter, so it comes back in local time.
    /// </summary>
    public virtual DateTime? ProcessedDateNull {
      get {
      return Context.EntityObjectLock.PerformUsingReadLock( 
      emap.TableName,
      () =>
      {
          object result = Row["ProcessedDate"];

          if ( result == System.DBNull.Value ) {
              return (DateTime?)null;
          }

          return (DateTime?)ProcessedDate;
      }
      );
      }
      set {
      Context.EntityObjectLock.PerformUsingWriteLock( 
      emap.TableName,
      () =>
      {
          // Null clears the column to DBNull directly. A value goes through the ProcessedDate
          // setter, so it is stored in UTC like any other assignment.
          if (value == null) {
              Row["ProcessedDate"] = DBNull.Value;
              return;
          }

          ProcessedDate = (DateTime)value;

      }
      );
      }
    }

    public virtual short RetryAttempts {
      get { return GetRowValue<short>("RetryAttempts", true); }
      set { SetRowValue<short>("RetryAttempts", value, true); }
    }

    public virtual short MaxRetryAttempts {
      get { return GetRowValue<short>("MaxRetryAttempts", true); }
      set { SetRowValue<short>("MaxRetryAttempts", value, true); }
    }

    public virtual string DiagnosticMessage {
      get { return GetRowValue<string>("DiagnosticMessage", false); }
      set { SetRowValue<string>("DiagnosticMessage", value, false); }
    }

    public virtual string Error {
      get { return GetRowValue<string>("Error", false); }
      set { SetRowValue<string>("Error", value, false); }
    }

    /// <summary>
    /// Converted the same way as ProcessedDate: stored in UTC, read in local time, with
    /// DateTime.MinValue left untouched in both directions.
    /// </summary>
    public virtual DateTime LastModifiedDate {
      get {
          DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);

          if ( val == DateTime.MinValue ) {
              return val;
          }

          return val.ToLocalTime();
      }
      set {
          DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          SetRowValue<DateTime>("LastModifiedDate", ( val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
      }
    }

    public virtual Guid LastModifiedByUid {
      get { return GetRowValue<Guid>("LastModifiedByUid", false); }
      set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
    }

      /// <summary>
      /// Determines if a the underlying data store has set a column to NULL.
      /// This method avoids exceptions by verifying nulls prior to casting.
      /// </summary>
      /// <param name="propName">The name of the property to check for a null value</param>
      /// <returns>Returns true/false indicating the underlying value of the column is null.</returns>
      public override bool IsDBNullValue(string propName) {
          // Answers, under the table's read lock, whether a named column holds DBNull. A name
          // outside the twelve columns returns false rather than throwing, so the result cannot
          // tell an unknown name from a filled column.
          return Context.EntityObjectLock.PerformUsingReadLock(
          emap.TableName,
          () =>
          {
              switch(propName) {
                  case "IcBillingRequestQueueUid":
                      return Row["IcBillingRequestQueueUid"] == System.DBNull.Value;
                  case "Name":
                      return Row["Name"] == System.DBNull.Value;
                  case "RequestParameters":
                      return Row["RequestParameters"] == System.DBNull.Value;
                  case "IsProcessed":
                      return Row["IsProcessed"] == System.DBNull.Value;
                  case "IsFailed":
                      return Row["IsFailed"] == System.DBNull.Value;
                  case "ProcessedDate":
                      return Row["ProcessedDate"] == System.DBNull.Value;
                  case "RetryAttempts":
                      return Row["RetryAttempts"] == System.DBNull.Value;
                  case "MaxRetryAttempts":
                      return Row["MaxRetryAttempts"] == System.DBNull.Value;
                  case "DiagnosticMessage":
                      return Row["DiagnosticMessage"] == System.DBNull.Value;
                  case "Error":
                      return Row["Error"] == System.DBNull.Value;
                  case "LastModifiedDate":
                      return Row["LastModifiedDate"] == System.DBNull.Value;
                  case "LastModifiedByUid":
                      return Row["LastModifiedByUid"] == System.DBNull.Value;
                  default:
                      return false;
              }
          });
      }

      /// <summary>
      /// Tests to see if all non-nullable fields in the Entity Object are set to a non-null value.
      /// </summary>
      public override bool IsComplete{
          // Checks six columns: the key, Name, the two flags and the two retry counters. The other
          // columns may be DBNull without making the object incomplete. For new objects the
          // constructor's defaults fill four of the six, which leaves the key and Name to the
          // caller.
          get{
              if(Row["IcBillingRequestQueueUid"] == System.DBNull.Value) return false;
              if(Row["Name"] == System.DBNull.Value) return false;
              if(Row["IsProcessed"] == System.DBNull.Value) return false;
              if(Row["IsFailed"] == System.DBNull.Value) return false;
              if(Row["RetryAttempts"] == System.DBNull.Value) return false;
              if(Row["MaxRetryAttempts"] == System.DBNull.Value) return false;
              return true;
          }
      }


      /// <summary>
      /// Returns boxed values, with null wherever the column holds DBNull, so callers never receive
      /// DBNull itself. The two Guid columns go straight to their getters without that check.
      /// </summary>
      public override object GetProperty(string propName) {
          switch (propName) {
              case "IcBillingRequestQueueUid":
                  return IcBillingRequestQueueUid;
              case "Name":
                  if ( Row["Name"] == System.DBNull.Value ) return null;
                  return Name;
              case "RequestParameters":
                  if ( Row["RequestParameters"] == System.DBNull.Value ) return null;
                  return RequestParameters;
              case "IsProcessed":
                  if ( Row["IsProcessed"] == System.DBNull.Value ) return null;
                  return IsProcessed;
              case "IsFailed":
                  if ( Row["IsFailed"] == System.DBNull.Value ) return null;
                  return IsFailed;
              // A stored date is returned through the ProcessedDate getter, so callers get it
              // converted to local time.
              case "ProcessedDate":
                  if ( Row["ProcessedDate"] == System.DBNull.Value ) return null;
                  return ProcessedDate;
              case "RetryAttempts":
                  if ( Row["RetryAttempts"] == System.DBNull.Value ) return null;
                  return RetryAttempts;
              case "MaxRetryAttempts":
                  if ( Row["MaxRetryAttempts"] == System.DBNull.Value ) return null;
                  return MaxRetryAttempts;
              case "DiagnosticMessage":
                  if ( Row["DiagnosticMessage"] == System.DBNull.Value ) return null;
                  return DiagnosticMessage;
              case "Error":
                  if ( Row["Error"] == System.DBNull.Value ) return null;
                  return Error;
              case "LastModifiedDate":
                  if ( Row["LastModifiedDate"] == System.DBNull.Value ) return null;
                  return LastModifiedDate;
              case "LastModifiedByUid":
                  return LastModifiedByUid;
              default:
                  return base.GetProperty(propName);
          }
      }

      /// <summary>
      /// Sets a column by name. Null writes DBNull under the table's write lock. Any other value is
      /// converted with Convert.ChangeType to the property's type and assigned through the typed
      /// setter, so dates get their UTC conversion. Unknown names go to the base class.
      /// </summary>
      public override void SetProperty(string propName, object value) {
          switch (propName) {
              case "IcBillingRequestQueueUid":
                  // Null becomes Guid.Empty here instead of DBNull. Convert.ChangeType accepts a
                  // value that is already a Guid, and other types make it throw
                  // InvalidCastException.
                  IcBillingRequestQueueUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                  break;
              case "Name":
                  if ( value == null ) {
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value );
                      break;
                  }
                  Name = (string)Convert.ChangeType(value, typeof(string));
                  break;
              case "RequestParameters":
                  if ( value == null ) {
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RequestParameters"] = DBNull.Value );
                      break;
                  }
                  RequestParameters = (string)Convert.ChangeType(value, typeof(string));
                  break;
              case "IsProcessed":
                  if ( value == null ) {
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsProcessed"] = DBNull.Value );
                      break;
                  }
                  IsProcessed = (bool)Convert.ChangeType(value, typeof(bool));
                  break;
              case "IsFailed":
                  if ( value == null ) {
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsFailed"] = DBNull.Value );
                      break;
                  }
                  IsFailed = (bool)Convert.ChangeType(value, typeof(bool));
                  break;
              case "ProcessedDate":
                  if ( value == null ) {
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ProcessedDate"] = DBNull.Value );
                      break;
                  }
                  // Strings and other convertible values are converted by Convert.ChangeType using
                  // the current culture; the setter then shifts the result to UTC.
                  ProcessedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                  break;
              case "RetryAttempts":
                  if ( value == null ) {
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RetryAttempts"] = DBNull.Value );
                      break;
                  }
                  // Convert.ChangeType narrows to short with a range check: an int 3 becomes 3,
                  // while 40000 exceeds the short maximum of 32767 and throws OverflowException.
                  RetryAttempts = (short)Convert.ChangeType(value, typeof(short));
                  break;
              case "MaxRetryAttempts":
                  if ( value == null ) {
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MaxRetryAttempts"] = DBNull.Value );
                      break;
                  }
                  MaxRetryAttempts = (short)Convert.ChangeType(value, typeof(short));
                  break;
              case "DiagnosticMessage":
                  if ( value == null ) {
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DiagnosticMessage"] = DBNull.Value );
                      break;
                  }
                  DiagnosticMessage = (string)Convert.ChangeType(value, typeof(string));
                  break;
              case "Error":
                  if ( value == null ) {
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Error"] = DBNull.Value );
                      break;
                  }
                  Error = (string)Convert.ChangeType(value, typeof(string));
                  break;
              case "LastModifiedDate":
                  if ( value == null ) {
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value );
                      break;
                  }
                  LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                  break;
              case "LastModifiedByUid":
                  // As with the key, null is passed to the setter as Guid.Empty rather than
                  // written to the row as DBNull.
                  LastModifiedByUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                  break;
              default:
                  // Names outside the twelve columns are handled by the base EntityObject.
                  base.SetProperty(propName, value); 
                  break;
          }
      }
  }
}
