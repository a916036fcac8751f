using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using System.Reflection;


namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Base entity for a message survey row; MessageUid links it to its Message.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageSurveyBase : EntityObject<MessageSurvey>
  {
    /// <summary>
    /// Only for a newly created object: columns still DBNull get defaults, CompleteRequest 0 and
    /// LastModifiedDate the current UTC time. This runs under the table write lock because it
    /// writes the shared row.
    /// </summary>
    public MessageSurveyBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      if (IsCreated)
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if ((Row["CompleteRequest"] == DBNull.Value)) { Row["CompleteRequest"] = ((short)(0)); };
          if ((Row["LastModifiedDate"] == DBNull.Value)) { Row["LastModifiedDate"] = System.DateTime.UtcNow; };
        });
      }

      // The update rule is None and the delete rule is Cascade, so deleting the Message cascades
      // to this survey while key updates do not.
      AddRelation("Message", EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this, "Message", Rule.None, Rule.Cascade));
    }

    // Basic Properties -- Nullable

    public virtual System.Guid MessageUid
    {
      get
      {
        return GetRowValue<System.Guid>("MessageUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("MessageUid", value, true);
      }
    }

    public virtual System.String MessageXml
    {
      get
      {
        return GetRowValue<System.String>("MessageXml", false);
      }
      set
      {
        SetRowValue<System.String>("MessageXml", value, false);
      }
    }

    public virtual System.String CompleteHtml
    {
      get
      {
        return GetRowValue<System.String>("CompleteHtml", false);
      }
      set
      {
        SetRowValue<System.String>("CompleteHtml", value, false);
      }
    }

    public virtual short CompleteRequest
    {
      get
      {
        return GetRowValue<System.Int16>("CompleteRequest", false);
      }
      set
      {
        SetRowValue<System.Int16>("CompleteRequest", value, false);
      }
    }

    /// <summary>
    /// Nullable view of CompleteRequest. It returns null when the column is DBNull, which the short
    /// property cannot express.
    /// </summary>
    public virtual short? CompleteRequestNull
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () =>
        {
           object val = (Row["CompleteRequest"]);
           if (val == DBNull.Value) return null;
           return CompleteRequest;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if ((value == null))
          {
            Row["CompleteRequest"] = (DBNull.Value);
          }
          else
          {
            // Goes through the typed setter so that setter's handling still applies.
            CompleteRequest = value.Value;
          }
        });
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

    /// <summary>
    /// Stored as UTC and returned as local time. DateTime.MinValue passes through unconverted both
    /// ways, so the unset value is never shifted by the offset. Example: at UTC+2, a stored 10:00
    /// reads back as 12:00.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
        return (val == DateTime.MinValue) ? val : val.ToLocalTime();
      }
      set
      {
        System.DateTime val = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
        SetRowValue<System.DateTime>("LastModifiedDate", ((val == DateTime.MinValue) ? val : val.ToUniversalTime()), true);
      }
    }

    /// <summary>
    /// Same UTC-stored, local-returned rule as LastModifiedDate, including the DateTime.MinValue
    /// passthrough.
    /// </summary>
    public virtual System.DateTime LastReadByPortalDate
    {
      get
      {
        System.DateTime val = GetRowValue<System.DateTime>("LastReadByPortalDate", false);
        return (val == DateTime.MinValue) ? val : val.ToLocalTime();
      }
      set
      {
        System.DateTime val = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
        SetRowValue<System.DateTime>("LastReadByPortalDate", ((val == DateTime.MinValue) ? val : val.ToUniversalTime()), false);
      }
    }

    /// <summary>
    /// Nullable counterpart of LastReadByPortalDate; null when the column is DBNull.
    /// </summary>
    public virtual System.DateTime? LastReadByPortalDateNull
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () =>
        {
           object val = (Row["LastReadByPortalDate"]);
           if (val == DBNull.Value) return null;
           return LastReadByPortalDate;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if ((value == null))
          {
            Row["LastReadByPortalDate"] = (DBNull.Value);
          }
          else
          {
            LastReadByPortalDate = value.Value;
          }
        });
       }
      }

    /** <summary>
     * Returns null if not set, this is always the case for an object
     * that has not been created in that database yet.
     * To get the Message that is intended to be set use MessagePreferred.
     * </summary>
    **/
    public virtual Message Message
    {
      // The lock is held only while reading the key. A DBNull key gives null; otherwise the
      // related Message is loaded through the relation.
      get
      {
        object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
           return (Row["MessageUid"]);
        });
        if (v != DBNull.Value)
          {
              return (Message)GetRelatedObject("Message", v);
          } else {
              return null;
          }
      }
      set
      {
        SetRelatedObject(value, "MessageUid", "MessageUid");
      }
    }

    /** <summary>
     * 
     * See also : Method <see cref="Message">Message</see>
     * </summary>
    **/
    public virtual Message MessagePreferred
    {
      get 
      {
        // Looks the Message up in the context with the ReplaceCachedSilent and NoReadThrough load
        // rules instead of going through the relation.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
           object val = (Row["MessageUid"]);
           if (val == DBNull.Value) return null;
           return Context.GetObjectFromTable<Message>(val, ObjectContext.LoadRules.Preferred);
        });
      }
      set
      {
        SetRelatedObject(value, "MessageUid", "MessageUid");
      }
    }


    /// <summary>
    /// When overridden, determines if a property value in this instance is DBNull
    /// </summary>
    /// <returns>true if the property is DBNull, otherwise false</returns>
    public override bool IsDBNullValue(string propName)
    {
      // Unknown property names return false rather than throwing.
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
         switch (propName)
         {
            case "MessageUid":
              return (Row["MessageUid"] == DBNull.Value);
            case "MessageXml":
              return (Row["MessageXml"] == DBNull.Value);
            case "CompleteHtml":
              return (Row["CompleteHtml"] == DBNull.Value);
            case "CompleteRequest":
              return (Row["CompleteRequest"] == DBNull.Value);
            case "LastModifiedByUid":
              return (Row["LastModifiedByUid"] == DBNull.Value);
            case "LastModifiedDate":
              return (Row["LastModifiedDate"] == DBNull.Value);
            case "LastReadByPortalDate":
              return (Row["LastReadByPortalDate"] == DBNull.Value);
         }
         return false;
      });
    }

    /** <summary>
     * This property indicates if the object has had all column values set on it.
     * Since a class may be built with only part of the table columns, this property
     * indicates if the object has all column values available.
     * </summary>
    **/
    public override bool IsComplete
    {
      get
      {
        // Only MessageUid is checked, so the object counts as complete whenever its key column is
        // filled.
        return (Row["MessageUid"] != DBNull.Value);
      }
    }


    /** <summary>
     * This impliments the ability to get an object's properites without using the
     * properties directly. This is used in the reflection framework.
     * </summary>
     * <param name="propName">The property name to get</param>
    **/
    public override object GetProperty(string propName)
    {
      // Nullable columns return null for DBNull instead of a typed default. MessageUid and
      // LastModifiedByUid always return their typed value.
      switch (propName)
      {
        case "MessageUid":
          return MessageUid;
        case "MessageXml":
          if (Row["MessageXml"] == DBNull.Value) { return null; }
          return MessageXml;
        case "CompleteHtml":
          if (Row["CompleteHtml"] == DBNull.Value) { return null; }
          return CompleteHtml;
        case "CompleteRequest":
          if (Row["CompleteRequest"] == DBNull.Value) { return null; }
          return CompleteRequest;
        case "LastModifiedByUid":
          return LastModifiedByUid;
        case "LastModifiedDate":
          if (Row["LastModifiedDate"] == DBNull.Value) { return null; }
          return LastModifiedDate;
        case "LastReadByPortalDate":
          if (Row["LastReadByPortalDate"] == DBNull.Value) { return null; }
          return LastReadByPortalDate;
        case "Message":
          return Message;
        default:
          return base.GetProperty(propName);
      }
    }

    /** <summary>
     * This impliments the ability to set an object's properites without using the
     * properties directly. This is used in the reflection framework.
     * </summary>
     * <param name="propName">The property name to set</param>
    **/
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "MessageUid":
          // Null becomes Guid.Empty, not DBNull.
          MessageUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
          break;
        case "MessageXml":
          // Null writes DBNull straight to the row under the write lock, bypassing the typed
          // setter.
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
              return Row["MessageXml"] = DBNull.Value;
            });
          }
          else
          {
            MessageXml = ((System.String)(System.Convert.ChangeType(value, typeof(System.String))));
          }
          break;
        case "CompleteHtml":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
              return Row["CompleteHtml"] = DBNull.Value;
            });
          }
          else
          {
            CompleteHtml = ((System.String)(System.Convert.ChangeType(value, typeof(System.String))));
          }
          break;
        case "CompleteRequest":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
              return Row["CompleteRequest"] = DBNull.Value;
            });
          }
          else
          {
            // Convert.ChangeType to short throws for values outside -32768 to 32767.
            CompleteRequest = ((short)(System.Convert.ChangeType(value, typeof(short))));
          }
          break;
        case "LastModifiedByUid":
          LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
          break;
        case "LastModifiedDate":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
              return Row["LastModifiedDate"] = DBNull.Value;
            });
          }
          else
          {
            LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
          }
          break;
        case "LastReadByPortalDate":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
              return Row["LastReadByPortalDate"] = DBNull.Value;
            });
          }
          else
          {
            LastReadByPortalDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
          }
          break;
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
  }
  /// <summary>
  /// Typed relation wrapper whose list methods return MessageSurvey lists.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageSurveyRelation : ObjectRelationBase<MessageSurvey>
  {
    /// <summary>
    /// Creates a new ObjectReationBase.
    /// </summary>
    /// <param name="eo">The IEntityObject this relation is assiciated with.</param>
    /// <param name="aRelation">The name of the relation.</param>
    public MessageSurveyRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

    /// <summary>
    /// Creates a new ObjectRelationBase
    /// </summary>
    /// <param name="eo">The IEntityObject this relation is assiciated with.</param>
    /// <param name="aRelation">The name of the relation.</param>
    /// <param name="updateRule">The Rule to use when doing an update.</param>
    /// <param name="deleteRule">The Rule to use when doing an delete.</param>
    public MessageSurveyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

    /// <summary>
    /// This typed method copies the objects to a read only list. Instead of creating an ArrayList
    ///   that contains the MessageSurvey objects.
    ///   This optimized version creates a read-only EntityObjectList.
    /// </summary>
    public IEntityObjectList<MessageSurvey> GetReadOnlyList()
    {
      // Each call builds a new list; the relation itself is not changed.
      IEntityObjectList<MessageSurvey> ret = ObjectContext.EntityMapFactory.CreateEntityList<MessageSurvey>();
      CopyToListAndMakeReadOnly(ret);
      return ret;
    }

    /// <summary>
    /// This typed method copies the objects to a sorted list and then sorts that list.
    /// Since the SortedList is always made for the same property, 
    /// and multiple sorting is not supported (i.e. sorting on 1 object property), 
    /// any prior sortings are reset and the passed in propName is used.
    /// </summary>
    public IEntityObjectList<MessageSurvey> GetSortedList(string propName, SortDirection dir)
    {
      // The sort applies only to the returned copy.
      IEntityObjectList<MessageSurvey> ret = ObjectContext.EntityMapFactory.CreateEntityList<MessageSurvey>();
      CopyToListAndSort(ret, propName, dir);
      return ret;
    }

    /// <summary>
    /// This typed method copies the objects to a sorted list and then sorts that list.
    /// Since the SortedList is always made for the same properties, 
    /// any prior sortings are reset and the passed in propName's are used with the SortDirection.
    /// Sorts can be done forwards(SortDirection) and backwards (ReverseSortDirection) for 
    /// each property.
    /// </summary>
    public IEntityObjectList<MessageSurvey> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<MessageSurvey> ret = ObjectContext.EntityMapFactory.CreateEntityList<MessageSurvey>();
      CopyToListAndSort(ret, propertyNames, dir);
      return ret;
    }

    /// <summary>
    /// This typed method copies the objects to a list and then sorts that list.
    /// Since the SortedList is always made for the same IComparer, 
    /// any prior sortings are reset and the passed in IComparer is used.
    /// </summary>
    public IEntityObjectList<MessageSurvey> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<MessageSurvey> ret = ObjectContext.EntityMapFactory.CreateEntityList<MessageSurvey>();
      CopyToListAndSort(ret, comparer);
      return ret;
    }

    /// <summary>
    /// Allows for a Qualifier.Format() query
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public IEntityObjectList<MessageSurvey> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<MessageSurvey>)base.Find(qualifierFormat, parameters);
    }
  }

}
