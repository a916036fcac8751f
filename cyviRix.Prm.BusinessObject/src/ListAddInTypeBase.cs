/*
 * Provides the generated entity object for a ListAddInType row, with typed properties over a
 * DataRow and a child relation to RelAddInType entities. When a new row is constructed, default
 * values go into empty columns under the context's per-table write lock, and then the relation is
 * registered. Name-based GetProperty and SetProperty translate between DBNull and null. Stored
 * LastModifiedDate values are UTC, while the property reads and writes local time. A companion
 * relation class returns read-only, sorted or filtered copies of related ListAddInType entities.
 */
#pragma warning disable 1591

using System;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper around one ListAddInType DataRow; the row, context and entity map come from
    /// the EntityObject base.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListAddInTypeBase : EntityObject<ListAddInType>
    {
        /// <summary>
        /// Created once in the constructor and returned by RelAddInTypeAddInType; it is the only
        /// relation this entity registers.
        /// </summary>
        private readonly RelAddInTypeRelation _RelAddInTypeAddInType;

        /// <summary>
        /// Defaults are applied only when IsCreated is true. Even then, a column is filled only
        /// while it is still DBNull, so values already placed in the row are kept.
        /// </summary>
        public ListAddInTypeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                // The row is written under the write lock keyed by this entity's table name, the
                // same key that IsDBNullValue and SetProperty use.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A new row gets a fresh GUID key if none was supplied.
                    if (Row["AddInTypeUid"] == DBNull.Value) Row["AddInTypeUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (Int16)1;
                    // AcquirerAQN defaults to false and ViewerAQN to true.
                    if (Row["AcquirerAQN"] == DBNull.Value) Row["AcquirerAQN"] = false;
                    if (Row["ViewerAQN"] == DBNull.Value) Row["ViewerAQN"] = true;
                    // The default timestamp is stored in UTC, matching how the LastModifiedDate
                    // setter converts values.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // Delete rule Cascade: removing this add-in type also removes its RelAddInType rows.
            this._RelAddInTypeAddInType = new RelAddInTypeRelation(this, "RelAddInTypeAddInType", Rule.None, Rule.Cascade);
            // The relation name must be a key the entity map can resolve through GetRelationInfo,
            // or this registration has no metadata to use.
            this.AddRelation("RelAddInTypeAddInType", this.EntityMap.GetRelationInfo("RelAddInTypeAddInType"), _RelAddInTypeAddInType);
        }

        /// <summary>
        /// Primary key column. The setter passes true as the last SetRowValue argument, as do the
        /// setters of the other required columns.
        /// </summary>
        public virtual Guid AddInTypeUid
        {
            get
            {
                return this.GetRowValue<Guid>("AddInTypeUid", false);
            }
            set
            {
                this.SetRowValue("AddInTypeUid", value, true);
            }
        }

        public virtual string ExternalID
        {
            get
            {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set
            {
                this.SetRowValue("ExternalID", value, false);
            }
        }
        public virtual bool Inactive
        {
            get
            {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set
            {
                this.SetRowValue("Inactive", value, true);
            }
        }
        public virtual string Name
        {
            get
            {
                return this.GetRowValue<string>("Name", true);
            }
            set
            {
                this.SetRowValue("Name", value, true);
            }
        }
        public virtual string Notes
        {
            get
            {
                return this.GetRowValue<string>("Notes", false);
            }
            set
            {
                this.SetRowValue("Notes", value, false);
            }
        }
        public virtual short UserDefined
        {
            get
            {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set
            {
                this.SetRowValue("UserDefined", value, true);
            }
        }
        public virtual bool AcquirerAQN
        {
            get
            {
                return this.GetRowValue<bool>("AcquirerAQN", true);
            }
            set
            {
                this.SetRowValue("AcquirerAQN", value, true);
            }
        }
        public virtual bool ViewerAQN
        {
            get
            {
                return this.GetRowValue<bool>("ViewerAQN", true);
            }
            set
            {
                this.SetRowValue("ViewerAQN", value, true);
            }
        }
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Converts between the UTC value in the row and local time. DateTime.MinValue passes
        /// through unchanged in both directions, so an unset date is never shifted. For example, at
        /// UTC+2 a local 14:00 is stored as 12:00 and read back as 14:00.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime value = this.GetRowValue<DateTime>("LastModifiedDate", true);
                return value == DateTime.MinValue ? value : value.ToLocalTime();
            }
            set
            {
                // ChangeType leaves a DateTime as it is; the call is kept so the setter has the
                // same shape as the converting setters.
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                this.SetRowValue("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }
        /// <summary>
        /// Exposes the RelAddInType children created in the constructor; the same instance is
        /// returned on every call.
        /// </summary>
        public RelAddInTypeRelation RelAddInTypeAddInType
        {
            get
            {
                return _RelAddInTypeAddInType;
            }
        }

        /// <summary>
        /// Reads the row under the table read lock. It reports DBNull only for the ten mapped
        /// columns and returns false for any other name.
        /// </summary>
        public override bool IsDBNullValue(System.String propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "AddInTypeUid":
                        return Row["AddInTypeUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "AcquirerAQN":
                        return Row["AcquirerAQN"] == DBNull.Value;
                    case "ViewerAQN":
                        return Row["ViewerAQN"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                }
                return false;
            });
        }

        /// <summary>
        /// The row is incomplete while any of the six key or required columns is still DBNull.
        /// ExternalID, Notes, LastModifiedByUid and LastModifiedDate are not checked.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return !(
                Row["AddInTypeUid"] == DBNull.Value
                 || Row["Inactive"] == DBNull.Value
                 || Row["Name"] == DBNull.Value
                 || Row["UserDefined"] == DBNull.Value
                 || Row["AcquirerAQN"] == DBNull.Value
                 || Row["ViewerAQN"] == DBNull.Value
                );
            }
        }

        /// <summary>
        /// Returns null where the column holds DBNull and otherwise the typed property value boxed
        /// as an object. Unknown names go to the base class.
        /// </summary>
        public override object GetProperty(System.String propName)
        {
            switch (propName)
            {
                case "AddInTypeUid":
                    // The two Guid columns are returned through their properties with no DBNull
                    // check, unlike the other columns.
                    return this.AddInTypeUid;
                case "ExternalID":
                    return (Row["ExternalID"] == DBNull.Value) ? null : (object)ExternalID;
                case "Inactive":
                    return (Row["Inactive"] == DBNull.Value) ? null : (object)Inactive;
                case "Name":
                    return (Row["Name"] == DBNull.Value) ? null : (object)Name;
                case "Notes":
                    return (Row["Notes"] == DBNull.Value) ? null : (object)Notes;
                case "UserDefined":
                    return (Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined;
                case "AcquirerAQN":
                    return (Row["AcquirerAQN"] == DBNull.Value) ? null : (object)AcquirerAQN;
                case "ViewerAQN":
                    return (Row["ViewerAQN"] == DBNull.Value) ? null : (object)ViewerAQN;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Maps a name-based set onto the typed properties. A null value writes DBNull straight
        /// into the row under the write lock instead of going through the property setter. Other
        /// values are converted with Convert.ChangeType, so a string "1" becomes 1 for UserDefined,
        /// while an unparsable string throws.
        /// </summary>
        public override void SetProperty(System.String propName, object value)
        {
            switch (propName)
            {
                case "AddInTypeUid":
                    // Null becomes Guid.Empty here rather than DBNull. Guid does not implement
                    // IConvertible, so a non-null value must already be a Guid or ChangeType
                    // throws InvalidCastException.
                    AddInTypeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                case "ExternalID":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    }
                    else
                    {
                        ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    }
                    return;
                case "Inactive":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    }
                    else
                    {
                        Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    return;
                case "Name":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                    }
                    else
                    {
                        Name = (string)Convert.ChangeType(value, typeof(string));
                    }
                    return;
                case "Notes":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    }
                    else
                    {
                        Notes = (string)Convert.ChangeType(value, typeof(string));
                    }
                    return;
                case "UserDefined":
                    if (value == null)
                    {

                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    }
                    else
                    {
                        // Convert.ChangeType throws OverflowException for numbers outside the
                        // Int16 range, for example 40000.
                        UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
                    }
                    return;
                case "AcquirerAQN":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AcquirerAQN"] = DBNull.Value);
                    }
                    else
                    {
                        AcquirerAQN = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    return;
                case "ViewerAQN":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ViewerAQN"] = DBNull.Value);
                    }
                    else
                    {
                        ViewerAQN = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    return;
                case "LastModifiedByUid":
                    // Same handling as AddInTypeUid: null becomes Guid.Empty, and only a Guid
                    // value is accepted otherwise.
                    LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    }
                    else
                    {
                        // Goes through the property setter, so a non-MinValue date is converted to
                        // UTC before it is stored.
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    return;
                default:
                    // Names not mapped here are handled by the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }

    /// <summary>
    /// Typed collection of related ListAddInType entities. Each helper builds a new list from the
    /// entity map factory, so changes to a returned list do not alter the relation itself.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListAddInTypeRelation : ObjectRelationBase<ListAddInType>
    {
        public ListAddInTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        public ListAddInTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Copies the related entities into a new list that the base class marks read-only.
        /// </summary>
        public IEntityObjectList<ListAddInType> GetReadOnlyList()
        {
            IEntityObjectList<ListAddInType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAddInType>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts a copy by one property name in the given direction and leaves the relation's own
        /// order alone.
        /// </summary>
        public IEntityObjectList<ListAddInType> GetSortedList(System.String propName, SortDirection dir)
        {
            IEntityObjectList<ListAddInType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAddInType>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Like the single-name overload, but orders the copy by several property names in turn.
        /// </summary>
        public IEntityObjectList<ListAddInType> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListAddInType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAddInType>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Orders the copy with a caller-supplied comparer instead of property names.
        /// </summary>
        public IEntityObjectList<ListAddInType> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListAddInType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListAddInType>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find only to cast its result to the typed list interface; the qualifier
        /// format and parameters are passed through unchanged.
        /// </summary>
        public new IEntityObjectList<ListAddInType> Find(String qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListAddInType>)base.Find(qualifierFormat, parameters);
        }
    }
    #pragma warning restore 1591
}
