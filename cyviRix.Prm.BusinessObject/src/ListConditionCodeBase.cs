/*
 * Wraps one DataRow of the condition-code table as an entity, exposing its columns as typed
 * properties and its seven links to SuperbillUB records as relation objects. The constructor first
 * fills defaults into a newly created row under the context's write lock, then builds and
 * registers the relations. Typed properties read and write through GetRowValue and SetRowValue.
 * GetProperty and SetProperty offer the same columns by name, turning DBNull into null and back,
 * and pass unknown names to the base class. IsDBNullValue and IsComplete test raw column nulls,
 * IsComplete only for ConditionCodeUid, Inactive, Name and UserDefined.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using System.Data.Common;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Typed on ListConditionCode, so the generic base works with the derived entity type rather
    /// than with this base class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    /// <summary> Base Class for ListConditionCode.</summary>
    public class ListConditionCodeBase : Neo.Framework.EntityObject<ListConditionCode>
    {
        /// <summary>
        /// One relation object per SuperbillUBConditionCodeN relation name; each is created once in
        /// the constructor and returned unchanged by its matching property, so none is null after
        /// construction.
        /// </summary>
        private readonly SuperbillUBRelation _SuperbillUBConditionCode1;
        private readonly SuperbillUBRelation _SuperbillUBConditionCode2;
        private readonly SuperbillUBRelation _SuperbillUBConditionCode3;
        private readonly SuperbillUBRelation _SuperbillUBConditionCode4;
        private readonly SuperbillUBRelation _SuperbillUBConditionCode5;
        private readonly SuperbillUBRelation _SuperbillUBConditionCode6;
        private readonly SuperbillUBRelation _SuperbillUBConditionCode7;
        
        /// <summary>Base constructor.</summary>
        public ListConditionCodeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are written only when IsCreated is set; otherwise the row keeps its
            // existing values, nulls included.
            if (IsCreated) 
            {

                // The writes run inside the context's write lock keyed by the table name, the same
                // key IsDBNullValue reads under and SetProperty uses when clearing a column to
                // DBNull.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() => 
                {
                    // Each default is applied only where the column is still DBNull, so a value
                    // already in the row is kept. Example: a new row with nothing set gets a fresh
                    // Guid, Inactive false, UserDefined 1 and the current UTC time, yet IsComplete
                    // stays false until Name is assigned, because Name has no default.
                    if (Row["ConditionCodeUid"] == DBNull.Value) Row["ConditionCodeUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                    // Stored as UTC; the LastModifiedDate getter converts it to local time when
                    // read.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                }));
            }

            // Update and delete rules are both Rule.None. The same string is used to build the
            // relation, to register it with AddRelation and to look up its info in EntityMap, so
            // renaming a relation means changing it in all three places.
            _SuperbillUBConditionCode1 = new SuperbillUBRelation(this, "SuperbillUBConditionCode1", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillUB>("SuperbillUBConditionCode1", EntityMap.GetRelationInfo("SuperbillUBConditionCode1"), _SuperbillUBConditionCode1 );
            _SuperbillUBConditionCode2 = new SuperbillUBRelation(this, "SuperbillUBConditionCode2", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillUB>("SuperbillUBConditionCode2", EntityMap.GetRelationInfo("SuperbillUBConditionCode2"), _SuperbillUBConditionCode2 );
            _SuperbillUBConditionCode3 = new SuperbillUBRelation(this, "SuperbillUBConditionCode3", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillUB>("SuperbillUBConditionCode3", EntityMap.GetRelationInfo("SuperbillUBConditionCode3"), _SuperbillUBConditionCode3 );
            _SuperbillUBConditionCode4 = new SuperbillUBRelation(this, "SuperbillUBConditionCode4", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillUB>("SuperbillUBConditionCode4", EntityMap.GetRelationInfo("SuperbillUBConditionCode4"), _SuperbillUBConditionCode4 );
            _SuperbillUBConditionCode5 = new SuperbillUBRelation(this, "SuperbillUBConditionCode5", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillUB>("SuperbillUBConditionCode5", EntityMap.GetRelationInfo("SuperbillUBConditionCode5"), _SuperbillUBConditionCode5 );
            _SuperbillUBConditionCode6 = new SuperbillUBRelation(this, "SuperbillUBConditionCode6", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillUB>("SuperbillUBConditionCode6", EntityMap.GetRelationInfo("SuperbillUBConditionCode6"), _SuperbillUBConditionCode6 );
            _SuperbillUBConditionCode7 = new SuperbillUBRelation(this, "SuperbillUBConditionCode7", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillUB>("SuperbillUBConditionCode7", EntityMap.GetRelationInfo("SuperbillUBConditionCode7"), _SuperbillUBConditionCode7 );
        }

        /// <summary> Property for getting and setting ConditionCodeUid.</summary>
        public virtual System.Guid ConditionCodeUid
        {
            get { return GetRowValue<System.Guid>("ConditionCodeUid", false); }
            set { SetRowValue<System.Guid>("ConditionCodeUid", value, true); }
        }

        /// <summary> Property for getting and setting ExternalID.</summary>
        public virtual System.String ExternalID
        {
            get { return GetRowValue<System.String>("ExternalID", false); }
            set { SetRowValue<System.String>("ExternalID", value, false); }
        }

        /// <summary> Property for getting and setting Inactive.</summary>
        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        /// <summary> Property for getting and setting Name.</summary>
        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }

        /// <summary> Property for getting and setting ANSICode.</summary>
        public virtual System.String ANSICode
        {
            get { return GetRowValue<System.String>("ANSICode", false); }
            set { SetRowValue<System.String>("ANSICode", value, false); }
        }

        /// <summary> Property for getting and setting Notes.</summary>
        public virtual System.String Notes
        {
            get { return GetRowValue<System.String>("Notes", false); }
            set { SetRowValue<System.String>("Notes", value, false); }
        }

        /// <summary> Property for getting and setting UserDefined.</summary>
        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        /// <summary> Property for getting and setting LastModifiedByUid.</summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary> Property for getting and setting LastModifiedDate.</summary>
        public virtual DateTime LastModifiedDate
        {
            // DateTime.MinValue passes through unchanged in both directions, so the sentinel stays
            // equal to MinValue; any other value lives in the row as UTC and is shown in local
            // time. Example: a stored 14:00 reads as 16:00 on a UTC+2 machine, and assigning 16:00
            // local time writes 14:00 back. A value with Unspecified kind is treated as UTC by
            // ToLocalTime and as local by ToUniversalTime.
            get { var value = GetRowValue<DateTime>("LastModifiedDate", true); return value == DateTime.MinValue ? value : value.ToLocalTime(); }
            set { var dateTimeVal = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", dateTimeVal == DateTime.MinValue ? dateTimeVal : dateTimeVal.ToUniversalTime(), true); }
        }

        /// <summary> Read Only property for use with querying.</summary>
        public SuperbillUBRelation SuperbillUBConditionCode1
        {
            // Each of the seven relation getters returns the instance built in the constructor,
            // the same object on every call.
            get 
            {
                return _SuperbillUBConditionCode1; 
            }
        }

        /// <summary> Read Only property for use with querying.</summary>
        public SuperbillUBRelation SuperbillUBConditionCode2
        {
            get 
            {
                return _SuperbillUBConditionCode2; 
            }
        }

        /// <summary> Read Only property for use with querying.</summary>
        public SuperbillUBRelation SuperbillUBConditionCode3
        {
            get 
            {
                return _SuperbillUBConditionCode3; 
            }
        }

        /// <summary> Read Only property for use with querying.</summary>
        public SuperbillUBRelation SuperbillUBConditionCode4
        {
            get 
            {
                return _SuperbillUBConditionCode4; 
            }
        }

        /// <summary> Read Only property for use with querying.</summary>
        public SuperbillUBRelation SuperbillUBConditionCode5
        {
            get 
            {
                return _SuperbillUBConditionCode5; 
            }
        }

        /// <summary> Read Only property for use with querying.</summary>
        public SuperbillUBRelation SuperbillUBConditionCode6
        {
            get 
            {
                return _SuperbillUBConditionCode6; 
            }
        }

        /// <summary> Read Only property for use with querying.</summary>
        public SuperbillUBRelation SuperbillUBConditionCode7
        {
            get 
            {
                return _SuperbillUBConditionCode7; 
            }
        }
        
        /// <summary>
        /// Reports whether the named column holds DBNull, read under the table's read lock. A name
        /// outside the nine columns returns false instead of reaching the base class, so an unknown
        /// name looks non-null.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "ConditionCodeUid":
                        return Row["ConditionCodeUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "ANSICode":
                        return Row["ANSICode"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                }
                return false;
            });
        }

        /// <summary>
        /// True only when all four listed columns hold a value; the other five columns may stay
        /// DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if (Row["ConditionCodeUid"] == DBNull.Value) return false;
                if (Row["Inactive"] == DBNull.Value) return false;
                if (Row["Name"] == DBNull.Value) return false;
                if (Row["UserDefined"] == DBNull.Value) return false;
                return true;
            }
        }
        
        /// <summary>
        /// Nullable columns come back as null when the row holds DBNull; otherwise the value is
        /// boxed through the typed getter, so LastModifiedDate is returned in local time.
        /// ConditionCodeUid and LastModifiedByUid skip that check and go through their getters
        /// whatever the row holds.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ConditionCodeUid":
                    return ConditionCodeUid;
                case "ExternalID":
                    return (Row["ExternalID"] == DBNull.Value) ? null : (object)ExternalID;
                case "Inactive":
                    return (Row["Inactive"] == DBNull.Value) ? null : (object)Inactive;
                case "Name":
                    return (Row["Name"] == DBNull.Value) ? null : (object)Name;
                case "ANSICode":
                    return (Row["ANSICode"] == DBNull.Value) ? null : (object)ANSICode;
                case "Notes":
                    return (Row["Notes"] == DBNull.Value) ? null : (object)Notes;
                case "UserDefined":
                    return (Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
            }
            // Names that are not columns of this table, such as relation names, are resolved by
            // the base class.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Mirrors GetProperty: null clears a column to DBNull by writing the row directly, and any
        /// other value is converted with Convert.ChangeType and stored through the typed setter.
        /// Example: SetProperty("UserDefined", 2) turns the int 2 into short 2, while 40000 makes
        /// ChangeType throw an OverflowException because it is outside the range of short.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "ConditionCodeUid":
                    // The two Guid columns never become DBNull here: null is turned into
                    // Guid.Empty and stored through the setter.
                    ConditionCodeUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "ExternalID":
                    if (value == null)
                    {
                        // Clearing writes DBNull straight into the row under the write lock and
                        // bypasses SetRowValue, so anything that setter does besides storing the
                        // value does not happen for a null.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new System.Func<object>(()=>
                            Row["ExternalID"] = System.DBNull.Value));
                    }
                    else
                        ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Inactive":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new System.Func<object>(()=>
                            Row["Inactive"] = System.DBNull.Value));
                    }
                    else
                        Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "Name":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new System.Func<object>(()=>
                            Row["Name"] = System.DBNull.Value));
                    }
                    else
                        Name = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ANSICode":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new System.Func<object>(()=>
                            Row["ANSICode"] = System.DBNull.Value));
                    }
                    else
                        ANSICode = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Notes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new System.Func<object>(()=>
                            Row["Notes"] = System.DBNull.Value));
                    }
                    else
                        Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "UserDefined":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new System.Func<object>(()=>
                            Row["UserDefined"] = System.DBNull.Value));
                    }
                    else
                        UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                // A non-null value goes through the LastModifiedDate setter and is stored as UTC;
                // a string is parsed by ChangeType using the current culture.
                case "LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new System.Func<object>(()=>
                            Row["LastModifiedDate"] = System.DBNull.Value));
                    }
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                // Names not handled above, such as relation names, are left to the base class.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
