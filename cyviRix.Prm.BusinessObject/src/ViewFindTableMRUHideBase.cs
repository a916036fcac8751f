/*
 * Read-only entity for one row of the ViewFindTableMRUHide view. Every property reads a column of
 * the row held by the EntityObject base, and none has a setter. ViewFindTableMRUHideMap supplies
 * the column names, key and date handling this class relies on. IsDBNullValue, IsComplete and
 * GetProperty check the raw row for DBNull, so generic callers can tell a missing value from a
 * default one.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewFindTableMRUHideBase : EntityObject<ViewFindTableMRUHide> {
        public ViewFindTableMRUHideBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) {
            if (IsCreated)
                ;
        }

        /// <summary>
        /// Key column of the view in ViewFindTableMRUHideMap, and the only column its DataTable
        /// schema makes unique and non-null.
        /// </summary>
        public virtual System.Guid RelFindTableMRUUid { get { return GetRowValue<System.Guid>("RelFindTableMRUUid", false); } }
        public virtual System.Guid FindTableUid { get { return GetRowValue<System.Guid>("FindTableUid", false); } }
        public virtual System.Guid UserUid { get { return GetRowValue<System.Guid>("UserUid", false); } }
        public virtual System.Guid Uid { get { return GetRowValue<System.Guid>("Uid", false); } }
        public virtual int MRUOrder { get { return GetRowValue<int>("MRUOrder", true); } }
        public virtual bool Exclude { get { return GetRowValue<bool>("Exclude", false); } }
        /// <summary>
        /// Null when the Exclude column holds DBNull, otherwise the same value as Exclude. The
        /// DBNull test and the read run inside one PerformUsingReadLock call on the map's table
        /// name.
        /// </summary>
        public virtual System.Nullable<bool> ExcludeNull { 
            get {
                object v;
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> {
                    v = Row["Exclude"];
                    if( v == DBNull.Value ) return default(System.Nullable<bool>);
                    return new System.Nullable<bool>(Exclude);
                });
            }
        }
        public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } }
        /// <summary>
        /// DateTime.MinValue is returned unchanged. Any other value goes through ToLocalTime,
        /// matching the Utc behavior the map gives this column. For example, a stored 12:00 with
        /// Kind Utc or Unspecified reads as 14:00 on a machine two hours ahead of UTC.
        /// </summary>
        public virtual System.DateTime LastModifiedDate { get { var v = GetRowValue<System.DateTime>("LastModifiedDate", true); return v==DateTime.MinValue?v:v.ToLocalTime(); } }

        /// <summary>
        /// Answers from the raw row under the table's read lock. A name that is not one of the
        /// eight view columns returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> {
                switch( propName ) {
                    case "RelFindTableMRUUid": return Row["RelFindTableMRUUid"] == DBNull.Value;
                    case "FindTableUid": return Row["FindTableUid"] == DBNull.Value;
                    case "UserUid": return Row["UserUid"] == DBNull.Value;
                    case "Uid": return Row["Uid"] == DBNull.Value;
                    case "MRUOrder": return Row["MRUOrder"] == DBNull.Value;
                    case "Exclude": return Row["Exclude"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    default: break;
                }
                return false;
            });
        }

        /// <summary>
        /// True only when RelFindTableMRUUid, UserUid, Uid and MRUOrder all hold values.
        /// FindTableUid, Exclude, LastModifiedByUid and LastModifiedDate may be DBNull.
        /// </summary>
        public override bool IsComplete {
            get {
                                if( Row["RelFindTableMRUUid"] == DBNull.Value ) return false;
                                if( Row["UserUid"] == DBNull.Value ) return false;
                                if( Row["Uid"] == DBNull.Value ) return false;
                                if( Row["MRUOrder"] == DBNull.Value ) return false;
                return true;
            }
        }

        /// <summary>
        /// The four Guid columns return their typed value directly. MRUOrder, Exclude and
        /// LastModifiedDate return null for DBNull, so a boxed 0, false or MinValue means a stored
        /// value. Other names fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch( propName ) {
                case "RelFindTableMRUUid": return RelFindTableMRUUid;
                case "FindTableUid": return FindTableUid;
                case "UserUid": return UserUid;
                case "Uid": return Uid;
                case "MRUOrder": return (Row["MRUOrder"] == DBNull.Value)?(object)null:MRUOrder;
                case "Exclude": return (Row["Exclude"] == DBNull.Value)?(object)null:Exclude;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value)?(object)null:LastModifiedDate;
                default: break;
            }
            return base.GetProperty(propName);
        }
    }
}
