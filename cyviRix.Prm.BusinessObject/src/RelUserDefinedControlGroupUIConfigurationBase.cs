/*
 * Wraps one DataRow that links a user-defined control group to a UI configuration, and exposes its
 * columns as typed properties. The constructor fills defaults into newly created rows and
 * registers the two relations. Reads and writes of the row go through Context.EntityObjectLock,
 * keyed by the table name. LastModifiedDate is stored in UTC and shown in local time. GetProperty
 * and SetProperty pass property names to the typed members: a null value becomes DBNull for
 * UserDefined and LastModifiedDate, and Guid.Empty for the Guid columns.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Reflection;
using System.CodeDom.Compiler;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// RelUserDefinedControlGroupUIConfigurationBase
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelUserDefinedControlGroupUIConfigurationBase : EntityObject<RelUserDefinedControlGroupUIConfiguration>
    {
        /// <summary>
        /// Initializes a new instance of the RelUserDefinedControlGroupUIConfigurationBase class.
        /// </summary>
        /// <param name="aRow">aRow</param>
        /// <param name="aContext">aContext</param>
        public RelUserDefinedControlGroupUIConfigurationBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows, and only where the column is still
            // DBNull. Values that are already set are kept.
            if (IsCreated)
            {
                // The write lock is keyed by the table name, so these writes cannot run alongside
                // other locked access to the same table.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
					if (this.Row["UserDefined"] == DBNull.Value) {
					    this.Row["UserDefined"] = 1;
					}
					if (this.Row["LastModifiedDate"] == DBNull.Value) {
					    // The time is stored in UTC, which matches the setter below (it converts
					    // to UTC) and the getter (it converts back to local time).
					    this.Row["LastModifiedDate"] = DateTime.UtcNow;
					}
                });
            }
            // The relation infos are looked up by name in the entity map, so these names must
            // match the relation names the map defines.
            AddRelation("UIConfiguration", base.EntityMap.GetRelationInfo("UIConfiguration"));
            AddRelation("UserDefinedControlGroup", base.EntityMap.GetRelationInfo("UserDefinedControlGroup"));
        }

        /// <summary>
        /// Gets or sets the value of RelUserDefinedControlGroupUIConfigurationUid
        /// </summary>
        public virtual System.Guid RelUserDefinedControlGroupUIConfigurationUid
        {
            get { return (System.Guid)GetRowValue<System.Guid>("RelUserDefinedControlGroupUIConfigurationUid", false); }
            set { SetRowValue<System.Guid>("RelUserDefinedControlGroupUIConfigurationUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the value of UserDefinedControlGroupUid
        /// </summary>
        public virtual System.Guid UserDefinedControlGroupUid
        {
            get { return (System.Guid)GetRowValue<System.Guid>("UserDefinedControlGroupUid", false); }
            set { SetRowValue<System.Guid>("UserDefinedControlGroupUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the value of UIConfigurationUid
        /// </summary>
        public virtual System.Guid UIConfigurationUid
        {
            get { return (System.Guid)GetRowValue<System.Guid>("UIConfigurationUid", false); }
            set { SetRowValue<System.Guid>("UIConfigurationUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the value of UserDefined
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            // UserDefined is an Int16 column. The constructor sets it to 1 for new rows.
            get { return (System.Int16)GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }

        /// <summary>
        /// Gets or sets the value of LastModifiedByUid
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Gets or sets the value of LastModifiedDate
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                // DateTime.MinValue is returned unchanged so that it still reads as the empty
                // value. Any other value is treated as UTC and converted; for example, 12:00
                // stored becomes 14:00 in a UTC+2 zone.
                DateTime result = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
                return (result == DateTime.MinValue ? result : result.ToLocalTime());
            }
            set
            {
                // A DateTime passed in is cast to itself. ToUniversalTime treats a value of Local
                // or Unspecified kind as local time, so 14:00 at UTC+2 is stored as 12:00, while a
                // value of Utc kind is stored unchanged.
                DateTime utcValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", (utcValue == DateTime.MinValue ? utcValue : utcValue.ToUniversalTime()), true);
            }
        }

        /// <summary>
        /// Gets or sets the UIConfiguration in the UIConfigurationUidUIConfigurationUid
        /// </summary>
        public virtual ListUIConfiguration UIConfiguration
        {
            get
            {
                // Only the foreign-key read happens under the read lock. The related object is
                // then resolved outside it by type name, and a DBNull key gives null.
                object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return this.Row["UIConfigurationUid"]; } );
                return (value == DBNull.Value ? null : (ListUIConfiguration)GetRelatedObject("ListUIConfiguration", value));
            }
            // Assigning an object copies its UIConfigurationUid into this row's column of the same
            // name.
            set { SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid"); }
        }

        /// <summary>
        /// Gets or sets the UIConfiguration in the UIConfigurationUidUIConfigurationUid, using preferred load rule.
        /// </summary>
        public virtual ListUIConfiguration UIConfigurationPreferred
        {
            get
            {
                // Unlike the plain getter, the lookup runs inside the read lock and loads the
                // object with LoadRules.Preferred.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    object value = this.Row["UIConfigurationUid"];
                    return (value == DBNull.Value
                                ? null
                                :  this.Context.GetObjectFromTable<ListUIConfiguration>(value, ObjectContext.LoadRules.Preferred)); } );
            }
            set { SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid"); }
        }

        /// <summary>
        /// Gets or sets the UserDefinedControlGroup in the UserDefinedControlGroupUidUserDefinedControlGroupUid
        /// </summary>
        public virtual ListUserDefinedControlGroup UserDefinedControlGroup
        {
            get
            {
                // Reads the key under the lock, then resolves the control group outside the lock;
                // a DBNull key gives null.
                object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return this.Row["UserDefinedControlGroupUid"]; } );
                return (value == DBNull.Value ? null : (ListUserDefinedControlGroup)GetRelatedObject("ListUserDefinedControlGroup", value));
            }
            set { SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid"); }
        }

        /// <summary>
        /// Gets or sets the UserDefinedControlGroup in the UserDefinedControlGroupUidUserDefinedControlGroupUid, using preferred load rule.
        /// </summary>
        public virtual ListUserDefinedControlGroup UserDefinedControlGroupPreferred
        {
            get
            {
                // Both the key read and the Preferred-rule load of the control group run inside
                // the read lock.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    object value = this.Row["UserDefinedControlGroupUid"];
                    return (value == DBNull.Value
                                ? null
                                :  this.Context.GetObjectFromTable<ListUserDefinedControlGroup>(value, ObjectContext.LoadRules.Preferred)); } );
            }
            set { SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid"); }
        }

        /// <summary>
        /// IsDBNullValue
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>bool</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under the read lock. Names it does not list return false, so
            // they are treated as not null.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
            switch (propName)
            {
                case "RelUserDefinedControlGroupUIConfigurationUid": return Row["RelUserDefinedControlGroupUIConfigurationUid"] == DBNull.Value;
                case "UserDefinedControlGroupUid": return Row["UserDefinedControlGroupUid"] == DBNull.Value;
                case "UIConfigurationUid": return Row["UIConfigurationUid"] == DBNull.Value;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                default: break;
            };
            return false;  } );
        }

        /// <summary>
        /// Gets a value indicating whether IsComplete
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Only four columns are checked. A row whose LastModifiedByUid or LastModifiedDate
                // is DBNull still counts as complete.
                return this.Row["RelUserDefinedControlGroupUIConfigurationUid"] != DBNull.Value && this.Row["UserDefinedControlGroupUid"] != DBNull.Value && this.Row["UIConfigurationUid"] != DBNull.Value && this.Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// GetProperty
        /// </summary>
        /// <param name="propName">propName</param>
        /// <returns>object</returns>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelUserDefinedControlGroupUIConfigurationUid": return RelUserDefinedControlGroupUIConfigurationUid;
                case "UserDefinedControlGroupUid": return UserDefinedControlGroupUid;
                case "UIConfigurationUid": return UIConfigurationUid;
                // The two nullable columns return null for DBNull instead of a default value. The
                // Guid columns go straight through their typed getters.
                case "UserDefined": return this.Row["UserDefined"] == DBNull.Value ? (object)null : UserDefined;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value ? (object)null : LastModifiedDate;
                // Relation names return the related objects. Any other name is passed on to the
                // base class.
                case "UIConfiguration": return UIConfiguration;
                case "UserDefinedControlGroup": return UserDefinedControlGroup;
                default: break;
            };
            return base.GetProperty(propName);
        }

        /// <summary>
        /// SetProperty
        /// </summary>
        /// <param name="propName">propName</param>
        /// <param name="value">value</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null value becomes Guid.Empty, so this method cannot set a Guid column to
                // DBNull. Convert.ChangeType passes a Guid through but throws InvalidCastException
                // for a string.
                case "RelUserDefinedControlGroupUIConfigurationUid": this.RelUserDefinedControlGroupUIConfigurationUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "UserDefinedControlGroupUid": this.UserDefinedControlGroupUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "UIConfigurationUid": this.UIConfigurationUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                // A null value writes DBNull directly under the write lock. Any other value is
                // converted to Int16; for example, the int 1 becomes 1, while 40000 throws
                // OverflowException.
                case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["UserDefined"] = DBNull.Value; }); } else { UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); } break;
                case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                // A null value clears the column to DBNull. Any other value goes through the
                // LastModifiedDate setter and is stored in UTC.
                case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["LastModifiedDate"] = DBNull.Value; }); } else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
                // Names not listed here are handled by the base entity.
                default: base.SetProperty(propName, value); break;
            }
        }


    }
}
