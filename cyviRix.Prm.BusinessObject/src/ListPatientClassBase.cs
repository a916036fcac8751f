/*
 * Wraps one patient class row, reading and writing its DataRow columns through typed properties
 * and through the name-based GetProperty and SetProperty pair. For a newly created object, the
 * constructor fills defaults under the context's write lock for the table, then wires up the
 * PatientPatientClass relation, whose info must exist in the entity map under that name.
 * LastModifiedDate is stored in UTC and shown in local time, with DateTime.MinValue passed through
 * unconverted in both directions. ListPatientClassRelation wraps a relation whose members are
 * ListPatientClass objects and returns them as new typed lists, read-only or ordered.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    #region ListPatientClassBase
    [ExcludeFromCodeCoverage]
    public class ListPatientClassBase: EntityObject<ListPatientClass>
    {
        /// <summary>
        /// Created once in the constructor and exposed read-only through PatientPatientClass.
        /// </summary>
        private readonly PatientRelation _PatientPatientClass;
        public ListPatientClassBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated holds, and each one fills its column only
            // if it is still DBNull, so values already set on the row survive.
            if(IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if(base.Row["PatientClassUid"]==DBNull.Value)
                    {
                        base.Row["PatientClassUid"]=System.Guid.NewGuid();
                    }
                    if(base.Row["Inactive"]==DBNull.Value)
                    {
                        base.Row["Inactive"]=false;
                    }
                    if(base.Row["LastModifiedDate"]==DBNull.Value)
                    {
                        // UtcNow keeps the default in the same UTC form the LastModifiedDate
                        // setter writes.
                        base.Row["LastModifiedDate"]=DateTime.UtcNow;
                    }
                    if(base.Row["UserDefined"]==DBNull.Value)
                    {
                        // Stored as a short so the boxed value matches the Int16 type that the
                        // UserDefined property reads back.
                        base.Row["UserDefined"]=(short)1;
                    }
                });
            }
            // Built after the defaults are written; AddRelation uses the map's relation info named
            // "PatientPatientClass", so a missing entry there would break construction.
            _PatientPatientClass = new PatientRelation(this, "PatientPatientClass", Rule.None, Rule.None);
            AddRelation<Patient>("PatientPatientClass", emap.GetRelationInfo("PatientPatientClass"), this._PatientPatientClass);
        }
        #region Properties

        public virtual System.Guid PatientClassUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientClassUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PatientClassUid", value);
            }
        }

        public virtual String ExternalID
        {
            get
            {
                return GetRowValue<String>("ExternalID", false);
            }
            set
            {
                SetRowValue<String>("ExternalID", value, false);
            }
        }

        public virtual System.Boolean Inactive
        {
            get
            {
                return GetRowValue<System.Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Inactive", value);
            }
        }

        public virtual String Name
        {
            get
            {
                return GetRowValue<String>("Name", true);
            }
            set
            {
                SetRowValue<String>("Name", value);
            }
        }

        public virtual String ANSICode
        {
            get
            {
                return GetRowValue<String>("ANSICode", false);
            }
            set
            {
                SetRowValue<String>("ANSICode", value, false);
            }
        }

        public virtual String Notes
        {
            get
            {
                return GetRowValue<String>("Notes", false);
            }
            set
            {
                SetRowValue<String>("Notes", value, false);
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
        /// The row holds UTC. Example: a stored 12:00 UTC reads as 14:00 on a machine at UTC+2, and
        /// writing 14:00 local stores 12:00. MinValue is left as is in both directions so it is
        /// never shifted by the time-zone offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return (val==DateTime.MinValue?val:val.ToLocalTime());
            }
            set
            {
                // Assigning 14:00 with DateTimeKind.Unspecified is treated as local time by
                // ToUniversalTime, so it is also shifted before storing.
                System.DateTime val = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (val==DateTime.MinValue?val:val.ToUniversalTime()));
            }
        }

        public virtual System.Int16 UserDefined
        {
            get
            {
                return GetRowValue<System.Int16>("UserDefined", true);
            }
            set
            {
                SetRowValue<System.Int16>("UserDefined", value);
            }
        }

        #endregion
        #region Related Objects

        public PatientRelation PatientPatientClass
        {
            get { return this._PatientPatientClass; }
        }

        #endregion

        #region Methods
        #region IsDBNullValue Method

        /// <summary>
        /// Reads the row under the table's read lock; an unknown name returns false rather than
        /// throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return (this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "PatientClassUid":
                        return (base.Row["PatientClassUid"]==DBNull.Value);
                    case "ExternalID":
                        return (base.Row["ExternalID"]==DBNull.Value);
                    case "Inactive":
                        return (base.Row["Inactive"]==DBNull.Value);
                    case "Name":
                        return (base.Row["Name"]==DBNull.Value);
                    case "ANSICode":
                        return (base.Row["ANSICode"]==DBNull.Value);
                    case "Notes":
                        return (base.Row["Notes"]==DBNull.Value);
                    case "LastModifiedByUid":
                        return (base.Row["LastModifiedByUid"]==DBNull.Value);
                    case "LastModifiedDate":
                        return (base.Row["LastModifiedDate"]==DBNull.Value);
                    case "UserDefined":
                        return (base.Row["UserDefined"]==DBNull.Value);
                    default: return false;
                }
            }
            ));
        }
        #endregion

        #region IsComplete Property
        /// <summary>
        /// Only the key, Inactive, Name and UserDefined must be non-DBNull; the other five columns
        /// may be empty on a complete object.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (base.Row["PatientClassUid"]!=DBNull.Value)
                    && (base.Row["Inactive"]!=DBNull.Value)
                    && (base.Row["Name"]!=DBNull.Value)
                    && (base.Row["UserDefined"]!=DBNull.Value);
            }
        }
        #endregion

        #region GetProperty Methods
        /// <summary>
        /// Returns null for a DBNull column and the boxed typed value otherwise, so dates come back
        /// in local time through the property getter. The two Guid columns skip the DBNull check
        /// and return whatever their getters give. Unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PatientClassUid":
                    return (this.PatientClassUid);
                case "ExternalID":
                    if (base.Row["ExternalID"]==DBNull.Value)
                        return null;
                    else return (this.ExternalID);
                case "Inactive":
                    if (base.Row["Inactive"]==DBNull.Value)
                        return null;
                    else return (this.Inactive);
                case "Name":
                    if (base.Row["Name"]==DBNull.Value)
                        return null;
                    else return (this.Name);
                case "ANSICode":
                    if (base.Row["ANSICode"]==DBNull.Value)
                        return null;
                    else return (this.ANSICode);
                case "Notes":
                    if (base.Row["Notes"]==DBNull.Value)
                        return null;
                    else return (this.Notes);
                case "LastModifiedByUid":
                    return (this.LastModifiedByUid);
                case "LastModifiedDate":
                    if (base.Row["LastModifiedDate"]==DBNull.Value)
                        return null;
                    else return (this.LastModifiedDate);
                case "UserDefined":
                    if (base.Row["UserDefined"]==DBNull.Value)
                        return null;
                    else return (this.UserDefined);
                default: return base.GetProperty(propName);
            }
        }
        #endregion

        #region SetProperty Methods
        /// <summary>
        /// A null value writes DBNull straight into the row under the write lock, bypassing the
        /// typed setter. The two Guid properties instead turn null into Guid.Empty. Other values go
        /// through Convert.ChangeType, so the string "1" for UserDefined becomes the Int16 1, while
        /// text that cannot be converted throws.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "PatientClassUid":
                    this.PatientClassUid = (System.Guid) Convert.ChangeType((value == null?System.Guid.Empty:value), typeof(System.Guid));
                    break;
                case "ExternalID":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["ExternalID"] = DBNull.Value;});
                    else this.ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Inactive":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["Inactive"] = DBNull.Value;});
                    else this.Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "Name":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["Name"] = DBNull.Value;});
                    else this.Name = (System.String) Convert.ChangeType(value, typeof(System.String));
                    break;
                case "ANSICode":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["ANSICode"] = DBNull.Value;});
                    else this.ANSICode = (System.String) Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Notes":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["Notes"] = DBNull.Value;});
                    else this.Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null?System.Guid.Empty:value), typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    // A non-null value goes through the LastModifiedDate setter and so is
                    // converted to UTC; only null is written directly.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["LastModifiedDate"] = DBNull.Value;});
                    else this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "UserDefined":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["UserDefined"] = DBNull.Value;});
                    else this.UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
                    break;
                default: base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Typed wrapper over ObjectRelationBase for ListPatientClass members; each accessor makes a
    /// new list through the context's EntityMapFactory and fills it from the relation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPatientClassRelation: ObjectRelationBase<ListPatientClass>
    {
        public ListPatientClassRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        public ListPatientClassRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The copy is made read-only by CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<ListPatientClass> GetReadOnlyList()
        {
            IEntityObjectList<ListPatientClass> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientClass>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Each GetSortedList overload creates a new list and passes it to CopyToListAndSort, using
        /// one property name, several names or a comparer to set the order.
        /// </summary>
        public IEntityObjectList<ListPatientClass> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListPatientClass> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientClass>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ListPatientClass> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListPatientClass> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientClass>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ListPatientClass> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListPatientClass> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientClass>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find so callers receive the typed list without casting.
        /// </summary>
        public new IEntityObjectList<ListPatientClass> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListPatientClass>) base.Find(qualifierFormat, parameters);
        }
    }

    #endregion
}
