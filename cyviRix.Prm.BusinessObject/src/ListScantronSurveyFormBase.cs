/*
 * Maps one data row of a scantron survey form onto typed properties, relation accessors and
 * property access by name. For a newly created row the constructor fills defaults, and for every
 * row it registers three relations. The typed accessors go through GetRowValue and SetRowValue,
 * and GetProperty and SetProperty dispatch on a property-name string to those same accessors,
 * turning null into DBNull or Guid.Empty. Relation getters read a Guid key column from the row and
 * resolve it to a ListSurvey or ListSurveySection, giving null when the key is DBNull. Most direct
 * row reads and writes are wrapped in the context's EntityObjectLock for emap.TableName.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base for a scantron survey form row. Each accessor reads or writes the underlying
    /// DataRow by column name.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListScantronSurveyFormBase : EntityObject<ListScantronSurveyForm>
    {
        /// <summary>
        /// Defaults are written before the relations are registered. Each relation is added under
        /// the same name string that is used to look up its info in the EntityMap, so the two
        /// strings must stay identical.
        /// </summary>
        public ListScantronSurveyFormBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows, and only where the column is still
            // DBNull, so values a caller already set are kept.
            if(IsCreated)
            {
                // A write lock on the table is needed because rows in the shared context can be
                // touched by other threads.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                        // Each new row gets its own freshly generated Guid as its key, unless a
                        // caller has already put one in the column.
                        if (this.Row["ScantronSurveyFormUid"] == DBNull.Value) {this.Row["ScantronSurveyFormUid"] = System.Guid.NewGuid();}
                        if (this.Row["Inactive"] == DBNull.Value) {this.Row["Inactive"] = false;}
                        // UserDefined defaults to 1 and Inactive to false, so a new form starts
                        // with these values until a caller changes either one.
                        if (this.Row["UserDefined"] == DBNull.Value) {this.Row["UserDefined"] = 1;}
                    // A new row gets the current UTC time, which matches the LastModifiedDate
                    // setter storing UTC.
                    if (this.Row["LastModifiedDate"] == DBNull.Value) {this.Row["LastModifiedDate"] = DateTime.UtcNow;}
                });
            }

            // The field relation is created before it is registered, so the
            // ListScantronSurveyFormFieldsScantronSurveyForm property is never null after
            // construction.
            _ListScantronSurveyFormFieldsScantronSurveyForm = new ListScantronSurveyFormFieldsRelation(this, "ListScantronSurveyFormFieldsScantronSurveyForm", Rule.None, Rule.None);
            // Only the fields relation is registered with a typed relation object that is kept in
            // a field. Survey and SurveySection are registered by name alone, and their getters
            // below resolve them from the key columns.
            AddRelation<ListScantronSurveyFormFields>("ListScantronSurveyFormFieldsScantronSurveyForm", this.EntityMap.GetRelationInfo("ListScantronSurveyFormFieldsScantronSurveyForm"), _ListScantronSurveyFormFieldsScantronSurveyForm);
            AddRelation("Survey", this.EntityMap.GetRelationInfo("Survey"));
            AddRelation("SurveySection", this.EntityMap.GetRelationInfo("SurveySection"));
            }

        public virtual System.Guid ScantronSurveyFormUid 
        {
            get { return GetRowValue<System.Guid>("ScantronSurveyFormUid", false); }
            set { SetRowValue<System.Guid>("ScantronSurveyFormUid", value, true); }
        }
        
        public virtual string ExternalID 
        {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }
        
        public virtual bool Inactive 
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }
        
        public virtual string Name 
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }
        
        public virtual System.Guid SurveyUid 
        {
            get { return GetRowValue<System.Guid>("SurveyUid", false); }
            set { SetRowValue<System.Guid>("SurveyUid", value, true); }
        }
        
        public virtual System.Guid SurveySectionUid 
        {
            get { return GetRowValue<System.Guid>("SurveySectionUid", false); }
            set { SetRowValue<System.Guid>("SurveySectionUid", value, false); }
        }
        
        public virtual string FormID 
        {
            get { return GetRowValue<string>("FormID", false); }
            set { SetRowValue<string>("FormID", value, false); }
        }
        
        public virtual short UserDefined 
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }
        
        public virtual string Notes 
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }
        
        public virtual System.Guid LastModifiedByUid 
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        
        /// <summary>
        /// The row holds UTC and the getter returns local time. DateTime.MinValue passes through
        /// unchanged, so an unset date does not shift by the time zone offset.
        /// </summary>
        public virtual DateTime LastModifiedDate 
        {
            get 
            {
                // The column holds the UTC value, and ToLocalTime treats an Unspecified Kind as
                // UTC. So a stored 08:00 read at UTC+2 comes back as 10:00.
                var aValue = GetRowValue<DateTime>("LastModifiedDate", true);
                return aValue == DateTime.MinValue ? aValue : aValue.ToLocalTime();
            }
            set
            {
                // Converting a DateTime to DateTime returns the same value. ToUniversalTime then
                // follows the Kind: at UTC+2 a Local 10:00 is stored as 08:00, a Utc value is
                // stored unchanged, and an Unspecified value is treated as local.
                var localValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", localValue == DateTime.MinValue ? localValue : localValue.ToUniversalTime(), true);
            }
        }
        
        /// <summary>
        /// Returns null when SurveyUid is DBNull. The key is read under the read lock, but the
        /// lookup happens after the lock is released.
        /// </summary>
        public virtual ListSurvey Survey
        {
            get
            {
                // The raw column value is read instead of the SurveyUid property so that DBNull
                // can be told apart from a Guid. The result is cast to ListSurvey, so the entity
                // name passed must resolve to that type or the cast throws.
                var keyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["SurveyUid"]);
                if(keyValue != DBNull.Value)
                {
                    return (ListSurvey)GetRelatedObject("ListSurvey", keyValue);
                }
                return null;
            }
            set
            {
                // This setter and the SurveyPreferred setter are identical and name SurveyUid for
                // both column arguments. The two properties differ only in how their getters load.
                SetRelatedObject(value, "SurveyUid", "SurveyUid");
            }
        }
        
        /// <summary>
        /// Unlike Survey, this reloads the related row from the table, overwriting collections, and
        /// does it all inside the read lock.
        /// </summary>
        public virtual ListSurvey SurveyPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    var keyValue = this.Row["SurveyUid"];
                    if(keyValue != DBNull.Value)
                    {
                        // Loads with LoadRules.Preferred through GetObjectFromTable, where the
                        // Survey getter uses GetRelatedObject by entity name. The result or null
                        // becomes the property value through PerformUsingReadLock.
                        return Context.GetObjectFromTable<ListSurvey>(keyValue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "SurveyUid", "SurveyUid");
            }
        }
        
        /// <summary>
        /// Works like Survey but on the SurveySectionUid column. IsComplete does not require that
        /// column, so a complete row can still return null here.
        /// </summary>
        public virtual ListSurveySection SurveySection
        {
            get
            {
                var keyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["SurveySectionUid"]);
                if(keyValue != DBNull.Value)
                {
                    return (ListSurveySection)GetRelatedObject("ListSurveySection", keyValue);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "SurveySectionUid", "SurveySectionUid");
            }
        }
        
        /// <summary>
        /// The preferred-load counterpart of SurveySection, following the same pattern as
        /// SurveyPreferred.
        /// </summary>
        public virtual ListSurveySection SurveySectionPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    var keyValue = this.Row["SurveySectionUid"];
                    if(keyValue != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListSurveySection>(keyValue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "SurveySectionUid", "SurveySectionUid");
            }
        }

        /// <summary>
        /// Assigned once in the constructor and readonly, so the property returns the same relation
        /// object for the entity's whole lifetime.
        /// </summary>
        readonly private ListScantronSurveyFormFieldsRelation _ListScantronSurveyFormFieldsScantronSurveyForm;
        public ListScantronSurveyFormFieldsRelation ListScantronSurveyFormFieldsScantronSurveyForm { get { return _ListScantronSurveyFormFieldsScantronSurveyForm; } }

        /// <summary>
        /// Each listed column is checked under the read lock. Any other name, including the
        /// relation names Survey and SurveySection, yields false without consulting the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                    {
                        switch (propName)
                        {
                            case "ScantronSurveyFormUid": return (this.Row["ScantronSurveyFormUid"] == DBNull.Value);
                            case "ExternalID": return (this.Row["ExternalID"] == DBNull.Value);
                            case "Inactive": return (this.Row["Inactive"] == DBNull.Value);
                            case "Name": return (this.Row["Name"] == DBNull.Value);
                            case "SurveyUid": return (this.Row["SurveyUid"] == DBNull.Value);
                            case "SurveySectionUid": return (this.Row["SurveySectionUid"] == DBNull.Value);
                            case "FormID": return (this.Row["FormID"] == DBNull.Value);
                            case "UserDefined": return (this.Row["UserDefined"] == DBNull.Value);
                            case "Notes": return (this.Row["Notes"] == DBNull.Value);
                            case "LastModifiedByUid": return (this.Row["LastModifiedByUid"] == DBNull.Value);
                            case "LastModifiedDate": return (this.Row["LastModifiedDate"] == DBNull.Value);
                            default:
                                return false;
                        }
                });
        }

        /// <summary>
        /// SurveySectionUid, LastModifiedByUid and LastModifiedDate are not checked either. A row
        /// with only the five listed columns set therefore counts as complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Complete means all required columns are set: Uid, Inactive, Name, SurveyUid and
                // UserDefined. ExternalID, FormID and Notes may stay DBNull.
                return ((this.Row["ScantronSurveyFormUid"] != DBNull.Value) 
                    && (this.Row["Inactive"] != DBNull.Value) 
                    && (this.Row["Name"] != DBNull.Value) 
                    && (this.Row["SurveyUid"] != DBNull.Value) 
                    && (this.Row["UserDefined"] != DBNull.Value));
            }
        }

        /// <summary>
        /// Nullable columns return null for DBNull, so callers can tell an unset column from a
        /// default value. Value types are cast to object so that the conditional operator has a
        /// type in common with null.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Guid properties are returned through their typed getters with no DBNull check,
                // unlike the nullable string and value properties below.
                case "ScantronSurveyFormUid":
                    return this.ScantronSurveyFormUid;
                case "ExternalID":
                    return this.Row["ExternalID"]==DBNull.Value ? null : this.ExternalID;
                case "Inactive":
                    return this.Row["Inactive"]==DBNull.Value ? null : (object)this.Inactive;
                case "Name":
                    return this.Row["Name"]==DBNull.Value ? null : this.Name;
                case "SurveyUid":
                    return this.SurveyUid;
                case "SurveySectionUid":
                    return this.SurveySectionUid;
                case "FormID":
                    return this.Row["FormID"]==DBNull.Value ? null : this.FormID;
                case "UserDefined":
                    return this.Row["UserDefined"]==DBNull.Value ? null : (object)this.UserDefined;
                case "Notes":
                    return this.Row["Notes"]==DBNull.Value ? null : this.Notes;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    return this.Row["LastModifiedDate"]==DBNull.Value ? null : (object)this.LastModifiedDate;
                // Relations are resolved through the on-demand getters. Names such as
                // SurveyPreferred are not handled here and fall through to the base class.
                case "Survey":
                    return this.Survey;
                case "SurveySection":
                    return this.SurveySection;
                
                default:
                    return base.GetProperty(propName);
            }

        }

        /// <summary>
        /// Each case converts the incoming object with Convert.ChangeType and then goes through the
        /// typed setter, so LastModifiedDate still gets its UTC conversion. Unknown names are
        /// handed to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A Guid value passes through Convert.ChangeType unchanged. Any other type, such
                // as a Guid in string form, throws InvalidCastException, because Guid does not
                // implement IConvertible.
                case "ScantronSurveyFormUid":
                    // For Guid properties a null value is stored as Guid.Empty, not DBNull, so the
                    // column still counts as set.
                    this.ScantronSurveyFormUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ExternalID":
                    // For the other properties a null value writes DBNull directly under the write
                    // lock, which bypasses the typed setter.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ExternalID"] = DBNull.Value);
                    }
                    else
                    {
                        // Any IConvertible value is stored in its string form; for example, the
                        // number 42 becomes "42".
                        this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Inactive":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = DBNull.Value);
                    }
                    else
                    {
                        // Convert.ChangeType accepts the strings "true" and "false" and numbers: 0
                        // maps to false and any nonzero number to true. Other strings throw
                        // FormatException.
                        this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "Name":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Name"] = DBNull.Value);
                    }
                    else
                    {
                        this.Name = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "SurveyUid":
                    // A null SurveyUid becomes Guid.Empty rather than DBNull. The Survey getter
                    // then sees a non-DBNull key and looks it up instead of returning null.
                    this.SurveyUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "SurveySectionUid":
                    this.SurveySectionUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "FormID":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["FormID"] = DBNull.Value);
                    }
                    else
                    {
                        this.FormID = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "UserDefined":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["UserDefined"] = DBNull.Value);
                    }
                    else
                    {
                        // Numbers and numeric strings are narrowed to short: "12" becomes 12,
                        // while 40000 throws OverflowException because it exceeds 32767.
                        this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    }
                    break;
                case "Notes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Notes"] = DBNull.Value);
                    }
                    else
                    {
                        this.Notes = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = DBNull.Value);
                    }
                    else
                    {
                        // A date string is parsed by Convert.ChangeType under the current culture.
                        // The result still passes through the LastModifiedDate setter, so it is
                        // stored as UTC.
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;
                    
                // Names not handled here, such as SurveyPreferred or
                // ListScantronSurveyFormFieldsScantronSurveyForm, are passed to the base class's
                // SetProperty.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
