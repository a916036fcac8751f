/********************************************************
 * This class is the base implementation of the EntityObject MessageAN
 ********************************************************/
namespace cyviRix.Prm.BusinessObject {
  using System;
  using System.Data;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  using System.Xml.Schema;
      using System.Xml.Serialization;


  /// <summary>
  /// Auto generated class MessageANBase 
  /// This holds the properties and the relationships for the entity
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class MessageANBase : EntityObject<MessageAN> {
    /// <summary>
    /// For a newly created row, LastModifiedDate is set to the current UTC time only if it is still
    /// DBNull, so a value already in the row is kept. The relations are then registered under the
    /// names that the Message and Visit getters pass to GetRelatedObject.
    /// </summary>
    public MessageANBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
      //-------------------
      // Set default values
      //-------------------
      if(IsCreated) {
        // Row writes are done under a write lock keyed by this entity's table name.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
        if(Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
        });
      }

      // Message gets an explicit relation object with None on update and Cascade on delete. Visit
      // is registered with only its relation info.
      AddRelation<Message>("Message", EntityMap.GetRelationInfo("Message"),new ObjectRelationBase<Message>(this,"Message", Rule.None, Rule.Cascade));
      AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
    }

    //--------------------
    // Class properties
    //--------------------
    public virtual System.Guid MessageUid {
      get {
        return GetRowValue<System.Guid>("MessageUid",false);
      }
      set {
        SetRowValue<System.Guid>("MessageUid",value,true);
      }
    }
    public virtual System.Guid VisitUid {
      get {
        return GetRowValue<System.Guid>("VisitUid",false);
      }
      set {
        SetRowValue<System.Guid>("VisitUid",value,false);
      }
    }
    public virtual System.String Note {
      get {
        return GetRowValue<System.String>("Note",false);
      }
      set {
        SetRowValue<System.String>("Note",value,false);
      }
    }
    public virtual System.DateTime LastModifiedDate {
      get {
        // The row holds UTC and the getter returns local time. For example, 12:00 stored and read
        // in a UTC+2 zone gives 14:00. DateTime.MinValue is returned unconverted, so an unset
        // value reads back as MinValue.
        DateTime utc = GetRowValue<System.DateTime>("LastModifiedDate",true);
        return (utc == DateTime.MinValue)? utc : utc.ToLocalTime();
      }
      set {
        // A local value is stored as UTC, so 14:00 set in a UTC+2 zone is stored as 12:00.
        // MinValue is stored unchanged so it still reads back as MinValue.
        DateTime utcv = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        SetRowValue<System.DateTime>("LastModifiedDate", (utcv == DateTime.MinValue)? utcv:utcv.ToUniversalTime(), true);
      }
    }
    public virtual System.Guid LastModifiedByUid {
      get {
        return GetRowValue<System.Guid>("LastModifiedByUid",false);
      }
      set {
        SetRowValue<System.Guid>("LastModifiedByUid",value,false);
      }
    }
    
    //------------------------
    //  Relationship properties
    //------------------------
    public virtual Message Message {
      get {
        // Only the key read happens under the read lock. A DBNull key returns null without any
        // lookup.
        object aval = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          return Row["MessageUid"];
          });
        if(aval != System.DBNull.Value)
          return (Message)GetRelatedObject("Message",aval);

        return null;
      }
      set {
        SetRelatedObject(value, "MessageUid","MessageUid");
      }
    }

    public virtual Message MessagePreferred {
      get {
        // The whole lookup, including loading with the Preferred rule, runs inside the read lock.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object aval = Row["MessageUid"];
          if(aval != System.DBNull.Value) 
            return Context.GetObjectFromTable<Message>(aval,ObjectContext.LoadRules.Preferred);
          return null;
          });
      }
      set {
        SetRelatedObject(value, "MessageUid","MessageUid");
      }
    }
    public virtual Visit Visit {
      get {
        object aval = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          return Row["VisitUid"];
          });
        if(aval != System.DBNull.Value)
          return (Visit)GetRelatedObject("Visit",aval);

        return null;
      }
      set {
        SetRelatedObject(value, "VisitUid","VisitUid");
      }
    }

    public virtual Visit VisitPreferred {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object aval = Row["VisitUid"];
          if(aval != System.DBNull.Value) 
            return Context.GetObjectFromTable<Visit>(aval,ObjectContext.LoadRules.Preferred);
          return null;
          });
      }
      set {
        SetRelatedObject(value, "VisitUid","VisitUid");
      }
    }


    /// <summary>
    /// Returns true only when propName is one of the five column names and that row value is
    /// DBNull. Any other name, including Message and Visit, returns false.
    /// </summary>
    public override bool IsDBNullValue(string propName) {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
        (((propName == "MessageUid")?Row["MessageUid"]== System.DBNull.Value:
          false) ||
        ((propName == "VisitUid")?Row["VisitUid"]== System.DBNull.Value:
          false) ||
        ((propName == "Note")?Row["Note"]== System.DBNull.Value:
          false) ||
        ((propName == "LastModifiedDate")?Row["LastModifiedDate"]== System.DBNull.Value:
          false) ||
        ((propName == "LastModifiedByUid")?Row["LastModifiedByUid"]== System.DBNull.Value:
          false)));
    }
    
    /// <summary>
    /// True when the primary key of the tuple is set
    /// </summary>
    public override bool IsComplete {
      get {
          // The entity counts as complete once its primary key MessageUid holds a value.
          return (Row["MessageUid"]!= System.DBNull.Value);
      }
    }

    /// <summary>
    /// Note and LastModifiedDate return null when the row holds DBNull. The Guid columns return
    /// their typed value. The names Message and Visit return the related objects.
    /// </summary>
    public override object GetProperty(string propName) {
      switch(propName) {
        case "MessageUid":return MessageUid;
        case "VisitUid":return VisitUid;
        case "Note": if(Row["Note"] == System.DBNull.Value) { return null; }
          return Note;
        case "LastModifiedDate": if(Row["LastModifiedDate"] == System.DBNull.Value) { return null; }
          return LastModifiedDate;
        case "LastModifiedByUid":return LastModifiedByUid;
        case "Message":return this.Message;
        case "Visit":return this.Visit;
        default:return base.GetProperty(propName);
      }
    }
    
    public override void SetProperty(string propName, object value) {
      switch(propName) {
        // A null value becomes Guid.Empty, so clearing a Guid property stores Guid.Empty, not
        // DBNull.
        case "MessageUid": MessageUid = (System.Guid) Convert.ChangeType(value!=null?value:System.Guid.Empty, typeof(System.Guid)); break;
        case "VisitUid": VisitUid = (System.Guid) Convert.ChangeType(value!=null?value:System.Guid.Empty, typeof(System.Guid)); break;
        // A null Note writes DBNull straight into the row under the write lock, bypassing the
        // property setter.
        case "Note": if(value != null) { Note = (System.String) Convert.ChangeType(value,typeof(System.String));}
          else { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Note"] = System.DBNull.Value; }); }
          break;
        // A non-null value goes through the setter, which converts it to UTC. A null value writes
        // DBNull directly.
        case "LastModifiedDate": if(value != null) { LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));}
          else { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; }); }
          break;
        case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType(value!=null?value:System.Guid.Empty, typeof(System.Guid)); break;
        // Names not handled here are passed to the base class.
        default:base.SetProperty(propName, value);break;
      }
    }
  }
}
