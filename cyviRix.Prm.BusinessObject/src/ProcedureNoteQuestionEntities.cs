/*
 * Maps rows of a procedure-note question table to typed entity objects and supplies the list and
 * lookup helpers around them. ProcedureNoteQuestionFactory finds, creates and reloads these
 * entities through an ObjectContext by Guid key, qualifier, stored procedure or row limit.
 * ProcedureNoteQuestionRelation turns a related set of them into new lists that are read-only,
 * sorted or filtered. ProcedureNoteQuestionBase wraps one DataRow: typed properties read and write
 * columns, nullable companions map null to DBNull, and GetProperty, SetProperty and IsDBNullValue
 * reach the same columns by name. Direct row access goes through the context's EntityObjectLock
 * keyed on the table name, so code touching one table shares one lock.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;

using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Typed wrapper over a relation held by an entity object; each list method builds a new list
    /// from the context's EntityMapFactory and lets one base call fill it, so every call returns a
    /// separate list object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProcedureNoteQuestionRelation : ObjectRelationBase<ProcedureNoteQuestion> {
        /// <summary>
        /// Hands the owning entity and relation name straight to the base; the overload below also
        /// passes update and delete Rule values.
        /// </summary>
        public ProcedureNoteQuestionRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) {}
        public ProcedureNoteQuestionRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
/// <summary>
/// Creates an empty typed list first, then copies the related objects into it and makes it
/// read-only in a single base call.
/// </summary>
public IEntityObjectList<ProcedureNoteQuestion>  GetReadOnlyList() {
    IEntityObjectList<ProcedureNoteQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ProcedureNoteQuestion>();
	CopyToListAndMakeReadOnly(list);
    return list;
}

/// <summary>
/// Sorted copy by one property name in the given direction; the two overloads below sort by several
/// names or by a caller-supplied IComparer, each filling its own new list.
/// </summary>
public IEntityObjectList<ProcedureNoteQuestion> GetSortedList(string propName, SortDirection dir) {
    IEntityObjectList<ProcedureNoteQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ProcedureNoteQuestion>();
    CopyToListAndSort(list, propName, dir);
    return list;
}
public IEntityObjectList<ProcedureNoteQuestion> GetSortedList(string[] propertyNames, SortDirection dir) {
    IEntityObjectList<ProcedureNoteQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ProcedureNoteQuestion>();
    CopyToListAndSort(list, propertyNames, dir);
    return list;
}
public IEntityObjectList<ProcedureNoteQuestion> GetSortedList(IComparer comparer) {
    IEntityObjectList<ProcedureNoteQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ProcedureNoteQuestion>();
    CopyToListAndSort(list, comparer);
    return list;
}
/// <summary>
/// Filters the related objects with a qualifier format string and its parameters, then casts the
/// base result to the typed list; the cast throws InvalidCastException if the base returns another
/// list type.
/// </summary>
public IEntityObjectList<ProcedureNoteQuestion> Find(string qualifierFormat, params object [] parameters) {
    return (IEntityObjectList<ProcedureNoteQuestion>) base.Find(qualifierFormat, parameters);
}
    }
    /// <summary>
    /// Typed entry points for loading ProcedureNoteQuestion entities through one ObjectContext.
    /// Single-object calls wrap the Guid in a one-element object array, the key form the base
    /// methods take.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProcedureNoteQuestionFactory : ObjectFactoryTable<ProcedureNoteQuestion> {
        public ProcedureNoteQuestionFactory(ObjectContext context) : base(context) {}
/// <summary>
/// Creates a new entity for the given key, passed as the only element of the key array.
/// </summary>
public ProcedureNoteQuestion CreateObject(Guid pkvalue) {
    return base.CreateObject(new object[] {pkvalue});
}
/// <summary>
/// Calls the base ReloadObject with the key, so this is the way to refresh an entity by its Guid.
/// </summary>
public ProcedureNoteQuestion ReplaceObject(System.Guid arg0) {
    return base.ReloadObject(new object [] { arg0 });
}
/// <summary>
/// Looks up one entity by key through the base FindObject.
/// </summary>
public ProcedureNoteQuestion FindObject(System.Guid arg0) {
    return base.FindObject(new object [] { arg0 });
}
/// <summary>
/// Runs an already built Qualifier; the string overload below builds one first and then ends in the
/// same base call.
/// </summary>
public IEntityObjectList<ProcedureNoteQuestion> Find(Qualifier q) {
    return base.Find(q);
}
/// <summary>
/// Builds the Qualifier from the format string and parameters before querying, so a malformed
/// format fails here rather than in the base query.
/// </summary>
public IEntityObjectList<ProcedureNoteQuestion> Find(string qualifierFormat, params object [] parameters) {
    Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
    return base.Find(qualifier);
}
/// <summary>
/// Runs the named stored procedure with the given arguments and casts whatever list it yields to
/// the typed list.
/// </summary>
public IEntityObjectList<ProcedureNoteQuestion> FetchEntityList(string sSPName, params object [] args) {
    return (IEntityObjectList<ProcedureNoteQuestion>) FindStoredProcedure(sSPName, args);
}
/// <summary>
/// Returns every row of the table as a typed list.
/// </summary>
public IEntityObjectList<ProcedureNoteQuestion> FindAllObjects() {
    return (IEntityObjectList<ProcedureNoteQuestion>) base.FindAllObjects();
}
/// <summary>
/// Goes to the context rather than the factory base, asking it to replace the entity list with the
/// stored procedure's result.
/// </summary>
public IEntityObjectList<ProcedureNoteQuestion> ReplaceEntityList(string sSPName, params object [] args) {
    return (IEntityObjectList<ProcedureNoteQuestion>) Context.ReplaceEntityList(sSPName, args);
}
/// <summary>
/// Formats the qualifier the same way as Find, then calls the FindWithLimit overload that takes a
/// Qualifier, capping the result at limit rows.
/// </summary>
public IEntityObjectList<ProcedureNoteQuestion> FindWithLimit(int limit, string qualifierFormat, params object [] parameters) {
    Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
    return (IEntityObjectList<ProcedureNoteQuestion>) FindWithLimit(limit, qualifier);
}
    }
    /// <summary>
    /// Entity base over one DataRow of the question table. Each column has a typed property, the
    /// int columns also get a nullable companion, and the row links to one ProcedureNotePage
    /// through ProcedureNotePageUid.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ProcedureNoteQuestionBase : EntityObject<ProcedureNoteQuestion> {

        /// <summary>
        /// For a newly created entity, fills three columns under the table write lock: a fresh Guid
        /// key, Inactive false and LastModifiedDate at the current UTC time. Each is set only while
        /// still DBNull, so a value already in the row is kept. Rows not flagged IsCreated skip the
        /// block. The ProcedureNotePage relation is registered for every instance, new or not, so
        /// the relation properties below can resolve it.
        /// </summary>
        public ProcedureNoteQuestionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            if (IsCreated) {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (Row["ProcedureNoteQuestionUid"] == DBNull.Value) {
                        Row["ProcedureNoteQuestionUid"] = Guid.NewGuid();
                    }
                    if (Row["Inactive"] == DBNull.Value) {
                        Row["Inactive"] = false;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value) {
                        // Written as UTC straight into the row, matching what the LastModifiedDate
                        // setter stores, so the getter's ToLocalTime shifts it correctly.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
			AddRelation("ProcedureNotePage", EntityMap.GetRelationInfo("ProcedureNotePage"));
        }
        
        /// <summary>
        /// Key column. ProcedureNoteQuestionUid passes true only to SetRowValue, while Inactive and
        /// LastModifiedDate pass true to both GetRowValue and SetRowValue; every other column
        /// passes false both ways.
        /// </summary>
        public virtual Guid ProcedureNoteQuestionUid {
            get {
                return GetRowValue<Guid>("ProcedureNoteQuestionUid" , false);
            }
            set {
                SetRowValue<Guid>("ProcedureNoteQuestionUid", value, true);
            }
        }
        /// <summary>
        /// Foreign key to the page; both ProcedureNotePage properties below read this same column.
        /// </summary>
        public virtual Guid ProcedureNotePageUid {
            get {
                return GetRowValue<Guid>("ProcedureNotePageUid" , false);
            }
            set {
                SetRowValue<Guid>("ProcedureNotePageUid", value, false);
            }
        }
        public virtual string Question {
            get {
                return GetRowValue<string>("Question" , false);
            }
            set {
                SetRowValue<string>("Question", value, false);
            }
        }
        /// <summary>
        /// Plain int accessor; to tell a DBNull column apart from a stored value, use
        /// QuestionNumNull, which checks for DBNull before reading.
        /// </summary>
        public virtual int QuestionNum {
            get {
                return GetRowValue<int>("QuestionNum" , false);
            }
            set {
                SetRowValue<int>("QuestionNum", value, false);
            }
        }
        /// <summary>
        /// Returns null when the column is DBNull and otherwise the QuestionNum value, checked
        /// under the table read lock. Setting null writes DBNull directly; any other value goes
        /// through the QuestionNum setter. Example: QuestionNumNull = 3 stores 3, and
        /// QuestionNumNull = null makes IsDBNullValue("QuestionNum") return true and
        /// GetProperty("QuestionNum") return null.
        /// </summary>
        public virtual int? QuestionNumNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object obj = Row["QuestionNum"];
                    return obj == DBNull.Value ? (int?) null : QuestionNum;
				});
            }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        Row["QuestionNum"] = DBNull.Value;
                    } else {
                        QuestionNum = value.Value;
                    }
                });
            }
        }
        public virtual Guid QuestionTypeUid {
            get {
                return GetRowValue<Guid>("QuestionTypeUid" , false);
            }
            set {
                SetRowValue<Guid>("QuestionTypeUid", value, false);
            }
        }
        public virtual int MinSize {
            get {
                return GetRowValue<int>("MinSize" , false);
            }
            set {
                SetRowValue<int>("MinSize", value, false);
            }
        }
        /// <summary>
        /// Same null mapping as QuestionNumNull, for the MinSize column.
        /// </summary>
        public virtual int? MinSizeNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object obj = Row["MinSize"];
                    return obj == DBNull.Value ? (int?) null : MinSize;
				});
            }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        Row["MinSize"] = DBNull.Value;
                    } else {
                        MinSize = value.Value;
                    }
                });
            }
        }
        public virtual int MaxSize {
            get {
                return GetRowValue<int>("MaxSize" , false);
            }
            set {
                SetRowValue<int>("MaxSize", value, false);
            }
        }
        /// <summary>
        /// Same null mapping as QuestionNumNull, for the MaxSize column.
        /// </summary>
        public virtual int? MaxSizeNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object obj = Row["MaxSize"];
                    return obj == DBNull.Value ? (int?) null : MaxSize;
				});
            }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        Row["MaxSize"] = DBNull.Value;
                    } else {
                        MaxSize = value.Value;
                    }
                });
            }
        }
        public virtual int NumRows {
            get {
                return GetRowValue<int>("NumRows" , false);
            }
            set {
                SetRowValue<int>("NumRows", value, false);
            }
        }
        /// <summary>
        /// Same null mapping as QuestionNumNull, for the NumRows column.
        /// </summary>
        public virtual int? NumRowsNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object obj = Row["NumRows"];
                    return obj == DBNull.Value ? (int?) null : NumRows;
				});
            }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        Row["NumRows"] = DBNull.Value;
                    } else {
                        NumRows = value.Value;
                    }
                });
            }
        }
        public virtual int NumCols {
            get {
                return GetRowValue<int>("NumCols" , false);
            }
            set {
                SetRowValue<int>("NumCols", value, false);
            }
        }
        /// <summary>
        /// Same null mapping as QuestionNumNull, for the NumCols column.
        /// </summary>
        public virtual int? NumColsNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object obj = Row["NumCols"];
                    return obj == DBNull.Value ? (int?) null : NumCols;
				});
            }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        Row["NumCols"] = DBNull.Value;
                    } else {
                        NumCols = value.Value;
                    }
                });
            }
        }
        /// <summary>
        /// Held and returned as one string; nothing in this class splits or parses it, and the same
        /// holds for DefaultValueList below.
        /// </summary>
        public virtual string SelectionValueList {
            get {
                return GetRowValue<string>("SelectionValueList" , false);
            }
            set {
                SetRowValue<string>("SelectionValueList", value, false);
            }
        }
        public virtual string DefaultValueList {
            get {
                return GetRowValue<string>("DefaultValueList" , false);
            }
            set {
                SetRowValue<string>("DefaultValueList", value, false);
            }
        }
        /// <summary>
        /// Filled with false by the constructor for new rows, and one of the two columns IsComplete
        /// requires.
        /// </summary>
        public virtual bool Inactive {
            get {
                return GetRowValue<bool>("Inactive" , true);
            }
            set {
                SetRowValue<bool>("Inactive", value, true);
            }
        }
        /// <summary>
        /// Stored in UTC, returned in local time: the getter converts with ToLocalTime and the
        /// setter with ToUniversalTime, except that DateTime.MinValue passes both ways unchanged.
        /// Example: on a machine at UTC+2, setting 10:00 local stores 08:00 and reading returns
        /// 10:00 again. A value whose Kind is already Utc is stored as given, since ToUniversalTime
        /// leaves it as it is.
        /// </summary>
        public virtual DateTime LastModifiedDate {
            get {
                DateTime dt = GetRowValue<DateTime>("LastModifiedDate" , true);
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            }
            set {
                DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt:dt.ToUniversalTime(), true);
            }
        }
        public virtual Guid LastModifiedByUid {
            get {
                return GetRowValue<Guid>("LastModifiedByUid" , false);
            }
            set {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Reads the foreign key under the read lock, then resolves the page through
        /// GetRelatedObject outside it; a DBNull key yields null without any lookup.
        /// </summary>
        public virtual ProcedureNotePage ProcedureNotePage {
			get {
				object aVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProcedureNotePageUid"]);
                if (aVal != DBNull.Value) {
					return (ProcedureNotePage) GetRelatedObject("ProcedureNotePage", aVal);}
				return null;
            }
			set {
				// Assigning a page writes its key into ProcedureNotePageUid through the base
				// SetRelatedObject; the preferred property below shares this setter.
				SetRelatedObject(value, "ProcedureNotePageUid", "ProcedureNotePageUid");
			}
		}
        /// <summary>
        /// Same key check as ProcedureNotePage, but fetches the page straight from the context with
        /// LoadRules.Preferred, and does so while still holding the read lock.
        /// </summary>
        public virtual ProcedureNotePage ProcedureNotePagePreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object aVal = Row["ProcedureNotePageUid"];
					if (aVal != DBNull.Value) {
						return Context.GetObjectFromTable<ProcedureNotePage>(aVal, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				SetRelatedObject(value, "ProcedureNotePageUid", "ProcedureNotePageUid");
			}
		}
        /// <summary>
        /// Reports whether the named column holds DBNull, all under one read lock. Only column
        /// names are recognised; the relation name "ProcedureNotePage" and any unknown name return
        /// false rather than reaching the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName) {
                    case "ProcedureNoteQuestionUid":
                        return (Row["ProcedureNoteQuestionUid"] == DBNull.Value);
                    case "ProcedureNotePageUid":
                        return (Row["ProcedureNotePageUid"] == DBNull.Value);
                    case "Question":
                        return (Row["Question"] == DBNull.Value);
                    case "QuestionNum":
                        return (Row["QuestionNum"] == DBNull.Value);
                    case "QuestionTypeUid":
                        return (Row["QuestionTypeUid"] == DBNull.Value);
                    case "MinSize":
                        return (Row["MinSize"] == DBNull.Value);
                    case "MaxSize":
                        return (Row["MaxSize"] == DBNull.Value);
                    case "NumRows":
                        return (Row["NumRows"] == DBNull.Value);
                    case "NumCols":
                        return (Row["NumCols"] == DBNull.Value);
                    case "SelectionValueList":
                        return (Row["SelectionValueList"] == DBNull.Value);
                    case "DefaultValueList":
                        return (Row["DefaultValueList"] == DBNull.Value);
                    case "Inactive":
                        return (Row["Inactive"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);
                    default:
                        return false;
                }
            });
        }
        /// <summary>
        /// True only when both the key and Inactive are non-null; the constructor's defaults
        /// satisfy both for new rows, and no other column, LastModifiedDate included, is checked.
        /// </summary>
        public override bool IsComplete {
            get {
                return Row["ProcedureNoteQuestionUid"] != DBNull.Value &&
                    Row["Inactive"] != DBNull.Value;
            }
        }
        /// <summary>
        /// Returns a column or relation value by name, boxed. Most columns give null for DBNull,
        /// but the four Guid columns return whatever their typed getter yields, so a DBNull Guid is
        /// not reported as null here. "ProcedureNotePage" returns the related object, and any other
        /// name falls through to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "ProcedureNoteQuestionUid":
                    return ProcedureNoteQuestionUid;
                case "ProcedureNotePageUid":
                    return ProcedureNotePageUid;
                case "Question":
                    return Row["Question"] == DBNull.Value ? null : (object) Question;
                case "QuestionNum":
                    return Row["QuestionNum"] == DBNull.Value ? null : (object) QuestionNum;
                case "QuestionTypeUid":
                    return QuestionTypeUid;
                case "MinSize":
                    return Row["MinSize"] == DBNull.Value ? null : (object) MinSize;
                case "MaxSize":
                    return Row["MaxSize"] == DBNull.Value ? null : (object) MaxSize;
                case "NumRows":
                    return Row["NumRows"] == DBNull.Value ? null : (object) NumRows;
                case "NumCols":
                    return Row["NumCols"] == DBNull.Value ? null : (object) NumCols;
                case "SelectionValueList":
                    return Row["SelectionValueList"] == DBNull.Value ? null : (object) SelectionValueList;
                case "DefaultValueList":
                    return Row["DefaultValueList"] == DBNull.Value ? null : (object) DefaultValueList;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value ? null : (object) Inactive;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "ProcedureNotePage":
                    return ProcedureNotePage;
                default:
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// Sets a column by name, converting value with Convert.ChangeType, so the string "12" for
        /// "MinSize" becomes 12 while "abc" throws FormatException. Null means DBNull for most
        /// columns, written under the write lock. Guid does not implement IConvertible, so the Guid
        /// columns accept only a boxed Guid; a Guid string throws InvalidCastException. Unknown
        /// names, including "ProcedureNotePage", go to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "ProcedureNoteQuestionUid":
                    // Null becomes Guid.Empty here, so the key can't be cleared to DBNull through
                    // this method; the same holds for the other three Guid columns.
                    ProcedureNoteQuestionUid = (Guid) Convert.ChangeType(value==null? Guid.Empty : value, typeof(Guid));
                    break;
                case "ProcedureNotePageUid":
                    ProcedureNotePageUid = (Guid) Convert.ChangeType(value==null? Guid.Empty : value, typeof(Guid));
                    break;
                case "Question":
					if (value == null) {
					  // Null bypasses the Question setter and writes DBNull straight into the row,
					  // under the table write lock.
					  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Question"] = DBNull.Value);
						break;
					}
                    Question = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "QuestionNum":
					if (value == null) {
					  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["QuestionNum"] = DBNull.Value);
						break;
					}
                    QuestionNum = (int) Convert.ChangeType(value, typeof(int));
                    break;
                case "QuestionTypeUid":
                    QuestionTypeUid = (Guid) Convert.ChangeType(value==null? Guid.Empty : value, typeof(Guid));
                    break;
                case "MinSize":
					if (value == null) {
					  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MinSize"] = DBNull.Value);
						break;
					}
                    MinSize = (int) Convert.ChangeType(value, typeof(int));
                    break;
                case "MaxSize":
					if (value == null) {
					  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MaxSize"] = DBNull.Value);
						break;
					}
                    MaxSize = (int) Convert.ChangeType(value, typeof(int));
                    break;
                case "NumRows":
					if (value == null) {
					  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumRows"] = DBNull.Value);
						break;
					}
                    NumRows = (int) Convert.ChangeType(value, typeof(int));
                    break;
                case "NumCols":
					if (value == null) {
					  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NumCols"] = DBNull.Value);
						break;
					}
                    NumCols = (int) Convert.ChangeType(value, typeof(int));
                    break;
                case "SelectionValueList":
					if (value == null) {
					  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SelectionValueList"] = DBNull.Value);
						break;
					}
                    SelectionValueList = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "DefaultValueList":
					if (value == null) {
					  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DefaultValueList"] = DBNull.Value);
						break;
					}
                    DefaultValueList = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "Inactive":
					if (value == null) {
					  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
						break;
					}
                    // Convert.ChangeType accepts strings such as "true" or "False" and numbers,
                    // where any nonzero number gives true.
                    Inactive = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "LastModifiedDate":
					if (value == null) {
					  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						break;
					}
                    // Passes through the LastModifiedDate setter, so a local or unspecified time
                    // is shifted to UTC before it reaches the row.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid) Convert.ChangeType(value==null? Guid.Empty : value, typeof(Guid));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break; 
            }
            return;
        }

	}
}
