/*
 * Wraps one MapItem row so that each column is read and written through a typed property. The
 * constructor fills defaults for new rows and registers the MapSource relation. The name-based
 * members IsDBNullValue, GetProperty and SetProperty switch on column-name strings and forward to
 * those properties or to the row. Guid columns and nullable columns handle null differently. Row
 * access is guarded by read or write locks from Context.EntityObjectLock, keyed by emap.TableName.
 */
using System;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Row-backed base for MapItem. Every property reads and writes the underlying DataRow, and
    /// most access goes through the context's per-table lock.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MapItemBase : EntityObject<MapItem>
    {
        /// <summary>
        /// The base constructor receives the row and the context. Row, Context and emap, which
        /// every member below uses, are all inherited. So every MapItem in a context locks on the
        /// same table-name key.
        /// </summary>
        public MapItemBase( DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext )
        {
            // Defaults are filled only for newly created rows, so rows loaded from the store keep
            // their stored values, including DBNull. Each default is written only where the column
            // is still DBNull, so values set earlier are kept.
            if(IsCreated) 
            {     
                // All five default checks run inside a single write-lock call, so they happen as
                // one step under this table's key.
                EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () =>
                {
                    // A key already in the row is kept, and a fresh Guid is generated only when
                    // the column is still DBNull.
                    if(Row[@"MapItemUid"] == DBNull.Value) { Row[@"MapItemUid"] = System.Guid.NewGuid(); }
                    if(Row[@"DisplayOrder"] == DBNull.Value) { Row[@"DisplayOrder"] = ((short)(0)); }
                    // New items default to UserDefined = 1 and DisplayOrder = 0.
                    if(Row[@"UserDefined"] == DBNull.Value) { Row[@"UserDefined"] = ((short)(1)); }
                    // New items start with Inactive set to false, unless a value was already
                    // written to the row.
                    if(Row[@"Inactive"] == DBNull.Value) { Row[@"Inactive"] = ((bool)(false)); }
                    // LastModifiedDate is stored in UTC. The property converts it to local time
                    // when read.
                    if(Row[@"LastModifiedDate"] == DBNull.Value) { Row[@"LastModifiedDate"] = System.DateTime.UtcNow; }
                    
                });
            }
            
            // The relation is registered for every row, new or loaded, so that the MapSource
            // getter can resolve it.
            AddRelation("MapSource", EntityMap.GetRelationInfo("MapSource"));
         }

        /// <summary>
        /// Each property below passes its own column-name string to GetRowValue or SetRowValue.
        /// Those strings must match the ones used in IsDBNullValue, GetProperty, SetProperty and
        /// the constructor's default block.
        /// </summary>
        public virtual System.Guid MapItemUid
        {
            get { return GetRowValue<System.Guid>("MapItemUid", false); }
            set { SetRowValue<System.Guid>("MapItemUid", value, true); }
        }

        /// <summary>
        /// This is the key that MapSource and MapSourcePreferred look up. Assigning either of those
        /// properties writes this same column through SetRelatedObject.
        /// </summary>
        public virtual System.Guid MapSourceUid
        {
            get { return GetRowValue<System.Guid>("MapSourceUid", false); }
            set { SetRowValue<System.Guid>("MapSourceUid", value, false); }
        }

        public virtual System.Guid FindTableFromItemUid
        {
            get { return GetRowValue<System.Guid>("FindTableFromItemUid", false); }
            set { SetRowValue<System.Guid>("FindTableFromItemUid", value, false); }
        }

        public virtual System.String MapItemFromName
        {
            get { return GetRowValue<System.String>("MapItemFromName", false); }
            set { SetRowValue<System.String>("MapItemFromName", value, false); }
        }

        public virtual System.Guid FindTableToItemUid
        {
            get { return GetRowValue<System.Guid>("FindTableToItemUid", false); }
            set { SetRowValue<System.Guid>("FindTableToItemUid", value, false); }
        }

        public virtual System.String MapItemToName
        {
            get { return GetRowValue<System.String>("MapItemToName", false); }
            set { SetRowValue<System.String>("MapItemToName", value, false); }
        }

        public virtual System.String SubstitutionText
        {
            get { return GetRowValue<System.String>("SubstitutionText", false); }
            set { SetRowValue<System.String>("SubstitutionText", value, false); }
        }

        /// <summary>
        /// The column is Int16, so any value that goes through SetProperty must fit in a short.
        /// </summary>
        public virtual System.Int16 DisplayOrder
        {
            get { return GetRowValue<System.Int16>("DisplayOrder", true); }
            set { SetRowValue<System.Int16>("DisplayOrder", value, true); }
        }

        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }

        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { SetRowValue<System.Boolean>("Inactive", value, true); }
        }

        /// <summary>
        /// Reading calls ToLocalTime, which treats a value of Kind Unspecified as UTC. Writing
        /// calls ToUniversalTime, which treats Unspecified as local. For example, assigning a UTC
        /// time whose Kind is Unspecified shifts it by the local offset before it is stored.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // DateTime.MinValue is passed through unchanged in both directions, because converting
            // it across time zones could underflow.
            get { DateTime d = GetRowValue<System.DateTime>("LastModifiedDate", true); return d == DateTime.MinValue ? d : d.ToLocalTime(); }
            // The ChangeType call passes a DateTime through unchanged. DateTime.MinValue is stored
            // as is, and any other value is converted to UTC.
            set { DateTime d = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        public virtual MapSource MapSource
        {
            get 
            { 
                object v = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    return Row["MapSourceUid"]; 
                });
                // A null MapSourceUid gives a null MapSource rather than a lookup. The row is read
                // under the lock, but the lookup itself runs outside it.
                return v == System.DBNull.Value ? null : (MapSource)GetRelatedObject("MapSource", v); 
            }
            // Setting MapSource stores the assigned object's MapSourceUid in this row's
            // MapSourceUid column.
            set{ SetRelatedObject(value, "MapSourceUid","MapSourceUid"); }
        }

        public virtual MapSource MapSourcePreferred
        {
            get 
            { 
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = Row["MapSourceUid"]; 
                    // Unlike MapSource, this lookup runs inside the read lock and uses the
                    // Preferred load rule.
                    return v == System.DBNull.Value ? null : Context.GetObjectFromTable<MapSource>(v, ObjectContext.LoadRules.Preferred); 
                });
            }
            // This setter is the same as the MapSource setter. The two properties differ only in
            // how their getters load the related object.
            set{ SetRelatedObject(value, "MapSourceUid","MapSourceUid"); }
        }

        /// <summary>
        /// GetProperty returns the getter's value for Guid columns, never null. Use this method to
        /// find out whether such a column actually holds DBNull in the row.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
            {
            	switch(propName)
	            {
	                case "MapItemUid" : return Row["MapItemUid"] == DBNull.Value;
                    case "MapSourceUid" : return Row["MapSourceUid"] == DBNull.Value;
                    case "FindTableFromItemUid" : return Row["FindTableFromItemUid"] == DBNull.Value;
                    case "MapItemFromName" : return Row["MapItemFromName"] == DBNull.Value;
                    case "FindTableToItemUid" : return Row["FindTableToItemUid"] == DBNull.Value;
                    case "MapItemToName" : return Row["MapItemToName"] == DBNull.Value;
                    case "SubstitutionText" : return Row["SubstitutionText"] == DBNull.Value;
                    case "DisplayOrder" : return Row["DisplayOrder"] == DBNull.Value;
                    case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
                    case "Inactive" : return Row["Inactive"] == DBNull.Value;
                    case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
                    default : break;
                }
                // An unknown property name is reported as not null.
                return false; 
            });
        }

        public override bool IsComplete
        {
            get 
            {
               // Only these four columns must be non-null for the item to count as complete. The
               // Guid links and names may be empty.
               return !(Row["MapItemUid"] == DBNull.Value || Row["DisplayOrder"] == DBNull.Value || Row["UserDefined"] == DBNull.Value || Row["Inactive"] == DBNull.Value);
            }
        }

        /// <summary>
        /// Column names map to the typed getters, and "MapSource" returns the related object. Any
        /// other name is passed to base.GetProperty. For example, GetProperty("DisplayOrder") on a
        /// row where DisplayOrder is DBNull returns null, not a short.
        /// </summary>
        public override object GetProperty(string propName) 
        {
            switch(propName)
            {
                case "MapItemUid": return MapItemUid;
                case "MapSourceUid": return MapSourceUid;
                case "FindTableFromItemUid": return FindTableFromItemUid;
                // Nullable columns give null for DBNull. The Guid columns instead give the
                // getter's value.
                case "MapItemFromName": return Row[@"MapItemFromName"] == DBNull.Value ? null : (object) MapItemFromName;
                case "FindTableToItemUid": return FindTableToItemUid;
                case "MapItemToName": return Row[@"MapItemToName"] == DBNull.Value ? null : (object) MapItemToName;
                case "SubstitutionText": return Row[@"SubstitutionText"] == DBNull.Value ? null : (object) SubstitutionText;
                case "DisplayOrder": return Row[@"DisplayOrder"] == DBNull.Value ? null : (object) DisplayOrder;
                case "UserDefined": return Row[@"UserDefined"] == DBNull.Value ? null : (object) UserDefined;
                case "Inactive": return Row[@"Inactive"] == DBNull.Value ? null : (object) Inactive;
                case "LastModifiedDate": return Row[@"LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
                case "LastModifiedByUid": return LastModifiedByUid;
                // Reading this property resolves the related object through the relation
                // registered in the constructor. IsDBNullValue has no "MapSource" case, so for
                // that name it returns false.
                case "MapSource": return MapSource;
                default : return base.GetProperty(propName);                 
            }
        }
         
        /// <summary>
        /// Each incoming value is converted with Convert.ChangeType to the column's type, then
        /// assigned through the typed property. As a result, strings and other numeric types are
        /// accepted wherever that conversion supports them.
        /// </summary>
        public override void SetProperty(string propName, object value) 
        {
            switch(propName)
            {
                // For a Guid column, null is stored as Guid.Empty, not DBNull.
                case "MapItemUid":  MapItemUid = (System.Guid)Convert.ChangeType((value==null? (object) System.Guid.Empty: (object) value), typeof(System.Guid)); break;

                // Convert.ChangeType only passes Guid values through. A Guid in string form throws
                // InvalidCastException here, so callers must pass an actual Guid, or null for
                // Guid.Empty.
                case "MapSourceUid":  MapSourceUid = (System.Guid)Convert.ChangeType((value==null? (object) System.Guid.Empty: (object) value), typeof(System.Guid)); break;

                case "FindTableFromItemUid":  FindTableFromItemUid = (System.Guid)Convert.ChangeType((value==null? (object) System.Guid.Empty: (object) value), typeof(System.Guid)); break;

                case "MapItemFromName":  
                    // For a nullable column, null writes DBNull directly under the write lock and
                    // bypasses the property setter.
                    if(value == null) 
                        { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row[@"MapItemFromName"] = System.DBNull.Value; }); } 
                    else 
                        { MapItemFromName = (System.String)Convert.ChangeType(value, typeof(System.String)); } 
                break;

                case "FindTableToItemUid":  FindTableToItemUid = (System.Guid)Convert.ChangeType((value==null? (object) System.Guid.Empty: (object) value), typeof(System.Guid)); break;

                case "MapItemToName":  
                    if(value == null) 
                        { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row[@"MapItemToName"] = System.DBNull.Value; }); } 
                    else 
                        { MapItemToName = (System.String)Convert.ChangeType(value, typeof(System.String)); } 
                break;

                case "SubstitutionText":  
                    if(value == null) 
                        { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row[@"SubstitutionText"] = System.DBNull.Value; }); } 
                    else 
                        { SubstitutionText = (System.String)Convert.ChangeType(value, typeof(System.String)); } 
                break;

                // A value outside the Int16 range, such as 40000, throws OverflowException during
                // conversion. A numeric string such as "7" is parsed to 7.
                case "DisplayOrder":  
                    if(value == null) 
                        { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row[@"DisplayOrder"] = System.DBNull.Value; }); } 
                    else 
                        { DisplayOrder = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); } 
                break;

                // The conversion rules are the same as for DisplayOrder. Only null bypasses the
                // setter and writes DBNull.
                case "UserDefined":  
                    if(value == null) 
                        { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row[@"UserDefined"] = System.DBNull.Value; }); } 
                    else 
                        { UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); } 
                break;

                // Convert to Boolean accepts "true" or "False" strings, and treats any nonzero
                // number as true. For example, 2 becomes true and 0 becomes false.
                case "Inactive":  
                    if(value == null) 
                        { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row[@"Inactive"] = System.DBNull.Value; }); } 
                    else 
                        { Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); } 
                break;

                // A non-null value goes through the LastModifiedDate setter, so it is converted to
                // UTC before it is stored, following the same rules as a direct assignment.
                case "LastModifiedDate":  
                    if(value == null) 
                        { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row[@"LastModifiedDate"] = System.DBNull.Value; }); } 
                    else 
                        { LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } 
                break;

                // As with the other Guid columns, null is stored as Guid.Empty, so this path never
                // writes DBNull.
                case "LastModifiedByUid":  LastModifiedByUid = (System.Guid)Convert.ChangeType((value==null? (object) System.Guid.Empty: (object) value), typeof(System.Guid)); break;

                // Names with no case here, including "MapSource", are handled by base.SetProperty.
                default: base.SetProperty(propName, value); break;
            }
        }
    }
}
