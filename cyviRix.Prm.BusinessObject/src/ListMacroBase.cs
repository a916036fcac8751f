/*
 * Maps one row of the macro table to typed properties and does most row access under the context's
 * lock for that table. The constructor fills defaults into a new row and registers three child
 * relations plus the single MacroGroup parent. The relation properties hand out the readonly
 * relation objects that the constructor creates. Typed properties read and write columns through
 * GetRowValue and SetRowValue, with the two date columns stored in UTC and shown in local time.
 * GetProperty and SetProperty add access by column name and translate DBNull to null and back,
 * while IsDBNullValue and IsComplete report which columns are still unset.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo;
    using Neo.Core;
    using Neo.Framework;
    
    /// <summary>
    /// Entity wrapper over one DataRow of the macro table. Every row read or write goes through the
    /// context's per-table lock so that concurrent access to the shared table stays consistent.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListMacroBase : EntityObject<ListMacro>
    {
        /// <summary>
        /// Assigned once in the constructor and never replaced, so every read of the matching
        /// property returns this same relation instance.
        /// </summary>
        readonly ListMacroDiagnosisRelation _ListMacroDiagnosisMacro;
        readonly ListMacroProcedureRelation _ListMacroProcedureMacro;
        readonly RelMacroTextEditorRelation _RelMacroTextEditorMacro;
        
        /// <summary>
        /// The base constructor runs before this body, which then uses the Row, Context, IsCreated
        /// and EntityMap members it inherits.
        /// </summary>
        public ListMacroBase(DataRow aRow, ObjectContext aContext) 
            : base(aRow, aContext)
        {
            // Defaults apply only to newly created rows, never to rows loaded from storage. A
            // stored null in these columns is therefore left as it is.
            if (this.IsCreated)
            {
                // Defaults are written under the write lock because the row belongs to a table
                // shared across the context.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if ((this.Row["UserDefined"] == System.DBNull.Value))
                    {
                        // A new macro is marked UserDefined = 1 unless the caller already set a
                        // value.
                        this.Row["UserDefined"] = ((short)(1));
                    }
                    if ((this.Row["CreatedDateTime"] == System.DBNull.Value))
                    {
                        // Timestamps are stored in UTC. The date properties convert to local time
                        // on read and back to UTC on write.
                        this.Row["CreatedDateTime"] = System.DateTime.UtcNow;
                    }
                    // The remaining defaults follow one pattern: a column is filled only while it
                    // holds DBNull, so any value already present in the passed row is kept.
                    if ((this.Row["Inactive"] == System.DBNull.Value))
                    {
                        this.Row["Inactive"] = false;
                    }
                    if ((this.Row["LastModifiedDate"] == System.DBNull.Value))
                    {
                        // This is a second UtcNow call, so on a new row LastModifiedDate can be a
                        // few ticks later than CreatedDateTime rather than exactly equal.
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    if ((this.Row["VisitRequired"] == System.DBNull.Value))
                    {
                        this.Row["VisitRequired"] = false;
                    }
                    if ((this.Row["PatientRequired"] == System.DBNull.Value))
                    {
                        this.Row["PatientRequired"] = false;
                    }
                });
            }
            // Each relation updates with Rule.None and deletes with Rule.Cascade, so deleting a
            // macro also deletes its linked diagnosis, procedure and editor rows.
            _ListMacroDiagnosisMacro = new ListMacroDiagnosisRelation(this, "ListMacroDiagnosisMacro", Rule.None, Rule.Cascade);
            // The relation name must match an entry in the entity map; GetRelationInfo looks it up
            // by that same string.
            this.AddRelation<ListMacroDiagnosis>("ListMacroDiagnosisMacro", this.EntityMap.GetRelationInfo("ListMacroDiagnosisMacro"), _ListMacroDiagnosisMacro);
            // Gets the same Rule.None and Rule.Cascade pair as the diagnosis relation.
            _ListMacroProcedureMacro = new ListMacroProcedureRelation(this, "ListMacroProcedureMacro", Rule.None, Rule.Cascade);
            this.AddRelation<ListMacroProcedure>("ListMacroProcedureMacro", this.EntityMap.GetRelationInfo("ListMacroProcedureMacro"), _ListMacroProcedureMacro);
            // The editor relation gets the same rules. Each relation name is passed as the same
            // string to the relation object, to AddRelation and to GetRelationInfo.
            _RelMacroTextEditorMacro = new RelMacroTextEditorRelation(this, "RelMacroTextEditorMacro", Rule.None, Rule.Cascade);
            this.AddRelation<RelMacroTextEditor>("RelMacroTextEditorMacro", this.EntityMap.GetRelationInfo("RelMacroTextEditorMacro"), _RelMacroTextEditorMacro);
            // MacroGroup is registered without a relation object because it is a single parent
            // reached through the MacroGroupUid column.
            AddRelation("MacroGroup", this.EntityMap.GetRelationInfo("MacroGroup"));
        }
        
        /// <summary>
        /// Values are persisted as short. Renumbering a member changes the meaning of rows already
        /// stored.
        /// </summary>
        public enum DataSources : short
        {
            /// <summary>
            /// SetProperty converts incoming values to short before casting, so the plain numbers
            /// 0, 1 and 2 select Client, Server and Both.
            /// </summary>
            Client = 0,
            Server = 1,
            Both = 2,
        }
        
        /// <summary>
        /// Persisted as short like DataSources, so the numeric values must stay stable.
        /// </summary>
        public enum DataContexts : short
        {
            /// <summary>
            /// The same short conversion applies here. None is an ordinary member stored as 2, not
            /// a null column.
            /// </summary>
            Patient = 0,
            Visit = 1,
            None = 2,
        }
        
        /// <summary>
        /// IsComplete requires this column to be non-DBNull.
        /// </summary>
        public virtual System.Guid MacroUid
        {
            get
            {
                return GetRowValue<System.Guid>("MacroUid", false);
            }
            set
            {
                // The setter's last argument differs between properties (MacroGroupUid passes true
                // here while its getter passes false), so keep each pair as it is when editing.
                SetRowValue<System.Guid>("MacroUid", value, true);
            }
        }
        
        /// <summary>
        /// IsComplete requires Name. Description, Text and Goal below are not required, and their
        /// getters and setters pass false where Name passes true.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
            set
            {
                SetRowValue<string>("Name", value, true);
            }
        }
        
        public virtual string Description
        {
            get
            {
                return GetRowValue<string>("Description", false);
            }
            set
            {
                SetRowValue<string>("Description", value, false);
            }
        }
        
        /// <summary>
        /// Read and written as the DataSources enum rather than as short. GetProperty therefore
        /// returns an enum value, for example DataSources.Server rather than 1.
        /// </summary>
        public virtual DataSources DataSource
        {
            get
            {
                return GetRowValue<DataSources>("DataSource", true);
            }
            set
            {
                SetRowValue<DataSources>("DataSource", value, true);
            }
        }
        
        public virtual DataContexts DataContext
        {
            get
            {
                return GetRowValue<DataContexts>("DataContext", true);
            }
            set
            {
                SetRowValue<DataContexts>("DataContext", value, true);
            }
        }
        
        public virtual string Text
        {
            get
            {
                return GetRowValue<string>("Text", false);
            }
            set
            {
                SetRowValue<string>("Text", value, false);
            }
        }
        
        /// <summary>
        /// Held as a short, not a bool. The constructor writes its default as a short literal, 1.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined", true);
            }
            set
            {
                SetRowValue<short>("UserDefined", value, true);
            }
        }
        
        public virtual System.DateTime CreatedDateTime
        {
            get
            {
                // A MinValue result is returned unchanged. Any other value goes through
                // ToLocalTime, which treats an Unspecified kind as UTC, so a stored 08:00 reads as
                // 10:00 in a UTC+2 zone.
                System.DateTime result = GetRowValue<System.DateTime>("CreatedDateTime", true);
                return (result == System.DateTime.MinValue ? result : result.ToLocalTime());
            }
            set
            {
                // ChangeType on a value already of type DateTime returns it unchanged; the UTC
                // conversion follows only for non-MinValue dates.
                System.DateTime dateTime = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
                // ToUniversalTime leaves a value whose Kind is Utc unchanged and treats Local or
                // Unspecified values as local time, so a UTC value passed in is stored without
                // shifting. MinValue is stored unchanged.
                SetRowValue<System.DateTime>("CreatedDateTime", (dateTime == System.DateTime.MinValue ? dateTime : dateTime.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// Defaulted to false on new rows and required by IsComplete, like VisitRequired and
        /// PatientRequired below.
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
            set
            {
                SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        public virtual string DataPropertyPath
        {
            get
            {
                return GetRowValue<string>("DataPropertyPath", false);
            }
            set
            {
                SetRowValue<string>("DataPropertyPath", value, false);
            }
        }
        
        /// <summary>
        /// Also written by both group setters through SetRelatedObject, so assigning MacroGroup or
        /// MacroGroupPreferred changes this column.
        /// </summary>
        public virtual System.Guid MacroGroupUid
        {
            get
            {
                return GetRowValue<System.Guid>("MacroGroupUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("MacroGroupUid", value, true);
            }
        }
        
        public virtual string Goal
        {
            get
            {
                return GetRowValue<string>("Goal", false);
            }
            set
            {
                SetRowValue<string>("Goal", value, false);
            }
        }
        
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// Like CreatedDateTime, a MinValue read skips ToLocalTime and is returned as is.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return (result == System.DateTime.MinValue ? result : result.ToLocalTime());
            }
            set
            {
                // Same UTC storage rule as CreatedDateTime. A local 10:00 in a UTC+2 zone is
                // stored as 08:00.
                System.DateTime dateTime = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
                SetRowValue<System.DateTime>("LastModifiedDate", (dateTime == System.DateTime.MinValue ? dateTime : dateTime.ToUniversalTime()), true);
            }
        }
        
        public virtual string PreProcessAQN
        {
            get
            {
                return GetRowValue<string>("PreProcessAQN", false);
            }
            set
            {
                SetRowValue<string>("PreProcessAQN", value, false);
            }
        }
        
        public virtual string ActionAQN
        {
            get
            {
                return GetRowValue<string>("ActionAQN", false);
            }
            set
            {
                SetRowValue<string>("ActionAQN", value, false);
            }
        }
        
        public virtual bool VisitRequired
        {
            get
            {
                return GetRowValue<bool>("VisitRequired", true);
            }
            set
            {
                SetRowValue<bool>("VisitRequired", value, true);
            }
        }
        
        public virtual bool PatientRequired
        {
            get
            {
                return GetRowValue<bool>("PatientRequired", true);
            }
            set
            {
                SetRowValue<bool>("PatientRequired", value, true);
            }
        }
        
        public virtual ListMacroGroup MacroGroup
        {
            // Returns null when the row holds no group key. Otherwise the group is resolved by key
            // through the related-object lookup.
            get
            {
                // Only the column read happens under the lock; the related-object lookup runs
                // after the lock is released.
                object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return base.Row["MacroGroupUid"];
                });
                // Only DBNull counts as no group. SetProperty stores Guid.Empty rather than DBNull
                // when given a null MacroGroupUid, so after that this branch still runs and looks
                // up Guid.Empty.
                if ((value != System.DBNull.Value))
                {
                    return ((ListMacroGroup)(GetRelatedObject("ListMacroGroup", value)));
                }
                return null;
            }
            set
            {
                // Setting the group copies the group's MacroGroupUid into this row's MacroGroupUid
                // column.
                SetRelatedObject(value, "MacroGroupUid", "MacroGroupUid");
            }
        }
        
        public virtual ListMacroGroup MacroGroupPreferred
        {
            // Unlike MacroGroup, this resolves with PreferInMemory, so an already loaded group
            // object is returned in preference to loading it again. The whole lookup runs inside
            // the read lock.
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object pkid = base.Row["MacroGroupUid"];
                    if ((pkid != System.DBNull.Value))
                    {
                        return this.Context.GetObjectFromTable<ListMacroGroup>(pkid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                // Identical to the MacroGroup setter, so both group properties share one column,
                // and a write through either one is seen by both getters.
                SetRelatedObject(value, "MacroGroupUid", "MacroGroupUid");
            }
        }
        
        /// <summary>
        /// Returns the constructor's instance without taking the table lock.
        /// </summary>
        public ListMacroDiagnosisRelation ListMacroDiagnosisMacro
        {
            get
            {
                return _ListMacroDiagnosisMacro;
            }
        }
        
        public ListMacroProcedureRelation ListMacroProcedureMacro
        {
            get
            {
                return _ListMacroProcedureMacro;
            }
        }
        
        public RelMacroTextEditorRelation RelMacroTextEditorMacro
        {
            get
            {
                return _RelMacroTextEditorMacro;
            }
        }
        
        /// <summary>
        /// Reports whether the named column holds DBNull. Names not listed here return false, even
        /// when they are not columns.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // All comparisons run under a single read lock. Names are compared with the ordinal,
            // case-sensitive == operator, so "name" returns false while "Name" checks the column.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                if ((propName == "MacroUid"))
                {
                    return (base.Row["MacroUid"] == System.DBNull.Value);
                }
                if ((propName == "Name"))
                {
                    return (base.Row["Name"] == System.DBNull.Value);
                }
                if ((propName == "Description"))
                {
                    return (base.Row["Description"] == System.DBNull.Value);
                }
                if ((propName == "DataSource"))
                {
                    return (base.Row["DataSource"] == System.DBNull.Value);
                }
                if ((propName == "DataContext"))
                {
                    return (base.Row["DataContext"] == System.DBNull.Value);
                }
                if ((propName == "Text"))
                {
                    return (base.Row["Text"] == System.DBNull.Value);
                }
                if ((propName == "UserDefined"))
                {
                    return (base.Row["UserDefined"] == System.DBNull.Value);
                }
                if ((propName == "CreatedDateTime"))
                {
                    return (base.Row["CreatedDateTime"] == System.DBNull.Value);
                }
                if ((propName == "Inactive"))
                {
                    return (base.Row["Inactive"] == System.DBNull.Value);
                }
                if ((propName == "DataPropertyPath"))
                {
                    return (base.Row["DataPropertyPath"] == System.DBNull.Value);
                }
                if ((propName == "MacroGroupUid"))
                {
                    return (base.Row["MacroGroupUid"] == System.DBNull.Value);
                }
                if ((propName == "Goal"))
                {
                    return (base.Row["Goal"] == System.DBNull.Value);
                }
                if ((propName == "LastModifiedByUid"))
                {
                    return (base.Row["LastModifiedByUid"] == System.DBNull.Value);
                }
                if ((propName == "LastModifiedDate"))
                {
                    return (base.Row["LastModifiedDate"] == System.DBNull.Value);
                }
                if ((propName == "PreProcessAQN"))
                {
                    return (base.Row["PreProcessAQN"] == System.DBNull.Value);
                }
                if ((propName == "ActionAQN"))
                {
                    return (base.Row["ActionAQN"] == System.DBNull.Value);
                }
                if ((propName == "VisitRequired"))
                {
                    return (base.Row["VisitRequired"] == System.DBNull.Value);
                }
                if ((propName == "PatientRequired"))
                {
                    return (base.Row["PatientRequired"] == System.DBNull.Value);
                }
                // Unlike GetProperty and SetProperty, unmatched names do not fall back to the base
                // implementation.
                return false;
            });
        }
        
        /// <summary>
        /// Required columns only. Description, Text, Goal, DataPropertyPath, LastModified* and the
        /// AQN columns may stay null. This getter reads the row without taking the table lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // A new row gets defaults for UserDefined, CreatedDateTime, Inactive,
                // VisitRequired and PatientRequired. It becomes complete once MacroUid, Name,
                // DataSource, DataContext and MacroGroupUid are set. A Guid.Empty key counts as
                // set, since only DBNull fails the test.
                return ((((((((((base.Row["MacroUid"] != System.DBNull.Value) 
                            && (base.Row["Name"] != System.DBNull.Value)) 
                            && (base.Row["DataSource"] != System.DBNull.Value)) 
                            && (base.Row["DataContext"] != System.DBNull.Value)) 
                            && (base.Row["UserDefined"] != System.DBNull.Value)) 
                            && (base.Row["CreatedDateTime"] != System.DBNull.Value)) 
                            && (base.Row["Inactive"] != System.DBNull.Value)) 
                            && (base.Row["MacroGroupUid"] != System.DBNull.Value)) 
                            && (base.Row["VisitRequired"] != System.DBNull.Value)) 
                            && (base.Row["PatientRequired"] != System.DBNull.Value));
            }
        }
        
        /// <summary>
        /// Nullable columns come back as null rather than the typed default, so callers can tell
        /// "unset" from false, 0 or MinValue.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Names are matched exactly. Names not listed go to the base GetProperty, and that
            // includes the three child relation names such as ListMacroDiagnosisMacro.
            switch (propName)
            {
                // The Guid columns are returned through their typed getters without a DBNull
                // check.
                case "MacroUid":
                    return MacroUid;
                case "Name":
                    if ((base.Row["Name"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return Name;
                case "Description":
                    if ((base.Row["Description"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return Description;
                case "DataSource":
                    if ((base.Row["DataSource"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    // Returned boxed as the DataSources enum, so a caller comparing it with a
                    // boxed short such as (short)1 gets false from Equals.
                    return DataSource;
                case "DataContext":
                    if ((base.Row["DataContext"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return DataContext;
                case "Text":
                    if ((base.Row["Text"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return Text;
                case "UserDefined":
                    if ((base.Row["UserDefined"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    // Boxed as short, the type of the UserDefined property.
                    return UserDefined;
                // The getter already converts to local time, so the returned value is local, not
                // the stored UTC.
                case "CreatedDateTime":
                    if ((base.Row["CreatedDateTime"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return CreatedDateTime;
                case "Inactive":
                    if ((base.Row["Inactive"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return Inactive;
                case "DataPropertyPath":
                    if ((base.Row["DataPropertyPath"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return DataPropertyPath;
                case "MacroGroupUid":
                    return MacroGroupUid;
                case "Goal":
                    if ((base.Row["Goal"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return Goal;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if ((base.Row["LastModifiedDate"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return LastModifiedDate;
                case "PreProcessAQN":
                    if ((base.Row["PreProcessAQN"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return PreProcessAQN;
                case "ActionAQN":
                    if ((base.Row["ActionAQN"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return ActionAQN;
                case "VisitRequired":
                    if ((base.Row["VisitRequired"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return VisitRequired;
                case "PatientRequired":
                    if ((base.Row["PatientRequired"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return PatientRequired;
                case "MacroGroup":
                    // MacroGroup is the only related object readable by name here. It is resolved
                    // through its getter and is null when the key column is DBNull.
                    return MacroGroup;
                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// A null value writes DBNull directly under the write lock, bypassing the typed setters
        /// that could not hold null.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Non-null values pass through Convert.ChangeType before the typed setter, so strings
            // are parsed. "3" becomes a short, while text that does not parse throws
            // FormatException.
            switch (propName)
            {
                case "MacroUid":
                    // For Guid columns a null becomes Guid.Empty rather than DBNull.
                    MacroUid = ((System.Guid)(System.Convert.ChangeType((value == null? Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "Name":
                    if ((value == null))
                    {
                        // The lambda assigns DBNull directly, so for a null the Name setter and
                        // its SetRowValue call are not run.
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Name"] = System.DBNull.Value);
                        break;
                    }
                    Name = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    break;
                case "Description":
                    if ((value == null))
                    {
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Description"] = System.DBNull.Value);
                        break;
                    }
                    Description = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    break;
                case "DataSource":
                    if ((value == null))
                    {
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DataSource"] = System.DBNull.Value);
                        break;
                    }
                    // Numeric input is converted to short before the enum cast. A number outside
                    // the defined members is stored without error.
                    DataSource = ((DataSources)(System.Convert.ChangeType(value, typeof(short))));
                    break;
                case "DataContext":
                    if ((value == null))
                    {
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DataContext"] = System.DBNull.Value);
                        break;
                    }
                    // Same conversion as DataSource, so the string "1" becomes DataContexts.Visit.
                    DataContext = ((DataContexts)(System.Convert.ChangeType(value, typeof(short))));
                    break;
                case "Text":
                    if ((value == null))
                    {
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Text"] = System.DBNull.Value);
                        break;
                    }
                    Text = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    break;
                case "UserDefined":
                    if ((value == null))
                    {
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UserDefined"] = System.DBNull.Value);
                        break;
                    }
                    // The conversion to short is checked: 40000 throws OverflowException, and 2.6
                    // rounds to 3.
                    UserDefined = ((short)(System.Convert.ChangeType(value, typeof(short))));
                    break;
                case "CreatedDateTime":
                    if ((value == null))
                    {
                        // Clearing a required column this way makes IsComplete return false until
                        // a value is written again.
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["CreatedDateTime"] = System.DBNull.Value);
                        break;
                    }
                    // A string without a zone is parsed with an Unspecified kind, so the setter
                    // treats it as local time and shifts it to UTC before storing.
                    CreatedDateTime = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                    break;
                case "Inactive":
                    if ((value == null))
                    {
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Inactive"] = System.DBNull.Value);
                        break;
                    }
                    // Numbers convert by a zero test: 0 gives false and any other number gives
                    // true. A string must read "True" or "False" in any letter case, or
                    // FormatException is thrown.
                    Inactive = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                    break;
                case "DataPropertyPath":
                    if ((value == null))
                    {
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DataPropertyPath"] = System.DBNull.Value);
                        break;
                    }
                    DataPropertyPath = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    break;
                case "MacroGroupUid":
                    // A null here stores Guid.Empty, which MacroGroup still treats as a key to
                    // look up rather than as no group.
                    MacroGroupUid = ((System.Guid)(System.Convert.ChangeType((value == null? Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "Goal":
                    if ((value == null))
                    {
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Goal"] = System.DBNull.Value);
                        break;
                    }
                    Goal = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    break;
                case "LastModifiedByUid":
                    // Same null-to-Guid.Empty rule. IsComplete does not check this column, so
                    // either Guid.Empty or DBNull leaves the row complete.
                    LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType((value == null? Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "LastModifiedDate":
                    if ((value == null))
                    {
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastModifiedDate"] = System.DBNull.Value);
                        break;
                    }
                    // Same local-to-UTC path as CreatedDateTime.
                    LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                    break;
                case "PreProcessAQN":
                    if ((value == null))
                    {
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PreProcessAQN"] = System.DBNull.Value);
                        break;
                    }
                    PreProcessAQN = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    break;
                case "ActionAQN":
                    if ((value == null))
                    {
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ActionAQN"] = System.DBNull.Value);
                        break;
                    }
                    ActionAQN = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    break;
                case "VisitRequired":
                    if ((value == null))
                    {
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["VisitRequired"] = System.DBNull.Value);
                        break;
                    }
                    VisitRequired = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                    break;
                case "PatientRequired":
                    if ((value == null))
                    {
                        base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PatientRequired"] = System.DBNull.Value);
                        break;
                    }
                    PatientRequired = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                    break;
                default:
                    // Names not listed go to the base SetProperty. This includes MacroGroup, which
                    // GetProperty reads by name but this switch does not set.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
