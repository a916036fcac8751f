/*
 * Gives typed access to one DataRow of a ClinicCenterObservationItemQualifier. Each property reads
 * or writes one column, and the relation properties resolve parent ListClinicCenter and
 * RelObservationObservationItem objects from the stored key columns. The constructor fills
 * defaults into a newly created row and registers two named relations. Row reads and DBNull writes
 * are wrapped in the context's EntityObjectLock, keyed by the table name. GetProperty and
 * SetProperty dispatch by name, so generic code reaches the same typed accessors. For Name, Hide,
 * DisplayOrder and LastModifiedDate they map between null and DBNull.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ClinicCenterObservationItemQualifierBase : EntityObject<ClinicCenterObservationItemQualifier>
    {
        /// <summary>
        /// When IsCreated is true, empty columns are filled under a write lock: the key with a new
        /// Guid, Hide with false, DisplayOrder with 0, and LastModifiedDate with the current UTC
        /// time. Values already present in the row are kept.
        /// </summary>
        public ClinicCenterObservationItemQualifierBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate
                {
                    if (Row["ClinicCenterObservationItemQualifierUid"] == DBNull.Value)
                        Row["ClinicCenterObservationItemQualifierUid"] = Guid.NewGuid();
                    if (Row["Hide"] == DBNull.Value)
                        Row["Hide"] = false;
                    if (Row["DisplayOrder"] == DBNull.Value)
                        Row["DisplayOrder"] = 0;
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // Both relations are registered for every instance, created or loaded, using the
            // descriptions the entity map holds under these names.
            AddRelation("ClinicCenter", base.EntityMap.GetRelationInfo("ClinicCenter"));
            AddRelation("RelObservationItemQualifier", base.EntityMap.GetRelationInfo("RelObservationItemQualifier"));
        }
      
              public virtual System.Guid ClinicCenterObservationItemQualifierUid
              {
                  get { return GetRowValue<System.Guid>("ClinicCenterObservationItemQualifierUid", false); }
                  set { SetRowValue<System.Guid>("ClinicCenterObservationItemQualifierUid", value, true); }
              }
      
              public virtual System.Guid ClinicCenterUid
              {
                  get { return GetRowValue<System.Guid>("ClinicCenterUid", false); }
                  set { SetRowValue<System.Guid>("ClinicCenterUid", value, true); }
              }
      
              public virtual System.Guid RelObservationItemQualifierUid
              {
                  get { return GetRowValue<System.Guid>("RelObservationItemQualifierUid", false); }
                  set { SetRowValue<System.Guid>("RelObservationItemQualifierUid", value, true); }
              }
      
              public virtual System.String Name
              {
                  get { return GetRowValue<System.String>("Name", false); }
                  set { SetRowValue<System.String>("Name", value, false); }
              }
      
              public virtual System.Boolean Hide
              {
                  get { return GetRowValue<System.Boolean>("Hide", true); }
                  set { SetRowValue<System.Boolean>("Hide", value, true); }
              }
      
              public virtual System.Int32 DisplayOrder
              {
                  get { return GetRowValue<System.Int32>("DisplayOrder", true); }
                  set { SetRowValue<System.Int32>("DisplayOrder", value, true); }
              }
      
              public virtual System.Guid LastModifiedByUid
              {
                  get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
                  set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
              }
      
              /// <summary>
              /// Stored as UTC and read back as local time, so a stored 10:00 UTC reads as 11:00 on
              /// a UTC+1 machine. DateTime.MinValue passes through unchanged in both directions, so
              /// the empty value is never shifted by the time zone.
              /// </summary>
              public virtual System.DateTime LastModifiedDate
              {
                  get { System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true); return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); }
                  set { System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true); }
              }

              /// <summary>
              /// Reads the foreign key under a read lock, releases the lock, and then resolves the
              /// key against the ListClinicCenter table. A DBNull key returns null without any
              /// lookup.
              /// </summary>
              public virtual ListClinicCenter ClinicCenter
              {
                  get
                  {
                      object childKey = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate { return Row["ClinicCenterUid"]; });
                      if (childKey != DBNull.Value) return (ListClinicCenter)GetRelatedObject("ListClinicCenter", childKey);
          
                      return null;
                  }
          
                  // Delegates to SetRelatedObject with this row's ClinicCenterUid column and the
                  // parent's ClinicCenterUid key column.
                  set
                  {
                      SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
                  }
              }
              /// <summary>
              /// Resolves the same key through Context.GetObjectFromTable with LoadRules.Preferred.
              /// Unlike ClinicCenter, the lookup runs while the read lock is still held.
              /// </summary>
              public virtual ListClinicCenter ClinicCenterPreferred
              {
                  get
                  {
                      return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
                      {
                          object pid = Row["ClinicCenterUid"];
                          if (pid != DBNull.Value)
                          {
                              return Context.GetObjectFromTable<ListClinicCenter>(pid, ObjectContext.LoadRules.Preferred);
                          }
                          return null;
                      });
                  }
          
                  set
                  {
                      SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
                  }
              }

              /// <summary>
              /// Reads this row's RelObservationItemQualifierUid but resolves it in the
              /// RelObservationObservationItem table. As the setter's column pair shows, the
              /// parent's key column is RelObservationObservationItemUid.
              /// </summary>
              public virtual RelObservationObservationItem RelObservationItemQualifier
              {
                  get
                  {
                      object childKey = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate { return Row["RelObservationItemQualifierUid"]; });
                      if (childKey != DBNull.Value) return (RelObservationObservationItem)GetRelatedObject("RelObservationObservationItem", childKey);
          
                      return null;
                  }
          
                  set
                  {
                      SetRelatedObject(value, "RelObservationItemQualifierUid", "RelObservationObservationItemUid");
                  }
              }
              /// <summary>
              /// Same key and table as RelObservationItemQualifier, but loaded with
              /// LoadRules.Preferred inside the read lock.
              /// </summary>
              public virtual RelObservationObservationItem RelObservationItemQualifierPreferred
              {
                  get
                  {
                      return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
                      {
                          object pid = Row["RelObservationItemQualifierUid"];
                          if (pid != DBNull.Value)
                          {
                              return Context.GetObjectFromTable<RelObservationObservationItem>(pid, ObjectContext.LoadRules.Preferred);
                          }
                          return null;
                      });
                  }
          
                  set
                  {
                      SetRelatedObject(value, "RelObservationItemQualifierUid", "RelObservationObservationItemUid");
                  }
              }
      
      
      
              /// <summary>
              /// Checks the named column for DBNull under a read lock. Unknown names report false
              /// rather than throwing.
              /// </summary>
              public override bool IsDBNullValue(string propName)
              {
                  return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate
                  {
                      switch (propName)
                      {
                          case "ClinicCenterObservationItemQualifierUid":
                              return Row["ClinicCenterObservationItemQualifierUid"] == System.DBNull.Value;
                          case "ClinicCenterUid":
                              return Row["ClinicCenterUid"] == System.DBNull.Value;
                          case "RelObservationItemQualifierUid":
                              return Row["RelObservationItemQualifierUid"] == System.DBNull.Value;
                          case "Name":
                              return Row["Name"] == System.DBNull.Value;
                          case "Hide":
                              return Row["Hide"] == System.DBNull.Value;
                          case "DisplayOrder":
                              return Row["DisplayOrder"] == System.DBNull.Value;
                          case "LastModifiedByUid":
                              return Row["LastModifiedByUid"] == System.DBNull.Value;
                          case "LastModifiedDate":
                              return Row["LastModifiedDate"] == System.DBNull.Value;
                          default:
                              return false;
                      }
                  });
              }
      
              /// <summary>
              /// True when the key, both foreign keys, Hide and DisplayOrder all hold values. Name,
              /// LastModifiedByUid and LastModifiedDate may be empty.
              /// </summary>
              public override bool IsComplete 
              {
                  get
                  {
                      return
                              Row["ClinicCenterObservationItemQualifierUid"] != System.DBNull.Value && 
                              Row["ClinicCenterUid"] != System.DBNull.Value && 
                              Row["RelObservationItemQualifierUid"] != System.DBNull.Value && 
                              Row["Hide"] != System.DBNull.Value && 
                              Row["DisplayOrder"] != System.DBNull.Value && 
                              true;
                  }
              }

      /// <summary>
      /// Name, Hide, DisplayOrder and LastModifiedDate return null when the row holds DBNull
      /// instead of a default such as false or 0. The Guid columns go straight to their typed
      /// getters. ClinicCenter and RelObservationItemQualifier return the related objects, and any
      /// other name goes to the base class.
      /// </summary>
      public override object GetProperty(string propName)
      {
          switch (propName)
          {
              case "ClinicCenterObservationItemQualifierUid":
                  return this.ClinicCenterObservationItemQualifierUid;
              case "ClinicCenterUid":
                  return this.ClinicCenterUid;
              case "RelObservationItemQualifierUid":
                  return this.RelObservationItemQualifierUid;
              case "Name":
                  return Row["Name"] == DBNull.Value ? null : this.Name;
              case "Hide":
                  // The explicit object cast gives both branches of the conditional the same type,
                  // so null can sit alongside a boxed bool.
                  return Row["Hide"] == DBNull.Value ? null : (object)this.Hide;
              case "DisplayOrder":
                  return Row["DisplayOrder"] == DBNull.Value ? null : (object)this.DisplayOrder;
              case "LastModifiedByUid":
                  return this.LastModifiedByUid;
              case "LastModifiedDate":
                  return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
              case "ClinicCenter":
                  return this.ClinicCenter;
              case "RelObservationItemQualifier":
                   return this.RelObservationItemQualifier;
              default:
                  return base.GetProperty(propName);
          }
      }
      
      /// <summary>
      /// For Name, Hide, DisplayOrder and LastModifiedDate, null writes DBNull straight into the
      /// row under a write lock, bypassing the typed setter. For the Guid columns, null becomes
      /// Guid.Empty instead. Non-null values go through Convert.ChangeType, so the string "5" for
      /// DisplayOrder becomes 5. A Guid column needs an actual Guid, because other value types fail
      /// the conversion and throw.
      /// </summary>
      public override void SetProperty(string propName, object value)
      {
          switch (propName)
          {
              case "ClinicCenterObservationItemQualifierUid":
                  this.ClinicCenterObservationItemQualifierUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                  break;
              case "ClinicCenterUid":
                  this.ClinicCenterUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                  break;
              case "RelObservationItemQualifierUid":
                  this.RelObservationItemQualifierUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                  break;
              case "Name":
                  if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { return Row["Name"] = DBNull.Value; });
                  else this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                  break;
              case "Hide":
                  if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { return Row["Hide"] = DBNull.Value; });
                  else this.Hide = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                  break;
              case "DisplayOrder":
                  if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { return Row["DisplayOrder"] = DBNull.Value; });
                  else this.DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                  break;
              case "LastModifiedByUid":
                  this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
                  break;
              case "LastModifiedDate":
                  if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; });
                  else { System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); this.LastModifiedDate = dt.ToUniversalTime(); }
                  break;

              // Names not handled here, including the two relation names, are passed to the base
              // implementation.
              default:
                  base.SetProperty(propName, value);
                  break;
          }
      }
  }
}
