/*
 * Wraps one DataRow of a macro group record as a typed entity object, reading and writing its
 * columns by name through GetRowValue and SetRowValue. The constructor first fills defaults into
 * new rows under a per-table write lock, then builds three relation objects and registers each
 * with the base under its relation name. GetProperty and SetProperty route string property names
 * onto the typed properties, turning DBNull into null on the way out, and null into DBNull (or
 * Guid.Empty for the Guid columns) on the way in. The locks are keyed by the table name from emap,
 * which every row of that table shares.
 */
using System;
using Neo.Framework;
using System.Data;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    #region ListMacroGroupBase

    /// <summary>
    /// The column names in the string literals below must match the columns of the row's DataTable,
    /// because indexing a DataRow with an unknown column name throws.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListMacroGroupBase : global::Neo.Framework.EntityObject<ListMacroGroup>
    {
        /// <summary>
        /// Both arguments go to the base constructor first, so Row, Context and IsCreated are ready
        /// before the body reads them.
        /// </summary>
        public ListMacroGroupBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults go only on newly created rows, and only into columns that are still DBNull,
            // so values loaded or set earlier are kept. The write lock is per table because rows
            // share the DataTable.
            if (this.IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(
                    emap.TableName,
                    () =>
                    {
                        if (base.Row[@"MacroGroupUid"] == global::System.DBNull.Value)
                            base.Row[@"MacroGroupUid"] = global::System.Guid.NewGuid();
                        // The cast keeps the boxed value a short, the same type that the
                        // UserDefined property reads back with GetRowValue<short>.
                        if (base.Row[@"UserDefined"] == global::System.DBNull.Value)
                            base.Row[@"UserDefined"] = (short)1;
                        if (base.Row[@"Inactive"] == global::System.DBNull.Value)
                            base.Row[@"Inactive"] = false;
                        // The default is stored as UtcNow, and the LastModifiedDate getter turns
                        // it into local time when it is read.
                        if (base.Row[@"LastModifiedDate"] == global::System.DBNull.Value)
                            base.Row[@"LastModifiedDate"] = global::System.DateTime.UtcNow;
                    });
            }
            // The relations are built after the defaults, on created and loaded rows alike. Only
            // the security relation cascades deletes to child rows.
            _ListMacroMacroGroup = new global::cyviRix.Prm.BusinessObject.ListMacroRelation(this,"ListMacroMacroGroup", global::System.Data.Rule.None, global::System.Data.Rule.None);
            // Each relation object is built first and then registered under the same name that is
            // used to look up its relation info in the entity map.
            base.AddRelation<cyviRix.Prm.BusinessObject.ListMacro>("ListMacroMacroGroup", base.EntityMap.GetRelationInfo("ListMacroMacroGroup"), _ListMacroMacroGroup);   
            _RelMacroGroupSecurityMacroGroup = new global::cyviRix.Prm.BusinessObject.RelMacroGroupSecurityRelation(this,"RelMacroGroupSecurityMacroGroup", global::System.Data.Rule.None, global::System.Data.Rule.Cascade);
            base.AddRelation<cyviRix.Prm.BusinessObject.RelMacroGroupSecurity>("RelMacroGroupSecurityMacroGroup", base.EntityMap.GetRelationInfo("RelMacroGroupSecurityMacroGroup"), _RelMacroGroupSecurityMacroGroup);   
            _RelMacroGroupUserMacroGroup = new global::cyviRix.Prm.BusinessObject.RelMacroGroupUserRelation(this,"RelMacroGroupUserMacroGroup", global::System.Data.Rule.None, global::System.Data.Rule.None);
            base.AddRelation<cyviRix.Prm.BusinessObject.RelMacroGroupUser>("RelMacroGroupUserMacroGroup", base.EntityMap.GetRelationInfo("RelMacroGroupUserMacroGroup"), _RelMacroGroupUserMacroGroup);   
        }
        public virtual global::System.Guid MacroGroupUid
        {
            get { return GetRowValue<global::System.Guid>("MacroGroupUid", false); }
            // The getter passes false and the setter passes true, so the key is read as optional
            // but written as required.
            set { this.SetRowValue<global::System.Guid>("MacroGroupUid", value, true); }
        }
        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false); }
            // ExternalID and Notes pass false both ways; neither is among the columns that
            // IsComplete requires.
            set { this.SetRowValue<string>("ExternalID", value, false); }
        }
        public virtual string Name
        {
            // Name, UserDefined and Inactive are read as required, matching the columns that
            // IsComplete checks.
            get { return GetRowValue<string>("Name", true); }
            set { this.SetRowValue<string>("Name", value, true); }
        }
        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { this.SetRowValue<string>("Notes", value, false); }
        }
        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { this.SetRowValue<short>("UserDefined", value, true); }
        }
        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { this.SetRowValue<bool>("Inactive", value, true); }
        }
        /// <summary>
        /// The row holds UTC, and this property presents local time. DateTime.MinValue passes
        /// through unchanged in both directions, so the "unset" marker never shifts by the
        /// time-zone offset.
        /// </summary>
        public virtual global::System.DateTime LastModifiedDate
        {
            get 
            {
                // DateTime.MinValue is the unset marker tested on the next line.
                global::System.DateTime retval = GetRowValue<global::System.DateTime>("LastModifiedDate", true);
                if (retval == global::System.DateTime.MinValue)
                    return retval;
                else
                    return retval.ToLocalTime();
            }
            set
            {
                global::System.DateTime val = (global::System.DateTime)Convert.ChangeType(value, typeof(global::System.DateTime));
                // Example: at UTC+2, a local value of 10:00 is stored as 08:00 UTC, and the getter
                // returns 10:00 again on that machine. ToUniversalTime treats a value of Kind
                // Unspecified as local.
                this.SetRowValue<global::System.DateTime>("LastModifiedDate", (val == global::System.DateTime.MinValue ? val : val.ToUniversalTime()), true); 
            }
        }
        public virtual global::System.Guid LastModifiedByUid
        {
            get { return GetRowValue<global::System.Guid>("LastModifiedByUid", false); }
            set { this.SetRowValue<global::System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// The field is set only in the constructor, so the property returns the same relation
        /// instance on every call.
        /// </summary>
        private readonly global::cyviRix.Prm.BusinessObject.ListMacroRelation _ListMacroMacroGroup;
        public  global::cyviRix.Prm.BusinessObject.ListMacroRelation ListMacroMacroGroup
        {
            get { return _ListMacroMacroGroup; }
        }
        private readonly global::cyviRix.Prm.BusinessObject.RelMacroGroupSecurityRelation _RelMacroGroupSecurityMacroGroup;
        public  global::cyviRix.Prm.BusinessObject.RelMacroGroupSecurityRelation RelMacroGroupSecurityMacroGroup
        {
            get { return _RelMacroGroupSecurityMacroGroup; }
        }
        private readonly global::cyviRix.Prm.BusinessObject.RelMacroGroupUserRelation _RelMacroGroupUserMacroGroup;
        public  global::cyviRix.Prm.BusinessObject.RelMacroGroupUserRelation RelMacroGroupUserMacroGroup
        {
            get { return _RelMacroGroupUserMacroGroup; }
        }

        /// <summary>
        /// Runs under the table read lock so another thread's write cannot tear the check. Unknown
        /// names report false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(
                    emap.TableName,
                    () => 
                        propName switch
                        {
                            "MacroGroupUid" => base.Row[@"MacroGroupUid"] == global::System.DBNull.Value,
                            "ExternalID" => base.Row[@"ExternalID"] == global::System.DBNull.Value,
                            "Name" => base.Row[@"Name"] == global::System.DBNull.Value,
                            "Notes" => base.Row[@"Notes"] == global::System.DBNull.Value,
                            "UserDefined" => base.Row[@"UserDefined"] == global::System.DBNull.Value,
                            "Inactive" => base.Row[@"Inactive"] == global::System.DBNull.Value,
                            "LastModifiedDate" => base.Row[@"LastModifiedDate"] == global::System.DBNull.Value,
                            "LastModifiedByUid" => base.Row[@"LastModifiedByUid"] == global::System.DBNull.Value,
                            _ => false,
                        }
            );
        }

        /// <summary>
        /// This reads the row without taking the lock, unlike IsDBNullValue.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Example: the constructor defaults MacroGroupUid, UserDefined and Inactive on a
                // created row, so that row becomes complete once Name is set.
                return
                    base.Row[@"MacroGroupUid"] != global::System.DBNull.Value &&
                    base.Row[@"Name"] != global::System.DBNull.Value &&
                    base.Row[@"UserDefined"] != global::System.DBNull.Value &&
                    base.Row[@"Inactive"] != global::System.DBNull.Value;
            }
        }
        /// <summary>
        /// Except for the two Guid columns, a DBNull column returns null before its typed getter is
        /// reached.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case @"MacroGroupUid":
					// The Guid columns are returned straight from their typed properties, with no
					// DBNull check as the other columns have.
					return MacroGroupUid;
				case @"ExternalID":
					return base.Row[@"ExternalID"] == global::System.DBNull.Value ? null : (object)ExternalID;
				case @"Name":
					return base.Row[@"Name"] == global::System.DBNull.Value ? null : (object)Name;
				case @"Notes":
					return base.Row[@"Notes"] == global::System.DBNull.Value ? null : (object)Notes;
				case @"UserDefined":
					return base.Row[@"UserDefined"] == global::System.DBNull.Value ? null : (object)UserDefined;
				case @"Inactive":
					return base.Row[@"Inactive"] == global::System.DBNull.Value ? null : (object)Inactive;
				case @"LastModifiedDate":
					// This goes through the property, so the date comes back in local time rather
					// than as the stored UTC value.
					return base.Row[@"LastModifiedDate"] == global::System.DBNull.Value ? null : (object)LastModifiedDate;
				case @"LastModifiedByUid":
					return LastModifiedByUid;
                default:
                    // Names not listed here go to the base class, which decides what happens with
                    // an unknown name.
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// A non-null value goes through Convert.ChangeType and then the typed setter, so
        /// conversion failures surface as exceptions from ChangeType.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case @"MacroGroupUid":
 					// A null becomes Guid.Empty rather than DBNull for both Guid columns.
 					MacroGroupUid = (global::System.Guid) Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid));
                    break;
				case @"ExternalID":
					// A null value writes DBNull directly under the write lock, going around the
					// typed setter, which cannot take null for value types.
					if (value == null)
                    {
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(
							emap.TableName,
							() => base.Row[@"ExternalID"] = global::System.DBNull.Value
							);                    
					}
					else
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    break;
				case @"Name":
					if (value == null)
                    {
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(
							emap.TableName,
							() => base.Row[@"Name"] = global::System.DBNull.Value
							);                    
					}
					else
						Name = (string)Convert.ChangeType(value, typeof(string));
                    break;
				case @"Notes":
					if (value == null)
                    {
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(
							emap.TableName,
							() => base.Row[@"Notes"] = global::System.DBNull.Value
							);                    
					}
					else
						Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;
				case @"UserDefined":
					if (value == null)
                    {
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(
							emap.TableName,
							() => base.Row[@"UserDefined"] = global::System.DBNull.Value
							);                    
					}
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
				case @"Inactive":
					if (value == null)
                    {
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(
							emap.TableName,
							() => base.Row[@"Inactive"] = global::System.DBNull.Value
							);                    
					}
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
				case @"LastModifiedDate":
					if (value == null)
                    {
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(
							emap.TableName,
							() => base.Row[@"LastModifiedDate"] = global::System.DBNull.Value
							);                    
					}
					else
						LastModifiedDate = (global::System.DateTime)Convert.ChangeType(value, typeof(global::System.DateTime));
                    break;
				case @"LastModifiedByUid":
 					LastModifiedByUid = (global::System.Guid) Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid));
                    break;
                default:
                    // Unknown names are handed to the base class unchanged, together with the
                    // value.
                    base.SetProperty(propName, value);
                    break;
            }
        }       
    }
    #endregion
}
