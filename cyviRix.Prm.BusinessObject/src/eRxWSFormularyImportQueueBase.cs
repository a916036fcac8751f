/*
 * Wraps one DataRow of the formulary import queue table and exposes its columns as typed
 * properties, which read and write through GetRowValue and SetRowValue or directly under the
 * context's per-table read or write lock. The constructor fills defaults into a newly created row
 * and registers the relation to the pharmacy clearinghouse row. That relation is followed through
 * the shared key column. Nullable companion properties map DBNull to null in both directions for
 * columns that may be empty. IsDBNullValue, GetProperty and SetProperty give name-based access for
 * generic callers; SetProperty converts loosely typed input with Convert.ChangeType before using
 * the typed setters. LastModifiedDate is kept in UTC on the row and shown in local time.
 */
using System;
using System.Data;
using System.Runtime.ExceptionServices;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
// This is the generated base class for eRxWSFormularyImportQueue.
[ExcludeFromCodeCoverage]
public class eRxWSFormularyImportQueueBase : EntityObject<eRxWSFormularyImportQueue> {
    /// <summary>
    /// Builds the entity over an existing row in the given context. Defaults are written only when
    /// IsCreated is true, and each one fills a column only while it is still DBNull, so a value
    /// placed on the row before construction survives. Rows that are not newly created are left as
    /// they are.
    /// </summary>
    public eRxWSFormularyImportQueueBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
        if (IsCreated) {
            // The defaults are written inside the context's write lock for this table, the same
            // lock the nullable properties, the relation getters and IsDBNullValue take. Readers
            // of the table therefore never see a half-seeded row.
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                   // A fresh Guid gives each new queue entry its key without a database round
                   // trip. Together with the next three lines this fills four of the eleven
                   // columns that IsComplete requires.
                   if (Row["eRxWSFormularyImportQueueUid"] == DBNull.Value) { Row["eRxWSFormularyImportQueueUid"] = System.Guid.NewGuid(); }
                   if (Row["ActionToPerform"] == DBNull.Value) Row["ActionToPerform"] = (short)1;
                   if (Row["Status"] == DBNull.Value) Row["Status"] = (short)0;
                   if (Row["Processed"] == DBNull.Value) Row["Processed"] = false;
                   // Stored in UTC, matching the LastModifiedDate setter, which converts to
                   // universal time before writing.
                   if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
            });
        }
        // Registered for every instance, whether created or loaded, so GetRelatedObject in the
        // eRxWSPharmacyClearinghouse getter can resolve the relation by this name.
        AddRelation("eRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSPharmacyClearinghouse"));
    }
    public virtual Guid eRxWSFormularyImportQueueUid{ 
        get { return GetRowValue <Guid> ("eRxWSFormularyImportQueueUid", false);}
        set { SetRowValue <Guid> ("eRxWSFormularyImportQueueUid", value, true); }
    }
    /// <summary>
    /// This is the foreign key that both relation properties read, and both relation setters write
    /// this same column.
    /// </summary>
    public virtual Guid eRxWSPharmacyClearinghouseUid{ 
        get { return GetRowValue <Guid> ("eRxWSPharmacyClearinghouseUid", false);}
        set { SetRowValue <Guid> ("eRxWSPharmacyClearinghouseUid", value, true); }
    }
    /// <summary>
    /// A new row starts with 1 here and 0 in Status, from the constructor.
    /// </summary>
    public virtual short ActionToPerform{ 
        get { return GetRowValue <short> ("ActionToPerform", true);}
        set { SetRowValue <short> ("ActionToPerform", value, true); }
    }
    public virtual short Status{ 
        get { return GetRowValue <short> ("Status", true);}
        set { SetRowValue <short> ("Status", value, true); }
    }
    public virtual string PayorID{ 
        get { return GetRowValue <string> ("PayorID", false);}
        set { SetRowValue <string> ("PayorID", value, false); }
    }
    public virtual string SourceName{ 
        get { return GetRowValue <string> ("SourceName", false);}
        set { SetRowValue <string> ("SourceName", value, false); }
    }
    public virtual string FormularyName{ 
        get { return GetRowValue <string> ("FormularyName", true);}
        set { SetRowValue <string> ("FormularyName", value, true); }
    }
    public virtual string FormularyAndBenefitRecordType{ 
        get { return GetRowValue <string> ("FormularyAndBenefitRecordType", false);}
        set { SetRowValue <string> ("FormularyAndBenefitRecordType", value, false); }
    }
    public virtual string FormularyAndBenefitListType{ 
        get { return GetRowValue <string> ("FormularyAndBenefitListType", false);}
        set { SetRowValue <string> ("FormularyAndBenefitListType", value, false); }
    }
    public virtual string FormularyAndBenefitListID{ 
        get { return GetRowValue <string> ("FormularyAndBenefitListID", false);}
        set { SetRowValue <string> ("FormularyAndBenefitListID", value, false); }
    }
    public virtual string FormularyAndBenefitID{ 
        get { return GetRowValue <string> ("FormularyAndBenefitID", false);}
        set { SetRowValue <string> ("FormularyAndBenefitID", value, false); }
    }
    /// <summary>
    /// Both date setters pass the DateTime held by the NeoDate to SetRowValue. SetProperty builds
    /// that NeoDate from a raw object.
    /// </summary>
    public virtual NeoDate EffectiveDate{ 
        get { return GetRowValue <NeoDate> ("EffectiveDate", false);}
        set { SetRowValue <NeoDate> ("EffectiveDate", value.DateTime, true); }
    }
    public virtual NeoDate ExtractDate{ 
        get { return GetRowValue <NeoDate> ("ExtractDate", false);}
        set { SetRowValue <NeoDate> ("ExtractDate", value.DateTime, true); }
    }
    public virtual string FormularyFileName{ 
        get { return GetRowValue <string> ("FormularyFileName", true);}
        set { SetRowValue <string> ("FormularyFileName", value, true); }
    }
    /// <summary>
    /// Non-null view of the column; use FormularyFileLengthNull when the column may be DBNull.
    /// </summary>
    public virtual Int64 FormularyFileLength{ 
        get { return GetRowValue <Int64> ("FormularyFileLength", false);}
        set { SetRowValue <Int64> ("FormularyFileLength", value, false); }
    }
    /// <summary>
    /// Nullable companion property. The getter returns null while the column is DBNull and
    /// otherwise returns the value through FormularyFileLength. Both the check and the read happen
    /// under the table read lock. Example: a row holding 2048 reads as 2048, while a new row with
    /// no length reads as null.
    /// </summary>
    public virtual Int64? FormularyFileLengthNull{
        get { 
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
               object v = Row["FormularyFileLength"];
               if (v == DBNull.Value) return (Int64?)null;
               return (Int64?)FormularyFileLength;
            });
        }
        set { 
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
               // For a typed caller, assigning null is the only way to clear this column, because
               // FormularyFileLength itself cannot express absence.
               if (value == null) {
                  Row["FormularyFileLength"] = DBNull.Value;
               } else { 
                  FormularyFileLength = (Int64)value;
               }
            });
        }
    }
    public virtual string FormularyDirectoryName{ 
        get { return GetRowValue <string> ("FormularyDirectoryName", true);}
        set { SetRowValue <string> ("FormularyDirectoryName", value, true); }
    }
    public virtual string FormularyDataFileName{ 
        get { return GetRowValue <string> ("FormularyDataFileName", true);}
        set { SetRowValue <string> ("FormularyDataFileName", value, true); }
    }
    public virtual string ListAction{ 
        get { return GetRowValue <string> ("ListAction", false);}
        set { SetRowValue <string> ("ListAction", value, false); }
    }
    public virtual Double DownloadElapsedTime{ 
        get { return GetRowValue <Double> ("DownloadElapsedTime", false);}
        set { SetRowValue <Double> ("DownloadElapsedTime", value, false); }
    }
    /// <summary>
    /// Same pattern as FormularyFileLengthNull, applied to the elapsed download time: DBNull maps
    /// to null when reading, and null maps to DBNull when writing.
    /// </summary>
    public virtual Double? DownloadElapsedTimeNull{
        get { 
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
               object v = Row["DownloadElapsedTime"];
               if (v == DBNull.Value) return (Double?)null;
               return (Double?)DownloadElapsedTime;
            });
        }
        set { 
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
               if (value == null) {
                  Row["DownloadElapsedTime"] = DBNull.Value;
               } else { 
                  DownloadElapsedTime = (Double)value;
               }
            });
        }
    }
    /// <summary>
    /// Defaults to false for a new row and is one of the columns IsComplete requires.
    /// </summary>
    public virtual Boolean Processed{ 
        get { return GetRowValue <Boolean> ("Processed", true);}
        set { SetRowValue <Boolean> ("Processed", value, true); }
    }
    /// <summary>
    /// Unlike Processed, Successful gets no default in the constructor and is not checked by
    /// IsComplete, so a new row leaves it DBNull until something sets it. Read it through
    /// SuccessfulNull when that unset state matters.
    /// </summary>
    public virtual Boolean Successful{ 
        get { return GetRowValue <Boolean> ("Successful", false);}
        set { SetRowValue <Boolean> ("Successful", value, false); }
    }
    /// <summary>
    /// Three-state view: null while the column is DBNull, otherwise true or false. Setting null
    /// restores DBNull, and any other value goes through the Successful setter.
    /// </summary>
    public virtual Boolean? SuccessfulNull{
        get { 
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
               object v = Row["Successful"];
               if (v == DBNull.Value) return (Boolean?)null;
               return (Boolean?)Successful;
            });
        }
        set { 
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
               if (value == null) {
                  Row["Successful"] = DBNull.Value;
               } else { 
                  Successful = (Boolean)value;
               }
            });
        }
    }
    public virtual string ProcessStatus{ 
        get { return GetRowValue <string> ("ProcessStatus", false);}
        set { SetRowValue <string> ("ProcessStatus", value, false); }
    }
    /// <summary>
    /// The column holds UTC and this property shows local time. DateTime.MinValue is passed through
    /// unconverted in both directions, so that sentinel stays recognizable. Example: on a machine
    /// at UTC+2, a stored 08:00 reads as 10:00, and setting 10:00 local time writes 08:00 back.
    /// </summary>
    public virtual DateTime LastModifiedDate{ 
        get { 
            var val = GetRowValue <DateTime> ("LastModifiedDate", true);
            if (val != DateTime.MinValue)
                return val.ToLocalTime();
            return val;
        }
        set {
            // ToUniversalTime treats a DateTime whose Kind is Unspecified as local time. Such
            // values are therefore shifted by the machine's offset before they are stored.
            var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            SetRowValue <DateTime> ("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
        }
    }
    public virtual Guid LastModifiedByUid{ 
        get { return GetRowValue <Guid> ("LastModifiedByUid", false);}
        set { SetRowValue <Guid> ("LastModifiedByUid", value, false); }
    }

    /// <summary>
    /// Reads the key under the read lock and then resolves the related object outside it through
    /// GetRelatedObject. A DBNull key returns null without any lookup.
    /// </summary>
    public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse{
    get { 
        var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            return Row["eRxWSPharmacyClearinghouseUid"];
        });
        if (val != DBNull.Value)
            return (ListeRxWSPharmacyClearinghouse)GetRelatedObject ("ListeRxWSPharmacyClearinghouse", val);
        else
            return null;
        }
    // Assignment goes through SetRelatedObject, passing eRxWSPharmacyClearinghouseUid for both of
    // its column-name arguments.
    set { SetRelatedObject (value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid"); }
    }
    /// <summary>
    /// Alternative accessor for the same related row. It fetches the row from the context table
    /// with LoadRules.Preferred, and it does so while still holding the read lock. It shares its
    /// setter with eRxWSPharmacyClearinghouse.
    /// </summary>
    public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghousePreferred{
    get { 
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            object val = Row["eRxWSPharmacyClearinghouseUid"];
            if (val != DBNull.Value)
                return Context.GetObjectFromTable<ListeRxWSPharmacyClearinghouse>(val, ObjectContext.LoadRules.Preferred);
            return null;
        });
        }
    set { SetRelatedObject (value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid"); }
    }

    /// <summary>
    /// Reports, under the table read lock, whether the named column currently holds DBNull. Names
    /// must match the column names exactly. Any other name, including the relation name
    /// eRxWSPharmacyClearinghouse, returns false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue (string propName) {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            switch(propName) {
                case "eRxWSFormularyImportQueueUid":
                    return Row["eRxWSFormularyImportQueueUid"] == DBNull.Value;
                case "eRxWSPharmacyClearinghouseUid":
                    return Row["eRxWSPharmacyClearinghouseUid"] == DBNull.Value;
                case "ActionToPerform":
                    return Row["ActionToPerform"] == DBNull.Value;
                case "Status":
                    return Row["Status"] == DBNull.Value;
                case "PayorID":
                    return Row["PayorID"] == DBNull.Value;
                case "SourceName":
                    return Row["SourceName"] == DBNull.Value;
                case "FormularyName":
                    return Row["FormularyName"] == DBNull.Value;
                case "FormularyAndBenefitRecordType":
                    return Row["FormularyAndBenefitRecordType"] == DBNull.Value;
                case "FormularyAndBenefitListType":
                    return Row["FormularyAndBenefitListType"] == DBNull.Value;
                case "FormularyAndBenefitListID":
                    return Row["FormularyAndBenefitListID"] == DBNull.Value;
                case "FormularyAndBenefitID":
                    return Row["FormularyAndBenefitID"] == DBNull.Value;
                case "EffectiveDate":
                    return Row["EffectiveDate"] == DBNull.Value;
                case "ExtractDate":
                    return Row["ExtractDate"] == DBNull.Value;
                case "FormularyFileName":
                    return Row["FormularyFileName"] == DBNull.Value;
                case "FormularyFileLength":
                    return Row["FormularyFileLength"] == DBNull.Value;
                case "FormularyDirectoryName":
                    return Row["FormularyDirectoryName"] == DBNull.Value;
                case "FormularyDataFileName":
                    return Row["FormularyDataFileName"] == DBNull.Value;
                case "ListAction":
                    return Row["ListAction"] == DBNull.Value;
                case "DownloadElapsedTime":
                    return Row["DownloadElapsedTime"] == DBNull.Value;
                case "Processed":
                    return Row["Processed"] == DBNull.Value;
                case "Successful":
                    return Row["Successful"] == DBNull.Value;
                case "ProcessStatus":
                    return Row["ProcessStatus"] == DBNull.Value;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value;
                case "LastModifiedByUid":
                    return (Row["LastModifiedByUid"] == DBNull.Value);
                default:
                    return false;
            }
        });
    }

    /// <summary>
    /// True only when all eleven listed columns are non-null. A freshly created row already has
    /// four of them from the constructor. It still needs the clearinghouse key plus six more:
    /// FormularyName, EffectiveDate, ExtractDate, FormularyFileName, FormularyDirectoryName and
    /// FormularyDataFileName.
    /// </summary>
    public override bool IsComplete { get {
        return Row["eRxWSFormularyImportQueueUid"] != DBNull.Value 
            && Row["eRxWSPharmacyClearinghouseUid"] != DBNull.Value 
            && Row["ActionToPerform"] != DBNull.Value 
            && Row["Status"] != DBNull.Value 
            && Row["FormularyName"] != DBNull.Value 
            && Row["EffectiveDate"] != DBNull.Value 
            && Row["ExtractDate"] != DBNull.Value 
            && Row["FormularyFileName"] != DBNull.Value 
            && Row["FormularyDirectoryName"] != DBNull.Value 
            && Row["FormularyDataFileName"] != DBNull.Value 
            && Row["Processed"] != DBNull.Value 
            ;
    }}

    /// <summary>
    /// Name-based read for generic callers. Nullable columns return null for DBNull instead of a
    /// default, so callers can tell an unset column from 0, false or an empty string. Names not
    /// listed fall through to the base class.
    /// </summary>
    public override object GetProperty (string propName) {
        switch(propName) {
            // The three Guid columns have no DBNull check, so for an empty column they return
            // whatever the typed getter yields rather than null.
            case "eRxWSFormularyImportQueueUid": 
                return eRxWSFormularyImportQueueUid;
            case "eRxWSPharmacyClearinghouseUid": 
                return eRxWSPharmacyClearinghouseUid;
            case "ActionToPerform": 
                if (Row["ActionToPerform"] == DBNull.Value) return null;
                return ActionToPerform;
            case "Status": 
                if (Row["Status"] == DBNull.Value) return null;
                return Status;
            case "PayorID": 
                if (Row["PayorID"] == DBNull.Value) return null;
                return PayorID;
            case "SourceName": 
                if (Row["SourceName"] == DBNull.Value) return null;
                return SourceName;
            case "FormularyName": 
                if (Row["FormularyName"] == DBNull.Value) return null;
                return FormularyName;
            case "FormularyAndBenefitRecordType": 
                if (Row["FormularyAndBenefitRecordType"] == DBNull.Value) return null;
                return FormularyAndBenefitRecordType;
            case "FormularyAndBenefitListType": 
                if (Row["FormularyAndBenefitListType"] == DBNull.Value) return null;
                return FormularyAndBenefitListType;
            case "FormularyAndBenefitListID": 
                if (Row["FormularyAndBenefitListID"] == DBNull.Value) return null;
                return FormularyAndBenefitListID;
            case "FormularyAndBenefitID": 
                if (Row["FormularyAndBenefitID"] == DBNull.Value) return null;
                return FormularyAndBenefitID;
            case "EffectiveDate": 
                if (Row["EffectiveDate"] == DBNull.Value) return null;
                return EffectiveDate;
            case "ExtractDate": 
                if (Row["ExtractDate"] == DBNull.Value) return null;
                return ExtractDate;
            case "FormularyFileName": 
                if (Row["FormularyFileName"] == DBNull.Value) return null;
                return FormularyFileName;
            case "FormularyFileLength": 
                if (Row["FormularyFileLength"] == DBNull.Value) return null;
                // A stored length comes back boxed as Int64, so a caller unboxing the result must
                // use long rather than int.
                return FormularyFileLength;
            case "FormularyDirectoryName": 
                if (Row["FormularyDirectoryName"] == DBNull.Value) return null;
                return FormularyDirectoryName;
            case "FormularyDataFileName": 
                if (Row["FormularyDataFileName"] == DBNull.Value) return null;
                return FormularyDataFileName;
            case "ListAction": 
                if (Row["ListAction"] == DBNull.Value) return null;
                return ListAction;
            case "DownloadElapsedTime": 
                if (Row["DownloadElapsedTime"] == DBNull.Value) return null;
                return DownloadElapsedTime;
            case "Processed": 
                if (Row["Processed"] == DBNull.Value) return null;
                return Processed;
            case "Successful": 
                if (Row["Successful"] == DBNull.Value) return null;
                return Successful;
            case "ProcessStatus": 
                if (Row["ProcessStatus"] == DBNull.Value) return null;
                return ProcessStatus;
            case "LastModifiedDate": 
                if (Row["LastModifiedDate"] == DBNull.Value) return null;
                // Goes through the property, so the returned value has already been converted to
                // local time.
                return LastModifiedDate;
            case "LastModifiedByUid": 
                return LastModifiedByUid;
            // The relation is also readable by name here, and returns null when the key column is
            // DBNull.
            case "eRxWSPharmacyClearinghouse": 
                return (ListeRxWSPharmacyClearinghouse)eRxWSPharmacyClearinghouse;
        }
        return base.GetProperty(propName);
    }

    /// <summary>
    /// Name-based write, the mirror of GetProperty. A null value writes DBNull to the column under
    /// the write lock. Any other value is converted with Convert.ChangeType and assigned through
    /// the typed property. Conversion errors reach the caller, for example a FormatException for
    /// "abc" as a short, or an OverflowException for 40000 as a short.
    /// </summary>
    public override void SetProperty (string propName, object value) {
        switch(propName) { 
            case "eRxWSFormularyImportQueueUid": 
                // Guid columns never become DBNull through this method, because null is replaced
                // by Guid.Empty before conversion.
                eRxWSFormularyImportQueueUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                break;
            case "eRxWSPharmacyClearinghouseUid": 
                eRxWSPharmacyClearinghouseUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                break;
            case "ActionToPerform": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActionToPerform"] = DBNull.Value);
                } else { 
                    // Example: the string "3" converts to (short)3, and a boxed int 2 converts to
                    // (short)2.
                    ActionToPerform = (short)Convert.ChangeType(value, typeof(short));
                }
                break;
            case "Status": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Status"] = DBNull.Value);
                } else { 
                    Status = (short)Convert.ChangeType(value, typeof(short));
                }
                break;
            case "PayorID": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PayorID"] = DBNull.Value);
                } else { 
                    PayorID = (string)Convert.ChangeType(value, typeof(string));
                }
                break;
            case "SourceName": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SourceName"] = DBNull.Value);
                } else { 
                    SourceName = (string)Convert.ChangeType(value, typeof(string));
                }
                break;
            case "FormularyName": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyName"] = DBNull.Value);
                } else { 
                    FormularyName = (string)Convert.ChangeType(value, typeof(string));
                }
                break;
            case "FormularyAndBenefitRecordType": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyAndBenefitRecordType"] = DBNull.Value);
                } else { 
                    FormularyAndBenefitRecordType = (string)Convert.ChangeType(value, typeof(string));
                }
                break;
            case "FormularyAndBenefitListType": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyAndBenefitListType"] = DBNull.Value);
                } else { 
                    FormularyAndBenefitListType = (string)Convert.ChangeType(value, typeof(string));
                }
                break;
            case "FormularyAndBenefitListID": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyAndBenefitListID"] = DBNull.Value);
                } else { 
                    FormularyAndBenefitListID = (string)Convert.ChangeType(value, typeof(string));
                }
                break;
            case "FormularyAndBenefitID": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyAndBenefitID"] = DBNull.Value);
                } else { 
                    FormularyAndBenefitID = (string)Convert.ChangeType(value, typeof(string));
                }
                break;
            case "EffectiveDate": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EffectiveDate"] = DBNull.Value);
                } else { 
                    // The raw object is wrapped in a new NeoDate and then stored through the
                    // NeoDate setter, so this case does not use Convert.ChangeType.
                    EffectiveDate = new NeoDate(value);
                }
                break;
            case "ExtractDate": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExtractDate"] = DBNull.Value);
                } else { 
                    ExtractDate = new NeoDate(value);
                }
                break;
            case "FormularyFileName": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyFileName"] = DBNull.Value);
                } else { 
                    FormularyFileName = (string)Convert.ChangeType(value, typeof(string));
                }
                break;
            case "FormularyFileLength": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyFileLength"] = DBNull.Value);
                } else { 
                    // Widening example: a boxed int 1024 becomes the long 1024.
                    FormularyFileLength = (Int64)Convert.ChangeType(value, typeof(Int64));
                }
                break;
            case "FormularyDirectoryName": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyDirectoryName"] = DBNull.Value);
                } else { 
                    FormularyDirectoryName = (string)Convert.ChangeType(value, typeof(string));
                }
                break;
            case "FormularyDataFileName": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyDataFileName"] = DBNull.Value);
                } else { 
                    FormularyDataFileName = (string)Convert.ChangeType(value, typeof(string));
                }
                break;
            case "ListAction": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ListAction"] = DBNull.Value);
                } else { 
                    ListAction = (string)Convert.ChangeType(value, typeof(string));
                }
                break;
            case "DownloadElapsedTime": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DownloadElapsedTime"] = DBNull.Value);
                } else { 
                    DownloadElapsedTime = (Double)Convert.ChangeType(value, typeof(Double));
                }
                break;
            case "Processed": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Processed"] = DBNull.Value);
                } else { 
                    // Convert.ChangeType accepts the strings "true" and "false" as well as numbers
                    // here. A number 0 converts to false and any other number to true.
                    Processed = (bool)Convert.ChangeType(value, typeof(bool));
                }
                break;
            case "Successful": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Successful"] = DBNull.Value);
                } else { 
                    Successful = (bool)Convert.ChangeType(value, typeof(bool));
                }
                break;
            case "ProcessStatus": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ProcessStatus"] = DBNull.Value);
                } else { 
                    ProcessStatus = (string)Convert.ChangeType(value, typeof(string));
                }
                break;
            case "LastModifiedDate": 
                if (value == null) { 
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                } else { 
                    LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
                }
                break;
            case "LastModifiedByUid": 
                // As with the two key columns, null becomes Guid.Empty, so this column cannot be
                // cleared to DBNull through SetProperty.
                LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                break;
            default: 
                // Names not handled here, including the relation name eRxWSPharmacyClearinghouse,
                // are passed on to the base implementation.
                base.SetProperty(propName, value);
                break;
        }
    }
}
}
