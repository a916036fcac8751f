/*
 * Entity class for ListHistorian rows. Each typed property reads or writes a column of the
 * underlying DataRow through GetRowValue and SetRowValue. The constructor fills defaults into a
 * new row under the context's per-table write lock and registers the VisitHistorian relation.
 * GetProperty and SetProperty give name-based access, turning DBNull into null on read and null
 * into DBNull on write. IsDBNullValue reads under the matching read lock. LastModifiedDate is kept
 * in UTC in the row and shown in local time through the property.
 */
namespace cyviRix.Prm.BusinessObject
{
   using System;
   using System.Data;
   using System.Data.SqlClient;
   using Neo.Core;
   using Neo.Framework;
   using System.Diagnostics.CodeAnalysis;
   
   [ExcludeFromCodeCoverage]
   public class ListHistorianBase : EntityObject<ListHistorian>
   {
      /// <summary>
      /// Created once in the constructor and handed out unchanged by the VisitHistorian property.
      /// </summary>
      private readonly VisitRelation _VisitHistorian;

      public ListHistorianBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
      {
         // Defaults are applied only to newly created objects, and only to columns that are still
         // DBNull, so rows loaded from the database keep their stored values.
         if (this.IsCreated)
         {
            // The lock is keyed by the table name, so writers to any row of this table are
            // serialised with each other.
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                                                                ()=>{
                                                                        if (this.Row["Inactive"] == System.DBNull.Value) 
                                                                           this.Row["Inactive"] = false;
                                                                        if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                                                                           this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                                                                        if (this.Row["UserDefined"] == System.DBNull.Value)
                                                                           this.Row["UserDefined"] = 1;
                                                                        });
         }
         // Rule.None is passed for both update and delete, and the relation is registered under
         // the name the entity map uses for its relation info.
         _VisitHistorian = new VisitRelation(this, "VisitHistorian", Rule.None, Rule.None);
         this.AddRelation("VisitHistorian", base.EntityMap.GetRelationInfo("VisitHistorian"), _VisitHistorian);
      }
   
   
      public virtual System.Guid HistorianUid 
      {
         get
         {
            return GetRowValue<System.Guid>("HistorianUid", false);
         }
         set
         {
            SetRowValue<System.Guid>("HistorianUid", value, true);
         }
      }
      
      public virtual System.String ExternalID 
      {
         get
         {
            return GetRowValue<System.String>("ExternalID", false);
         }
         set
         {
            SetRowValue<System.String>("ExternalID", value, false);
         }
      }
      
      public virtual System.String Name 
      {
         get
         {
            return GetRowValue<System.String>("Name", true);
         }
         set
         {
            SetRowValue<System.String>("Name", value, true);
         }
      }
      
