/*
 * Wraps one DataRow of the ListNonReportDbViews table as an entity, exposing its five columns as
 * typed properties that read and write the row through GetRowValue and SetRowValue. It also offers
 * access by property name as a string. IsDBNullValue and GetProperty inspect the row, with
 * IsDBNullValue doing so under the context's read lock keyed by the map's table name. SetProperty
 * converts incoming values, or writes DBNull under the matching write lock. Names outside the five
 * columns fall through to the base class.
 */
using System;
using System.Data;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// This is a custom entity with class name ListNonReportDbViews and table name ListNonReportDbViews
    /// </summary>
    [ExcludeFromCodeCoverage] public class ListNonReportDbViewsBase : EntityObject <ListNonReportDbViews> {
        public ListNonReportDbViewsBase( DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            if (IsCreated) {}
        }
        public virtual System.Guid DbViewUid {
            get{ return GetRowValue<System.Guid>("DbViewUid", false);}
            set{ SetRowValue<System.Guid>("DbViewUid", value, false);}
        }
        public virtual System.String Name {
            get{ return GetRowValue<System.String>("Name", false);}
            set{ SetRowValue<System.String>("Name", value, false);}
        }
        public virtual System.String TableCatalog {
            get{ return GetRowValue<System.String>("TableCatalog", false);}
            set{ SetRowValue<System.String>("TableCatalog", value, false);}
        }
        public virtual System.String TableSchema {
            get{ return GetRowValue<System.String>("TableSchema", false);}
            set{ SetRowValue<System.String>("TableSchema", value, false);}
        }
        public virtual System.String TableType {
            get{ return GetRowValue<System.String>("TableType", false);}
            set{ SetRowValue<System.String>("TableType", value, false);}
        }

        /// <summary>
        /// Returns true when the named column holds DBNull: the inner chain yields false for a null
        /// column, and the outer negation flips it. For example, "Name" holding DBNull gives false,
        /// then true. A name that matches none of the five columns reaches the final true and so
        /// returns false.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
                () => !(propName == "DbViewUid" ? Row["DbViewUid"] != DBNull.Value : 
                        propName == "Name" ? Row["Name"] != DBNull.Value : 
                        propName == "TableCatalog" ? Row["TableCatalog"] != DBNull.Value : 
                        propName == "TableSchema" ? Row["TableSchema"] != DBNull.Value : 
                        propName == "TableType" ? Row["TableType"] != DBNull.Value : true)
            );
        }

        public override bool IsComplete { get { return true; }}

        /// <summary>
        /// Each string column is checked for DBNull first, so the caller gets null instead of going
        /// through the typed getter. DbViewUid is returned through its getter without that check.
        /// Unmatched names defer to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            return
                ( propName == "DbViewUid" ? DbViewUid :
                  propName == "Name" ? (Row["Name"] == DBNull.Value ? null : Name) :
                  propName == "TableCatalog" ? (Row["TableCatalog"] == DBNull.Value ? null : TableCatalog) :
                  propName == "TableSchema" ? (Row["TableSchema"] == DBNull.Value ? null : TableSchema) :
                  propName == "TableType" ? (Row["TableType"] == DBNull.Value ? null : TableType) :
                  base.GetProperty(propName));
        }



        /// <summary>
        /// A null DbViewUid is stored as Guid.Empty rather than DBNull, while a null string clears
        /// its column to DBNull directly under the write lock. Non-null values go through
        /// Convert.ChangeType, so an int 5 given for Name is stored as "5", and a value that cannot
        /// be converted makes ChangeType throw.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            if (propName == "DbViewUid" ) DbViewUid = value == null ? System.Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof(System.Guid));
            else if (propName == "Name" ) if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (Func<object>)(()=>Row["Name"]=DBNull.Value)); else Name = (System.String)Convert.ChangeType(value, typeof(System.String));
            else if (propName == "TableCatalog" ) if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (Func<object>)(()=>Row["TableCatalog"]=DBNull.Value)); else TableCatalog = (System.String)Convert.ChangeType(value, typeof(System.String));
            else if (propName == "TableSchema" ) if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (Func<object>)(()=>Row["TableSchema"]=DBNull.Value)); else TableSchema = (System.String)Convert.ChangeType(value, typeof(System.String));
            else if (propName == "TableType" ) if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (Func<object>)(()=>Row["TableType"]=DBNull.Value)); else TableType = (System.String)Convert.ChangeType(value, typeof(System.String));
            else base.SetProperty(propName, value);
        }



    }
}
