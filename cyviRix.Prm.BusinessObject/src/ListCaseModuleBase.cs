/*
 * Entity class for one ListCaseModule row. Typed properties read and write columns of the
 * underlying DataRow, and navigation properties resolve FormLayoutUid and
 * UserDefinedControlGroupUid to related objects. Row access goes through Context.EntityObjectLock,
 * keyed by the table name: write locks for changes and read locks for lookups. The constructor
 * seeds a newly created row with a key and defaults, then registers the three relations that the
 * navigation properties and ListCaseTypeModuleCaseModule rely on. GetProperty and SetProperty let
 * callers work by property name, and for most columns they map DBNull to and from null.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    #region ListCaseModuleBase
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListCaseModuleBase : Neo.Framework.EntityObject<ListCaseModule>
    {
        #region Constructors
        /// <summary>
        /// Only a newly created row gets the key and defaults. Each value is written only while its
        /// column is still DBNull, so values already in the row are kept. The relation
        /// registrations below run for every instance, whether new or loaded.
        /// </summary>
        public ListCaseModuleBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // All seeding runs inside a single write lock taken on this table's name.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    #region Primary Keys Initializers
                    // A key is generated only if the row has none yet, so a key supplied before
                    // construction is kept.
                    if (Row["CaseModuleUid"] == DBNull.Value) Row["CaseModuleUid"] = System.Guid.NewGuid();
                    #endregion
                    #region Defaults Initializers
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    if (Row["RequiresUserDefinedControlGroup"] == DBNull.Value) Row["RequiresUserDefinedControlGroup"] = false;
                    if (Row["RequiresFormLayout"] == DBNull.Value) Row["RequiresFormLayout"] = false;
                    if (Row["RequiresControlClass"] == DBNull.Value) Row["RequiresControlClass"] = false;
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                    // Stored as UTC; the LastModifiedDate getter converts it back to local time.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    #endregion
                });
            } //if (this.IsCreated)
            // The typed relation object is kept in a field so that ListCaseTypeModuleCaseModule
            // can return it. FormLayout and UserDefinedControlGroup are registered from their
            // relation info only.
            _ListCaseTypeModuleCaseModule = new ListCaseTypeModuleRelation(this, "ListCaseTypeModuleCaseModule", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation("ListCaseTypeModuleCaseModule", this.EntityMap.GetRelationInfo("ListCaseTypeModuleCaseModule"), _ListCaseTypeModuleCaseModule);
            AddRelation("FormLayout", this.EntityMap.GetRelationInfo("FormLayout"));
            AddRelation("UserDefinedControlGroup", this.EntityMap.GetRelationInfo("UserDefinedControlGroup"));
        }
        #endregion

        #region Get And Sets
        public virtual System.Guid CaseModuleUid
        {
            get { return GetRowValue<System.Guid>("CaseModuleUid", false); }
            set { SetRowValue<System.Guid>("CaseModuleUid", value, true); }
        } //CaseModuleUid
        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        } //ExternalID
        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        } //Inactive
        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        } //Name
        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        } //Notes
        public virtual string ControlClass
        {
            get { return GetRowValue<string>("ControlClass", false); }
            set { SetRowValue<string>("ControlClass", value, false); }
        } //ControlClass
        public virtual bool RequiresUserDefinedControlGroup
        {
            get { return GetRowValue<bool>("RequiresUserDefinedControlGroup", true); }
            set { SetRowValue<bool>("RequiresUserDefinedControlGroup", value, true); }
        } //RequiresUserDefinedControlGroup
        public virtual bool RequiresFormLayout
        {
            get { return GetRowValue<bool>("RequiresFormLayout", true); }
            set { SetRowValue<bool>("RequiresFormLayout", value, true); }
        } //RequiresFormLayout
        public virtual bool RequiresControlClass
        {
            get { return GetRowValue<bool>("RequiresControlClass", true); }
            set { SetRowValue<bool>("RequiresControlClass", value, true); }
        } //RequiresControlClass
        public virtual System.Guid UserDefinedControlGroupUid
        {
            get { return GetRowValue<System.Guid>("UserDefinedControlGroupUid", false); }
            set { SetRowValue<System.Guid>("UserDefinedControlGroupUid", value, false); }
        } //UserDefinedControlGroupUid
        public virtual System.Guid FormLayoutUid
        {
            get { return GetRowValue<System.Guid>("FormLayoutUid", false); }
            set { SetRowValue<System.Guid>("FormLayoutUid", value, false); }
        } //FormLayoutUid
        public virtual Int16 UserDefined
        {
            get { return GetRowValue<Int16>("UserDefined", true); }
            set { SetRowValue<Int16>("UserDefined", value, true); }
        } //UserDefined
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        } //LastModifiedByUid
        /// <summary>
        /// Stored in UTC and returned in local time. DateTime.MinValue passes through unconverted
        /// in both directions, so an unset value stays MinValue. For example, in a UTC+2 zone a
        /// stored 10:00 reads as 12:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
                if (dt != DateTime.MinValue) return dt.ToLocalTime();//Convert to local time 
                else return dt;
            }
            // ToUniversalTime treats a Local or Unspecified value as local time and leaves a Utc
            // value unchanged. In a UTC+2 zone, setting 12:00 local therefore stores 10:00.
            set
            {
                //Convert to UTC time
                DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
            }
        } //LastModifiedDate
        #endregion

        #region Relation Methods
        /// <summary>
        /// Reads the foreign key under a read lock, then looks up the related object outside that
        /// lock; a DBNull key gives null.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListFormLayout FormLayout
        {
            get
            {
                object constraintValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FormLayoutUid"]);
                if (constraintValue != DBNull.Value)
                    return (ListFormLayout)GetRelatedObject("ListFormLayout", constraintValue);
                else
                    return null;
            }
            // SetRelatedObject is given the same column name for both the local key and the
            // related key.
            set
            {
                SetRelatedObject(value, "FormLayoutUid", "FormLayoutUid");
            }
        }
        /// <summary>
        /// Unlike FormLayout, the lookup itself runs inside the read lock. It goes through
        /// GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListFormLayout FormLayoutPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object constraintValue = Row["FormLayoutUid"];
                    if (constraintValue != DBNull.Value)
                        return (ListFormLayout)Context.GetObjectFromTable<ListFormLayout>(constraintValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
                SetRelatedObject(value, "FormLayoutUid", "FormLayoutUid");
            }
        }
        /// <summary>
        /// Same pattern as FormLayout, applied to UserDefinedControlGroupUid.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListUserDefinedControlGroup UserDefinedControlGroup
        {
            get
            {
                object constraintValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserDefinedControlGroupUid"]);
                if (constraintValue != DBNull.Value)
                    return (ListUserDefinedControlGroup)GetRelatedObject("ListUserDefinedControlGroup", constraintValue);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
            }
        }
        /// <summary>
        /// Same pattern as FormLayoutPreferred, applied to UserDefinedControlGroupUid.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListUserDefinedControlGroup UserDefinedControlGroupPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object constraintValue = Row["UserDefinedControlGroupUid"];
                    if (constraintValue != DBNull.Value)
                        return (ListUserDefinedControlGroup)Context.GetObjectFromTable<ListUserDefinedControlGroup>(constraintValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
                SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
            }
        }
        /// <summary>
        /// Created once in the constructor with update and delete rules of None, and never
        /// replaced.
        /// </summary>
        private readonly ListCaseTypeModuleRelation _ListCaseTypeModuleCaseModule;
        /// <summary>
        /// Returns the relation object built in the constructor, the same instance on every call.
        /// </summary>
        public ListCaseTypeModuleRelation ListCaseTypeModuleCaseModule
        {
            get { return _ListCaseTypeModuleCaseModule; }
        }
        #endregion


        #region IsDBNullValue method
        /// <summary>
        /// Checks the raw column under a read lock; an unknown property name returns false rather
        /// than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "CaseModuleUid": return Row["CaseModuleUid"] == DBNull.Value;
                    case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "Notes": return Row["Notes"] == DBNull.Value;
                    case "ControlClass": return Row["ControlClass"] == DBNull.Value;
                    case "RequiresUserDefinedControlGroup": return Row["RequiresUserDefinedControlGroup"] == DBNull.Value;
                    case "RequiresFormLayout": return Row["RequiresFormLayout"] == DBNull.Value;
                    case "RequiresControlClass": return Row["RequiresControlClass"] == DBNull.Value;
                    case "UserDefinedControlGroupUid": return Row["UserDefinedControlGroupUid"] == DBNull.Value;
                    case "FormLayoutUid": return Row["FormLayoutUid"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    default: return false; ;
                }
            });
        }
        #endregion

        #region IsComplete
        /// <summary>
        /// Returns true if all the 'non-null' properties are not currently dbnulls
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Checks seven columns; the nullable columns and LastModifiedDate are not among
                // them.
                return (Row["CaseModuleUid"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["Name"] != DBNull.Value
                    && Row["RequiresUserDefinedControlGroup"] != DBNull.Value
                    && Row["RequiresFormLayout"] != DBNull.Value
                    && Row["RequiresControlClass"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value
                );
            }
        } //IsComplete
        #endregion

        #region GetProperty
        /// <summary>
        /// Most columns return null when they hold DBNull, so callers can tell an unset value from
        /// a default one. The Guid columns skip that check and return their typed getter's value.
        /// FormLayout and UserDefinedControlGroup return the related objects, and any other name
        /// goes to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "CaseModuleUid": return CaseModuleUid;
                case "ExternalID": if (Row["ExternalID"] == DBNull.Value) return null; else return ExternalID;
                case "Inactive": if (Row["Inactive"] == DBNull.Value) return null; else return Inactive;
                case "Name": if (Row["Name"] == DBNull.Value) return null; else return Name;
                case "Notes": if (Row["Notes"] == DBNull.Value) return null; else return Notes;
                case "ControlClass": if (Row["ControlClass"] == DBNull.Value) return null; else return ControlClass;
                case "RequiresUserDefinedControlGroup": if (Row["RequiresUserDefinedControlGroup"] == DBNull.Value) return null; else return RequiresUserDefinedControlGroup;
                case "RequiresFormLayout": if (Row["RequiresFormLayout"] == DBNull.Value) return null; else return RequiresFormLayout;
                case "RequiresControlClass": if (Row["RequiresControlClass"] == DBNull.Value) return null; else return RequiresControlClass;
                case "UserDefinedControlGroupUid": return UserDefinedControlGroupUid;
                case "FormLayoutUid": return FormLayoutUid;
                case "UserDefined": if (Row["UserDefined"] == DBNull.Value) return null; else return UserDefined;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; else return LastModifiedDate;
                case "FormLayout": return FormLayout;
                case "UserDefinedControlGroup": return UserDefinedControlGroup;
                default: return base.GetProperty(propName);
            }
        }
        #endregion

        #region SetProperty
        /// <summary>
        /// A null value writes DBNull straight to the row under a write lock, bypassing the typed
        /// setter. The exception is the four Guid columns, which are set to Guid.Empty through
        /// their setters. Any other value goes through Convert.ChangeType: an int 1 becomes true
        /// for a bool column and a long 2 becomes 2 for UserDefined. A value of 40000 for
        /// UserDefined throws OverflowException, as does any value that cannot be converted.
        /// </summary>
        public override void SetProperty(String propName, object value)
        {
            switch (propName)
            {
                case "CaseModuleUid": if (value == null) CaseModuleUid = System.Guid.Empty; else CaseModuleUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
                case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; }); else ExternalID = (string)Convert.ChangeType(value, typeof(string)); break;
                case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); else Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
                case "Name": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; }); else Name = (string)Convert.ChangeType(value, typeof(string)); break;
                case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; }); else Notes = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ControlClass": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ControlClass"] = DBNull.Value; }); else ControlClass = (string)Convert.ChangeType(value, typeof(string)); break;
                case "RequiresUserDefinedControlGroup": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RequiresUserDefinedControlGroup"] = DBNull.Value; }); else RequiresUserDefinedControlGroup = (bool)Convert.ChangeType(value, typeof(bool)); break;
                case "RequiresFormLayout": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RequiresFormLayout"] = DBNull.Value; }); else RequiresFormLayout = (bool)Convert.ChangeType(value, typeof(bool)); break;
                case "RequiresControlClass": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RequiresControlClass"] = DBNull.Value; }); else RequiresControlClass = (bool)Convert.ChangeType(value, typeof(bool)); break;
                case "UserDefinedControlGroupUid": if (value == null) UserDefinedControlGroupUid = System.Guid.Empty; else UserDefinedControlGroupUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
                case "FormLayoutUid": if (value == null) FormLayoutUid = System.Guid.Empty; else FormLayoutUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
                case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); break;
                case "LastModifiedByUid": if (value == null) LastModifiedByUid = System.Guid.Empty; else LastModifiedByUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
                // A non-null value goes through the LastModifiedDate setter, which converts it to
                // UTC; null writes DBNull without any conversion.
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); else /*Convert to UTC time*/ LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                // Names not handled here, including the relation names, go to the base class.
                default: base.SetProperty(propName, value); break;
            }
        }
        #endregion

    }
    #endregion
}