      public virtual System.String Notes 
      {
         get
         {
            return GetRowValue<System.String>("Notes", false);
         }
         set
         {
            SetRowValue<System.String>("Notes", value, false);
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
            SetRowValue<System.Boolean>("Inactive", value, true);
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
      
      public virtual System.DateTime LastModifiedDate 
      {
         get
         {
            System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
            // DateTime.MinValue is passed through as a "no value" marker. Any other value is
            // shifted from UTC to local time; a value of Unspecified kind, as usually read from a
            // DataRow, is treated as UTC. For example, with a local offset of +2 hours a stored
            // 10:00 reads as 12:00.
            return (val == System.DateTime.MinValue) ? val : val.ToLocalTime();
         }
         set
         {
            var val = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
            // The reverse of the getter: MinValue is stored unchanged and other values go to UTC,
            // with an Unspecified-kind value treated as local time, so a value read through the
            // getter and written back is stored as it was.
            SetRowValue<System.DateTime>("LastModifiedDate", (val == System.DateTime.MinValue) ? val : val.ToUniversalTime(), true);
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
            SetRowValue<System.Int16>("UserDefined", value, true);
         }
      }
      
   
      public VisitRelation VisitHistorian 
      {
         get
         {
            return _VisitHistorian;
         }
      }
   
      public override bool IsDBNullValue(string propName)
      {
         // Runs under the table's read lock; names that are not columns of this entity return
         // false rather than throwing.
         return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                                                              ()=>{ 
                                                                     switch (propName) 
                                                                     { 
                                                                        case "HistorianUid":
                                                                           return this.Row["HistorianUid"] == System.DBNull.Value;
                                                                        case "ExternalID":
                                                                           return this.Row["ExternalID"] == System.DBNull.Value;
                                                                        case "Name":
                                                                           return this.Row["Name"] == System.DBNull.Value;
                                                                        case "Notes":
                                                                           return this.Row["Notes"] == System.DBNull.Value;
                                                                        case "Inactive":
                                                                           return this.Row["Inactive"] == System.DBNull.Value;
                                                                        case "LastModifiedByUid":
                                                                           return this.Row["LastModifiedByUid"] == System.DBNull.Value;
                                                                        case "LastModifiedDate":
                                                                           return this.Row["LastModifiedDate"] == System.DBNull.Value;
                                                                        case "UserDefined":
                                                                           return this.Row["UserDefined"] == System.DBNull.Value;
                                                                        default:
                                                                           return false; 
                                                                     } 
                                                                  }
                                                           );
      }

      public override bool IsComplete
      {
         get
         {
            // These four columns must be non-null. The constructor already defaults Inactive and
            // UserDefined, so a new object becomes complete once HistorianUid and Name are set.
            return Row["HistorianUid"] != System.DBNull.Value &&
               Row["Name"] != System.DBNull.Value &&
               Row["Inactive"] != System.DBNull.Value &&
               Row["UserDefined"] != System.DBNull.Value;
         }
      }

      public override object GetProperty(string propName)
      {
         switch (propName)
         {
            // HistorianUid and LastModifiedByUid go straight to their getters with no DBNull
            // check, unlike the other columns, which return null when the row holds DBNull.
            case "HistorianUid":
               return this.HistorianUid;
            case "ExternalID":
               if (this.Row["ExternalID"] == System.DBNull.Value) return null;
               return this.ExternalID;
            case "Name":
               if (this.Row["Name"] == System.DBNull.Value) return null;
               return this.Name;
            case "Notes":
               if (this.Row["Notes"] == System.DBNull.Value) return null;
               return this.Notes;
            case "Inactive":
               if (this.Row["Inactive"] == System.DBNull.Value) return null;
               return this.Inactive;
            case "LastModifiedByUid":
               return this.LastModifiedByUid;
            case "LastModifiedDate":
               if (this.Row["LastModifiedDate"] == System.DBNull.Value) return null;
               return this.LastModifiedDate;
            case "UserDefined":
               if (this.Row["UserDefined"] == System.DBNull.Value) return null;
               return this.UserDefined;
            default:
               // Names not handled here fall through to the base entity.
               return base.GetProperty(propName); 
         }
      }

      public override void SetProperty(string propName, object value)
      {
         switch (propName)
         {
            case "HistorianUid":
               // For the two Guid properties a null value becomes Guid.Empty instead of DBNull.
               this.HistorianUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
               break;
            case "ExternalID":
               // A null value writes DBNull directly under the write lock, bypassing the typed
               // setter. Non-null values go through Convert.ChangeType, which throws when the
               // value cannot be converted.
               if (value == null)
                  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>this.Row["ExternalID"] = System.DBNull.Value);
               else
                  this.ExternalID = (System.String)System.Convert.ChangeType(value, typeof(System.String));
               break;
            case "Name":
               if (value == null)
                  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>this.Row["Name"] = System.DBNull.Value);
               else
                  this.Name = (System.String)System.Convert.ChangeType(value, typeof(System.String));
               break;
            case "Notes":
               if (value == null)
                  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>this.Row["Notes"] = System.DBNull.Value);
               else
                  this.Notes = (System.String)System.Convert.ChangeType(value, typeof(System.String));
               break;
            case "Inactive":
               if (value == null)
                  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>this.Row["Inactive"] = System.DBNull.Value);
               else
                  this.Inactive = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean));
               break;
            case "LastModifiedByUid":
               this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
               break;
            case "LastModifiedDate":
               if (value == null)
                  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>this.Row["LastModifiedDate"] = System.DBNull.Value);
               else
                  this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
               break;
            case "UserDefined":
               if (value == null)
                  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>this.Row["UserDefined"] = System.DBNull.Value);
               else
                  this.UserDefined = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));
               break;
            default:
               base.SetProperty(propName, value); 
               break;
         }
      }
   }
}
