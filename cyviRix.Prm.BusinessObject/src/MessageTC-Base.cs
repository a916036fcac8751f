using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
  #region From CodeModel 'BusinessObject'

  #region MessageTCBase

  /// <summary>
  /// Base class for MessageTC. To add custom code use class <see cref="MessageTC"/> instead because it wont be overwritten when the system regenerates classes.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageTCBase : EntityObject<MessageTC>, IHasCustomType
  {
    #region Constructor
    /// <summary>
    /// Constructs a new instance of MessageTC. This constructor is used by EntityMap.Factory and is not recommended for general use.
    /// </summary>
    /// <param name="aRow">DataRow containing the data columns for the entity object.</param>
    /// <param name="aContext">An ObjectContext that the object belongs to.</param>
    public MessageTCBase(DataRow aRow, ObjectContext aContext)
        : base(aRow, aContext)
    {

      // Stamping is done only for new rows, and only when no value has been supplied yet, so a
      // value the caller already set is kept. The stamp is UTC, matching the conversion in the
      // LastModifiedDate setter.
      if (this.IsCreated) // new object created
      {
          EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
            {
                if (row["LastModifiedDate"] == DBNull.Value)
                {
                  row["LastModifiedDate"] = DateTime.UtcNow;
                }
            });
            }

      // Setup relations for FetchRelated and SetRelatedObject
      AddRelation<Message>("Message", emap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this, "Message", Rule.None, Rule.Cascade));
    }
    #endregion // Constructor

    #region Properties

    /// <summary profile="Default">
    /// Gets or sets the value of the MessageUid property.
    /// </summary>
		/// <value>The Generation Message Unique Id.</value>
    public virtual Guid MessageUid
    {
      get { return GetRowValue<Guid>("MessageUid", false); }
      set { SetRowValue<Guid>("MessageUid", value, true); }
    }

    protected Phone phone;

    /// <summary profile="Default">
    /// Gets or sets the value of the Phone property.
    /// </summary>
		/// <value>Phone information.</value>
    public virtual Phone Phone
    {
      get
      {
        if (phone == null)
        {
          // The Phone wrapper is created lazily on first access and then cached. The row itself is
          // only updated when the setter runs or in Validate.
          phone = new Phone(this, "Phone");
        }
        return phone;
      }
      set
      {
        // The change handler is unhooked from the old wrapper before it is dropped, so edits made
        // to a stale instance no longer reach this entity.
        var npc = phone as INotifyPropertyChanged;
        if (npc != null)
        {
          npc.PropertyChanged -= CustomTypePropertyChanged;
        }
        phone = null;

        string xml;
        // If Phone is an XmlProperty, the assigned value serializes itself, and null stores a null
        // value. Otherwise the getter is read, which has just been reset, so a fresh empty wrapper
        // is serialized.
        if (typeof(XmlProperty).IsAssignableFrom(typeof(Phone)))
        {
          xml = value == null ? null : value.Serialize();
        }
        else
        {
          xml = SerializationLib.ToXml(this.Phone);
        }

        SetRowValue<Phone>("Phone", xml, false);
      }
    }

    /// <summary profile="Default">
    /// Gets or sets the value of the Reason property.
    /// </summary>
		/// <value>Reason for sending the message</value>
    public virtual string Reason
    {
      get { return GetRowValue<string>("Reason", false); }
      set { SetRowValue<string>("Reason", value, false); }
    }

    /// <summary profile="Default">
    /// Gets or sets the value of the LastModifiedDate property.
    /// </summary>
		/// <value>Last modified date for the mesage record</value>
    public virtual DateTime LastModifiedDate
    {
      get
      {
          DateTime utc = GetRowValue<DateTime>("LastModifiedDate", true);
          // MinValue is a not-set sentinel. It is returned without conversion, because shifting it
          // to local time could move it out of range.
          if (utc == DateTime.MinValue)
          {
            return utc;
          }
          return utc.ToLocalTime();
      }
      set
      {
          DateTime utc = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          // Stored as UTC. Example: 10:00 local at UTC+2 is stored as 08:00. MinValue is kept as
          // it is, so it still means not set.
          SetRowValue<DateTime>("LastModifiedDate", utc == DateTime.MinValue ? utc : utc.ToUniversalTime(), true);
      }
    }

    /// <summary profile="Default">
    /// Gets or sets the value of the LastModifiedByUid property.
    /// </summary>
		/// <value>Last modified by the identifier of the user or service who set the last modified value.  Used for audit.</value>
    public virtual Guid LastModifiedByUid
    {
      get { return GetRowValue<Guid>("LastModifiedByUid", false); }
      set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
    }

    /// <summary profile="DefaultJoin">
    /// Creates a qualifier based on the Message and returns Message.
    /// </summary>
    /// <code>
    /// MessageTC myMessageTC = new MessageTC();
    /// myMessageTC.Message = otherMessage;
    /// </code>
    public virtual Message Message
    {
      get
      {
        // Only the key read is done under the table read lock. The related object is then loaded
        // outside the lock.
        var id = EntityObjectLockExtension.PerformUsingReadLock<object>(this.Context.EntityObjectLock, emap.TableName, () => row["MessageUid"]);

        return id != DBNull.Value ? (Message)this.GetRelatedObject("Message", id) : null;
      }
      set
      {
        SetRelatedObject(value, "MessageUid", "MessageUid");
      }
    }

    /// <summary profile="DefaultJoinPreferred">
    /// A preferred version of <see cref="Message"/> that are already loaded into memory. For more info see <see cref="NeoSoft.NetCore.Core.ObjectContext.GetObjectFromTable"/>.
    /// </summary>
    /// <code>
    /// MessageTC myMessageTC = new MessageTC();
    /// myMessageTC.MessagePreferred = otherMessage;
    /// </code>
    public virtual Message MessagePreferred
    {
      get
      {
        return EntityObjectLockExtension.PerformUsingReadLock<Message>(this.Context.EntityObjectLock, emap.TableName, () =>
        {
          object id = row["MessageUid"];
          // LoadRules.Preferred reuses a Message that is already in memory instead of forcing a
          // fetch.
          return id != DBNull.Value ? Context.GetObjectFromTable<Message>(id, ObjectContext.LoadRules.Preferred) : null;
        });
      }
      set
      {
        SetRelatedObject(value, "MessageUid", "MessageUid");
      }
    }
    #endregion // Properties

    #region Methods

    /// <summary>
    /// Determines if a property does not have any value set.
    /// <param name="propName">The property to check.</param>
    /// <returns>true if this property does not have a value set.</returns>
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, delegate()
      {
        switch (propName)
        {
            case "MessageUid":
              return row["MessageUid"] == DBNull.Value;
            case "Phone":
              // Phone is never reported as null, because its getter always returns a wrapper.
              return false;
            case "Reason":
              return row["Reason"] == DBNull.Value;
            case "LastModifiedDate":
              return row["LastModifiedDate"] == DBNull.Value;
            case "LastModifiedByUid":
              return row["LastModifiedByUid"] == DBNull.Value;
            default:
              return false;
        }
      });
    }

    /// <summary>
    /// Determines if this object is a complete, valid object. Used when
    /// an object has been created but have not yet been all properties have not been set.
    /// </summary>
    /// <returns>true if the object is complete and ready for modification/insertion</returns>
    public override bool IsComplete
    {
      get
      {
        // A row counts as complete once it has its parent key. All other columns can be null, and
        // LastModifiedDate is stamped when the row is created.
        return row["MessageUid"] != DBNull.Value;
      }
    }

    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "MessageUid":
          return MessageUid;
        case "Phone":
          return Phone;
        case "Reason":
          // DBNull is reported as null here, so callers can tell an unset value from an empty
          // string.
          return row["Reason"] == DBNull.Value ? null : Reason;
        case "LastModifiedDate":
          return row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
        case "LastModifiedByUid":
          return LastModifiedByUid;
        case "Message":
          return Message;
        default:
          return base.GetProperty(propName);
      }
    }

    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "MessageUid":
          // Null becomes Guid.Empty, so clearing the property never stores DBNull in the key
          // column.
          MessageUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
          break;
        case "Phone":
          {
            Phone = (Phone)value;
            break;
          }
        case "Reason":
          if (value != null)
          {
            Reason = (String)Convert.ChangeType(value, typeof(String));
          }
          else
          {
            EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName, () => row["Reason"] = DBNull.Value);
          }
          break;
        case "LastModifiedDate":
          if (value != null)
          {
            LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          }
          else
          {
            EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName, () => row["LastModifiedDate"] = DBNull.Value);
          }
          break;
        case "LastModifiedByUid":
          LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
          break;
        default: base.SetProperty(propName, value);
          break;
      }
    }
    #region Serialization & CustomType Support
    public virtual void ReloadProperties()
    {
        // Dropping the cached wrapper means the next call to Phone rebuilds it from the row, which
        // picks up data that has just been reloaded.
        if (phone != null)
        {
            INotifyPropertyChanged npc = phone as INotifyPropertyChanged;
          if (npc != null)
          {
            npc.PropertyChanged -= CustomTypePropertyChanged;
          }
          phone = null;
        }
    }
    public override void Validate()
    {
      if (phone != null)
      {
        // Pending edits to the Phone wrapper are written back to the row before base validation
        // and saving.
        row["Phone"] = phone.Serialize();
      }
      base.Validate();
    }
    #endregion // Serialization & CustomType Support
    #endregion // Methods
  }

  #endregion // MessageTCBase

  #region MessageTCRelation

  /// <summary>
  /// Represents a related object that can be a multiple or single relation object. To lazy load an object, use the <see cref="NeoSoft.NetCore.Core.ObjectRelationBase.Fetch"/> methods.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageTCRelation : ObjectRelationBase<MessageTC>
  {
    public MessageTCRelation(IEntityObject eo, string aRelation) :
        base(eo, aRelation)
    { }

    public MessageTCRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
        base(eo, aRelation, updateRule, deleteRule)
    { }


    /// <summary>
    /// Gets loaded objects related from a MessageTC as a read-only list. The list is read-only to avoid having changes not propagate to the database. Note, use <see cref="NeoSoft.NetCore.Core.ObjectRelationBase.Fetch()" /> to load the objects from the database.
    /// </summary>
    /// <returns>IEntityObjectList&lt;MessageTC&gt;; List never null, but may be empty. The list is not sorted.</returns>
    public IEntityObjectList<MessageTC> GetReadOnlyList()
    {
      // The list is built by the entity map factory, so its concrete type matches the one
      // registered for MessageTC.
      IEntityObjectList<MessageTC> list = (IEntityObjectList<MessageTC>) ObjectContext.EntityMapFactory.CreateEntityList<MessageTC>();
      CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
        /// Gets a copy of loaded objects related from MessageTC as a sorted list for a specified property. Note, use <see cref="NeoSoft.NetCore.Core.ObjectRelationBase.Fetch()" /> to load the objects from the database. Use <see cref=" Fetch(Qualifier q)"/> to push sorting into SQL.
        /// </summary>
        /// <param name="propName">Name of the MessageTC property to sort the list by</param>
        /// <param name="dir">Sort direction</param>
        /// <returns>IEntityObjectList&lt;MessageTC&gt;; List never null, but may be empty. The list is read-only to avoid having changes not propagate to the database.</returns>
        /// <exception cref="ArgumentException">The specified property name does not exist</exception>
        public IEntityObjectList<MessageTC> GetSortedList(string propName, SortDirection dir)
        {
          IEntityObjectList<MessageTC> list = (IEntityObjectList<MessageTC>) ObjectContext.EntityMapFactory.CreateEntityList<MessageTC>();
          CopyToListAndSort(list, propName, dir);
          return list;
        }

     
        /// <summary>
        /// Gets a copy of loaded objects related from MessageTC as a sorted list for multiple specified properties. Note, use <see cref="NeoSoft.NetCore.Core.ObjectRelationBase.Fetch()" /> to load the objects from the database. Use <see cref=" Fetch(Qualifier q)"/> to push sorting into SQL.
        /// </summary>
        /// <param name="propertyNames">Name of the MessageTC properties to sort the list by</param>
        /// <param name="dir">Sort direction</param>
        /// <returns>IEntityObjectList&lt;MessageTC&gt;; List never null, but may be empty. The list is read-only to avoid having changes not propagate to the database.</returns>
        /// <exception cref="ArgumentException">One of the specified property names does not exist</exception>
        public IEntityObjectList<MessageTC> GetSortedList(string[] propertyNames, SortDirection dir)
        {
          IEntityObjectList<MessageTC> list = (IEntityObjectList<MessageTC>) ObjectContext.EntityMapFactory.CreateEntityList<MessageTC>();
          CopyToListAndSort(list, propertyNames, dir);
          return list;
        }

        /// <summary>
        /// Gets a copy of loaded objects related from MessageTC as a sorted list using a custom comparer. Note, use <see cref="NeoSoft.NetCore.Core.ObjectRelationBase.Fetch()" /> to load the objects from the database. Use <see cref=" Fetch(Qualifier q)"/> to push sorting into SQL.
        /// </summary>
        /// <param name="comparer">A custom comparer. For MessageTC use <see cref="MessageTCCompare"/>. For other classes, you must write your own comparers.</param>
        /// <returns>IEntityObjectList&lt;MessageTC&gt;; List never null, but may be empty. The list is read-only to avoid having changes not propagate to the database.</returns>
        /// <exception cref="ArgumentException">Comparer is null</exception>
        public IEntityObjectList<MessageTC> GetSortedList(IComparer comparer)
        {
          IEntityObjectList<MessageTC> list = (IEntityObjectList<MessageTC>) ObjectContext.EntityMapFactory.CreateEntityList<MessageTC>();
          CopyToListAndSort(list, comparer);
          return list;
        }

    /// <summary profile="FindRelated">
    /// This is a convenient alternative to calling <see cref="NeoSoft.NetCore.Core.ObjectContext.Find(NeoSoft.NetCore.Core.Qualifier)"/> using a 
    /// qualifier created from a string. For read-only querys this is faster than going with the Fetch().Where().Execute() query syntax.
    /// </summary>
    /// <param name="qualifierFormat">The qualifierFormat need to be in the form of a SQL Where clause, without the actual 'where' keyword and it may include parameter placeholders (@PARMNAME)</param>
    /// <param name="parameters">Additionally specified parameters</param>
    /// <remarks>
    /// Example 1:<br/>
    /// <code language="C#">
    /// MessageTC mymessagetc = [object with value];
    /// myobjects.Find("Type = 'AB'");
    /// </code>
    /// Example 2:<br/>
    /// <code language="C#">
    /// Guid myArg = Guid.Empty;
    /// mymessagetc.Find("Type = @Type AND AuditDate &gt; @AuditDate", "Somevalue", MyTime);
    /// </code>
    /// </remarks>
    public new IEntityObjectList<MessageTC> Find(string qualifierFormat, params object[] parameters)
    {
      // The double cast goes through the non-generic list, because the base Find returns a list
      // typed for the base entity.
      return (IEntityObjectList<MessageTC>) (IEntityObjectList)base.Find(qualifierFormat, parameters);
    }
  }
  #endregion // MessageTCRelation

  #region MessageTCFactory

  /// <summary>
  /// Use this class to view, add, modify or delete MessageTC objects.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageTCFactory : ObjectFactoryTable<MessageTC>
  {
    /// <summary>
    /// Constructs a new factory given an explicit context.
    /// It is easier to call the helper factory method: <see cref="MessageTC.GetFactory(ObjectContext)"/>.
    /// </summary>
    public MessageTCFactory(ObjectContext context) : base(context) { }

    /// <summary>
    /// Finds a MessageTC by primary key or creates a new one if not found.
    /// </summary>
    /// <param name="pkvalue">primary key</param>
    /// <returns>MessageTC. Never returns null.</returns>
    public MessageTC CreateObject(Guid pkvalue)
    {
      // The key is wrapped in a one-element array, because the base factory takes composite keys
      // as object arrays.
      return base.CreateObject(new object[] { pkvalue });
    }

    /// <summary>
    /// Replaces a MessageTC by primary key from database or creates a new one if not found.
    /// </summary>
    /// <param name="pkvalue">primary key</param>
    /// <returns>new MessageTC. Never returns null.</returns>
    public MessageTC ReplaceObject(Guid arg0)
    {
      // Reloads the row from the database and replaces the object cached in the context, so
      // unsaved changes to it are discarded.
      return base.ReloadObject(new object[] { arg0 });
    }

    /// <summary>
    /// Finds a MessageTC by primary key or returns null if no row found.
    /// </summary>
    /// <param name="pkvalue">primary key</param>
    /// <returns>MessageTC or null if no row found.</returns>
    public MessageTC FindObject(Guid arg0)
    {
      return base.FindObject(arg0);
    }

    /// <summary>
    /// Finds MessageTC via a SQLFilter.
    /// </summary>
    /// <param name="q">Qualifier to be used for finding MessageTC. <see cref="NeoSoft.NetCore.Core.Qualifier"/>. To return all rows use <see cref="NeoSoft.NetCore.Core.Qualifier.All"/>.</param>
    /// <returns>List of MessageTC that matches the qualifier or an empty list if none found. Never null</returns>
    public IEntityObjectList<MessageTC> Find(Qualifier q)
    {
      return base.Find(q);
    }

		/// <summary>
		/// Finds MessageTC via a qualifable using the given parameters.
		/// </summary>
    /// <param name="qualifierFormat">The qualifierFormat need to be in the form of a SQL Where clause, without the actual 'where' keyword and it may include parameter placeholders (@PARMNAME)</param>
		/// <param name="parameters">Additionally specified parameters</param>
    /// <returns>List of MessageTC that matches the qualifier or an empty list if none found. Never null</returns>
    public IEntityObjectList<MessageTC> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Executes a stored procedure and returns each row found as a MessageTC object
    /// </summary>
    /// <param name="sSPName">Stored Procedure name</param>
    /// <param name="args">Parameters to stored procedure. Normally, a direct SQL command is faster than a stored procedure.</param>
    /// <returns>List of MessageTC that matches the qualifier or an empty list if none found. Never null</returns>
    public IEntityObjectList<MessageTC> FetchEntityList(string sSPName, params object[] args)
    {
      return base.FindStoredProcedure(sSPName, args);
    }

    /// <summary>
    /// Finds all MessageTC objects. Not recommended for database tables that contain lots of records.
    /// </summary>
    /// <returns>List of MessageTC that matches the qualifier or an empty list if none found. Never null</returns>
    public IEntityObjectList<MessageTC> FindAllObjects()
    {
      return base.FindAllObjects();
    }

    /// <summary>
		/// USE WITH CAUTION!!! Executes a stored procedure and creates a list of MessageTC, effectively replacing any other MessageTC that might have been cached in the context. Normally, a direct SQL command is faster than a stored procedure.
    /// </summary>
    /// <param name="sSPName">The stored procedure to be called.</param>
    /// <param name="args">Any arguments that should be passed to the stored procedure</param>
    /// <returns>Typed list or throws exception id no object found.</returns>
    public IEntityObjectList<MessageTC> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<MessageTC>)base.Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// Same filtering as Find(string, object[]), with the result capped at limit rows.
    /// </summary>
    public IEntityObjectList<MessageTC> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.FindWithLimit(limit, q);
    }
			}
  #endregion // MessageTCFactory

  #endregion // From CodeModel 'BusinessObject'
}
