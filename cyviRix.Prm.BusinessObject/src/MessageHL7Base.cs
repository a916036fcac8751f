using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Base entity for one MessageHL7 row, keyed by MessageUid, which is both the primary key and the
  /// link to the owning Message row, so each message has at most one row here.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageHL7Base : EntityObject<MessageHL7>
  {
    #region Constructors

    readonly RelMessageHL7ObservationOrderRelation _RelMessageHL7ObservationOrderMessage;
    public MessageHL7Base(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {

      // Only a newly created row gets a default timestamp; rows loaded from the database keep
      // their stored LastModifiedDate even when it is null.
      if (IsCreated) {
        this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => {
          // The value is written straight into the row in UTC, bypassing the property setter,
          // which would otherwise convert from local time a second time.
          if(this.Row["LastModifiedDate"] == DBNull.Value) {
            this.Row["LastModifiedDate"] = DateTime.UtcNow;
          }
        });
      }

      // The kept field is returned by RelMessageHL7ObservationOrderMessage, so the same relation
      // instance must be the one registered below; deleting this row cascades to those child rows.
      _RelMessageHL7ObservationOrderMessage = new RelMessageHL7ObservationOrderRelation(this, "RelMessageHL7ObservationOrderMessage", Rule.None, Rule.Cascade);
      this.AddRelation<RelMessageHL7ObservationOrder>("RelMessageHL7ObservationOrderMessage", this.EntityMap.GetRelationInfo("RelMessageHL7ObservationOrderMessage"), _RelMessageHL7ObservationOrderMessage);
      // The Message relation is registered with a cascading delete rule, matching the DataSet
      // relation built in WriteRelations.
      this.AddRelation<Message>("Message", this.EntityMap.GetRelationInfo("Message"), new Neo.Framework.ObjectRelationBase<Message>(this, "Message", Rule.None, Rule.Cascade));
      // ObservationOrder is registered without explicit rules, so the framework defaults apply to
      // it.
      this.AddRelation("ObservationOrder", this.EntityMap.GetRelationInfo("ObservationOrder"));
    }
    #endregion
    #region Columns Properties

    /// <summary>
    /// Primary key setter passes true as its third argument, unlike the other Guid columns, so it
    /// is handled differently from an ordinary field change.
    /// </summary>
    public virtual Guid MessageUid {
      get { return GetRowValue<Guid>("MessageUid", false); }
      set { SetRowValue<Guid>("MessageUid", value, true); }
    }

    public virtual Guid ObservationOrderUid {
      get { return GetRowValue<Guid>("ObservationOrderUid", false); }
      set { SetRowValue<Guid>("ObservationOrderUid", value, false); }
    }

    public virtual String ReviewNotes {
      get { return GetRowValue<String>("ReviewNotes", false); }
      set { SetRowValue<String>("ReviewNotes", value, false); }
    }

    /// <summary>
    /// The column is stored in UTC and exposed in local time; DateTime.MinValue passes through
    /// unchanged both ways so the "no value" marker never shifts by the time zone offset.
    /// </summary>
    public virtual System.DateTime LastModifiedDate {
      get {
        // This is the only getter that passes true as its second argument; the getter does its own
        // MinValue check on the result.
        System.DateTime date = GetRowValue<System.DateTime>("LastModifiedDate", true);
        if (date == System.DateTime.MinValue)
          return date;
        else
          return date.ToLocalTime();
      }
      set {
        // The ChangeType call on a value already typed DateTime returns the same value; the
        // conversion happens on the next line.
        System.DateTime date = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
        // A local time such as 14:00 at UTC+2 is stored as 12:00; a value of Kind Utc is left as
        // is by ToUniversalTime.
        SetRowValue<System.DateTime>("LastModifiedDate", (date == System.DateTime.MinValue ? date : date.ToUniversalTime()), true);
      }
    }

    public virtual Guid LastModifiedByUid {
      get { return GetRowValue<Guid>("LastModifiedByUid", false); }
      set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
    }
    #endregion

    #region Reference Properties

    /// <summary>
    /// Resolves the Message through the relation, reading the key under the table read lock and
    /// releasing it before the lookup; a DBNull key gives null.
    /// </summary>
    public virtual Message Message {
      get {
        object val = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
          return this.Row["MessageUid"];
        });
        return val != DBNull.Value ? (Message)this.GetRelatedObject("Message", val) : null;
      }
      set { this.SetRelatedObject(value, "MessageUid", "MessageUid"); }
    }

    /// <summary>
    /// Same key as Message, but the lookup from the context table happens inside the read lock
    /// rather than through the relation.
    /// </summary>
    public virtual Message MessagePreferred {
      get {
        return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
          var val = this.Row["MessageUid"];
          return val != DBNull.Value ? this.Context.GetObjectFromTable<Message>(val) : null;
        });
      }
      set { this.SetRelatedObject(value, "MessageUid", "MessageUid"); }
    }

    /// <summary>
    /// A DBNull ObservationOrderUid gives null; the column allows null, so a row need not point at
    /// an order.
    /// </summary>
    public virtual ObservationOrder ObservationOrder {
      get {
        object val = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
          return this.Row["ObservationOrderUid"];
        });
        return val != DBNull.Value ? (ObservationOrder)this.GetRelatedObject("ObservationOrder", val) : null;
      }
      set { this.SetRelatedObject(value, "ObservationOrderUid", "ObservationOrderUid"); }
    }

    /// <summary>
    /// Like ObservationOrderPreferred's sibling, this variant looks the order up in the context
    /// table while still holding the read lock.
    /// </summary>
    public virtual ObservationOrder ObservationOrderPreferred {
      get {
        return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
          var val = this.Row["ObservationOrderUid"];
          return val != DBNull.Value ? this.Context.GetObjectFromTable<ObservationOrder>(val) : null;
        });
      }
      set { this.SetRelatedObject(value, "ObservationOrderUid", "ObservationOrderUid"); }
    }
    #endregion

    #region Relationship Properties

    public RelMessageHL7ObservationOrderRelation RelMessageHL7ObservationOrderMessage {
      get { return _RelMessageHL7ObservationOrderMessage; }
    }
    #endregion


    #region Misc Methods

    /// <summary>
    /// Reports a null column for the five mapped column names only; any other name, including the
    /// relation names, returns false instead of reaching the base class.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
        switch (propName) {
          case "MessageUid": return Row["MessageUid"] == DBNull.Value;
          case "ObservationOrderUid": return Row["ObservationOrderUid"] == DBNull.Value;
          case "ReviewNotes": return Row["ReviewNotes"] == DBNull.Value;
          case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
          case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
          default: return false;
        }
      });
    }

    /// <summary>
    /// A row counts as complete once its primary key is set; LastModifiedDate, though marked
    /// required in the map, is not checked here.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        // This read is not wrapped in the table lock, unlike the other row reads in this class.
        return Row["MessageUid"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Nullable text and date columns return null for DBNull so callers can tell "unset" from an
    /// empty string or DateTime.MinValue; Guid columns return the typed value, so DBNull surfaces
    /// however GetRowValue reports it.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName) {
        case "MessageUid": return MessageUid;
        case "ObservationOrderUid": return ObservationOrderUid;
        case "ReviewNotes": return Row["ReviewNotes"] == DBNull.Value ? null : ReviewNotes;
        case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
        case "LastModifiedByUid": return LastModifiedByUid;
        case "Message": return this.Message;
        case "ObservationOrder": return this.ObservationOrder;
        default: return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// A null Guid is stored as Guid.Empty rather than DBNull, while a null ReviewNotes or
    /// LastModifiedDate clears the column to DBNull under the write lock.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName) {
        case "MessageUid": MessageUid = (Guid) Convert.ChangeType(value ?? (Guid)Guid.Empty, typeof(Guid)); break;
        case "ObservationOrderUid": ObservationOrderUid = (Guid) Convert.ChangeType(value ?? (Guid)Guid.Empty, typeof(Guid)); break;
        case "ReviewNotes": if(value != null) ReviewNotes = (String)Convert.ChangeType(value, typeof(String)); else this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["ReviewNotes"] = DBNull.Value); break;
        case "LastModifiedDate": if(value != null) LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); else this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); break;
        case "LastModifiedByUid": LastModifiedByUid = (Guid) Convert.ChangeType(value ?? (Guid)Guid.Empty, typeof(Guid)); break;
        default: base.SetProperty(propName, value); break;
      }
    }
    #endregion
  }

  /// <summary>
  ///    Represents a relation to <see cref="MessageHL7" /> objects.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageHL7Relation : ObjectRelationBase<MessageHL7>
  {
    public MessageHL7Relation(IEntityObject eo, string aRelation)
     : base(eo, aRelation)
    {}

    public MessageHL7Relation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
     : base(eo, aRelation, updateRule, deleteRule)
    {}

    /// <summary>
    /// Copies the related rows into a new list that is then made read-only, so callers cannot add
    /// or remove through it.
    /// </summary>
    public IEntityObjectList<MessageHL7> GetReadOnlyList()
    {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<MessageHL7>();
      CopyToListAndMakeReadOnly(list);
      return list;
    }

    public IEntityObjectList<MessageHL7> GetSortedList(string propName, SortDirection dir)
    {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<MessageHL7>();
      CopyToListAndSort(list, propName, dir);
      return list;
    }
    /// <summary>
    /// Similar to GetSortedList() with one property name, this method gets the 
    /// related objects into a sorted list, sorted by several properties
    /// passed as an array, as in [0]-- Name, [1]-- FirstName so on...,
    /// all in the given sort direction.
    /// </summary>
    /// <param name="propertyNames"></param>
    /// <param name="dir"></param>
    public IEntityObjectList<MessageHL7> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<MessageHL7>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    public IEntityObjectList<MessageHL7> GetSortedList(IComparer comparer)
    {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<MessageHL7>();
      CopyToListAndSort(list, comparer);
      return list;
    }
	
    /// <summary>
    /// Narrows the base Find result to the typed list; the cast assumes the base returns an
    /// IEntityObjectList of MessageHL7.
    /// </summary>
    public new IEntityObjectList<MessageHL7> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<MessageHL7>)base.Find(qualifierFormat, parameters);
    }
  }

  #region MessageHL7Factory Class Definition

  /// <summary>
  ///    Creates and finds <see cref="MessageHL7" /> objects.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageHL7Factory : ObjectFactoryTable<MessageHL7>
  {
    /// <summary>
    /// Factory bound to one ObjectContext; every lookup and creation goes through that context's
    /// tables.
    /// </summary>
    public MessageHL7Factory(ObjectContext context)
     : base(context)
    {}

    /// <summary>
    ///     Create a <see cref="MessageHL7"/> object for a specific <see cref="MessageHL7"/> 
    ///    based on its primary key values.
    /// </summary>
    /// This method is a generated interface method
    public MessageHL7 CreateObject(Guid pkvalue)
    {
      return base.CreateObject(pkvalue);
    }

    /// <summary>
    ///     Restore a <see cref="MessageHL7"/> object for a specific <see cref="MessageHL7"/> 
    ///    based on its primary key values.
    /// </summary>
    /// This method is a generated interface method
    public MessageHL7 ReplaceObject(Guid arg0)
    {
      // Named ReplaceObject but calls ReloadObject, so the row is refreshed for the given key.
      return base.ReloadObject(arg0);
    }

    /// <summary>
    ///    Gets the <see cref="MessageHL7" /> object uniquely identified by the specified parameters.
    /// </summary>
    /// This method is a generated interface method
    public MessageHL7 FindObject(Guid arg0)
    {
      return base.FindObject(arg0);
    }

    /// <summary>
    ///    Find a list of objects that match a specified criteria.
    /// 
    ///    Use the GetNestedQualifier to create a Qualifier that can test the properties of 
    ///    objects related to the MessageHL7. 
    /// </summary>
    public new IEntityObjectList<MessageHL7> Find (Qualifier q)
    {
      return (IEntityObjectList<MessageHL7>) base.Find(q);
    }

    /// <summary>
    ///    Find a list of objects that match a specified criteria.
    /// 
    /// See <see cref="Neo.Core.Qualifier.Format">Qualifier.Format</see> for examples
    /// 
    /// Use the GetNestedQualifier to create a Qualifier that can test the properties of 
    /// objects related to the MessageHL7. 
    /// </summary>
    /// <returns>A read-only collection of MessageHL7 objects.</returns>
    public new IEntityObjectList<MessageHL7> Find(string qualifierFormat, params object[] parameters)
    {
      // The format string and its parameters are turned into a Qualifier before the query, so
      // values are passed as parameters rather than joined into the text.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<MessageHL7>) base.Find(q);
    }

    /// <summary>
    /// Stored procedures are a generic way for applications that have a set of 
    /// APIs within the database to leverage the features provided by the Framework
    /// to represent the results from these APIs as business objects.
    ///
    /// Your apis must follow the same convention as the generated apis for doing
    /// Insert, Delete and Update operations.  A stored procedure can contain any 
    /// number and type of parameters. The last set of parameters must represent
    /// all of the columns of the work table for this object. The most efficient
    /// of doing this is by executing the T-SQL statement 'SELECT WF.* from @!!MessageHL7!! WF'
    /// as part of your procedures.
    /// </summary>
    public IEntityObjectList<MessageHL7> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<MessageHL7>) base.FindStoredProcedure(sSPName, args);
    }

    /// <summary>
    ///     Finds all of the objects in this table (optimized for repeated calls for the same
    ///                    object)
    /// </summary>
    public new IEntityObjectList<MessageHL7> FindAllObjects()
    {
      return (IEntityObjectList<MessageHL7>) base.FindAllObjects();
    }

    /// <summary>
    /// Same as FetchEntityList, ReplaceEntityList call will also populate the ObjectContext's ObjectsByCommandText
    /// collection with the returned list, overwriting the previous list if one already exists.
    /// </summary>
    public IEntityObjectList<MessageHL7> ReplaceEntityList(string sSPName, params object[] args) {
      // Goes through the context rather than the factory base, so the result replaces any cached
      // list for the same command text.
      return (IEntityObjectList<MessageHL7>) base.Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    ///    Find a list of objects that match a specified criteria but limit the number
    ///    of objects returned to the specified limit.
    /// 
    /// See <see cref="Neo.Core.Qualifier.Format">Qualifier.Format</see> for examples
    /// 
    /// Use the GetNestedQualifier to create a Qualifier that can test the properties of 
    /// objects related to the MessageHL7. 
    /// </summary>
    /// <returns>A read-only collection of MessageHL7 objects.</returns>
    public IEntityObjectList<MessageHL7> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      // The limit caps how many objects come back; the qualifier is built the same way as in Find.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<MessageHL7>) base.FindWithLimit(limit, q);
    }
  }
  #endregion MessageHL7Factory Class Definition

  #region MessageHL7Map Class Definition

  /// <summary>
  /// EntityMap contains information about this specific table 
  /// in the database.  The information stored includes the possible 
  /// column names, primary keys, relationships etc.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageHL7Map : EntityMap
  {
    /// <summary>
    ///    Create a new EntityObjectList of MessageHL7 objects
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      var newList = new EntityObjectList<MessageHL7>();
      // A null source gives an empty list rather than an exception.
      if(list != null)
        newList.AddRange(list);
      return newList;
    }

    /// This property returns the type of this object
    public override Type ObjectType
    {
      get { return typeof(MessageHL7); }
    }

    /// This property returns the type of the list object factory
    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<MessageHL7>); }
    }

    /// This property returns the name of the database table
    public override String TableName
    {
      get { return "MessageHL7"; }
    }

    /// This property returns the array of primary key column names
    public override String[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }

    /// This property returns the array of columm names for this table in order that the columns were defined within the table
    public override String[] Columns
    {
      get { return columns; }
    }

    /// Returns an attribute column responsible for referring to object type
    /// so as to construct subclasses while retrieving from Framework
    public override String ClassMapColumn
    {
      get { return null; }
    }

    /// Returns the set of unique indexes that are defined for this table
    public override String[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }

    /// Returns the columns that correspond to the fields specified in an index
    public override String[] GetUniqueIndexColumns(string uniqueIndex)
    {
      switch (uniqueIndex) {
      default: return null;
      }
    }

    /// Returns the names of the attribute properties of this object
    public override string[] Attributes
    {
      get { return attributes; }
    }

    /// Returns the names of the relations of this object
    public override string[] Relations
    {
      get { return relations; }
    }

    /// Returns the names of the large properties of this object
    public override string[] LargeProperties
    {
      get { return largeProperties; }
    }

    /// Returns the map of class map column values to subclass types
    public override IDictionary<Object, Type> ClassMaps
    {
      get { return classMaps; }
    }

    /// Returns <code>true</code> if this if an UDF view of another table
    public override bool IsUDFView
    {
      get { return false; }
    }

    /// Returns <code>true</code> if the table has a custom update command
    public override bool CustomUpdateCommand
    {
      get { return false; }
    }

    /// Returns <code>true</code> if the table has a custom insert command
    public override bool CustomInsertCommand
    {
      get { return false; }
    }

    /// Returns <code>true</code> if the table has a custom delete command
    public override bool CustomDeleteCommand
    {
      get { return false; }
    }

    /// Returns <code>true</code> if the table has corresponding views that is same as the column names
    public override bool IsView
    {
      get { return false; }
    }

    /// Returns the database suffix for this class type
    public override string DatabaseSuffix
    {
      get { return ""; }
    }

    /// Returns the table extended properties
    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    /// Defines the relationships that this table has with other tables in the 
    /// database. A relationship corresponds to a single foreign constraint.
    protected override System.Collections.IDictionary GetRelationInfos()
    {
       // Capacity 3 matches the three relation names in the relations array; a new relation must
       // be added both here and there.
       var relations = new Hashtable(3);
      relations.Add("Message", new RelationInfo(this.Factory, typeof(MessageHL7), typeof(Message), "MessageUid", "MessageUid", Rule.None, Rule.Cascade));
      // The ObservationOrder relation lists the parent type first, the reverse order of the other
      // two entries, since here MessageHL7 is the child.
      relations.Add("ObservationOrder", new RelationInfo(this.Factory, typeof(ObservationOrder), typeof(MessageHL7), "ObservationOrderUid", "ObservationOrderUid"));
      relations.Add("RelMessageHL7ObservationOrderMessage", new RelationInfo(this.Factory, typeof(MessageHL7), typeof(RelMessageHL7ObservationOrder), "MessageUid", "MessageUid", Rule.None, Rule.Cascade));
      return relations;
    }

    /// Returns a PKInitializer to initialize the PK for a new business object
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// LastModifiedDate keeps the DataColumn default of allowing null in the DataSet even though
    /// IsRequired marks it required; MessageUid is unique and then becomes the primary key.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn col;
      col = table.Columns.Add("MessageUid", typeof(System.Guid));
      col.Unique = true;
      col = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("ReviewNotes", typeof(System.String));
      col.AllowDBNull = true;
      col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      col.AllowDBNull = true;

      table.PrimaryKey = new DataColumn[] { table.Columns["MessageUid"] };
    }

    protected override void WriteRelations(DataTable table)
    {
       DataRelation dr;

      // Each relation is added only once per DataSet and only when the other table is already
      // loaded, so the tables can be written in any order without a duplicate name or a missing
      // table.
      if (table.DataSet.Relations["MessageHL7*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message")) 
      {
        dr = table.DataSet.Relations.Add(
          "MessageHL7*Message.MessageUid", 
          table.DataSet.Tables["MessageHL7"].Columns["MessageUid"],
          table.DataSet.Tables["Message"].Columns["MessageUid"]);
        // MessageHL7 is the parent of Message here, so deleting a MessageHL7 row removes the
        // matching Message rows from the DataSet.
        dr.ChildKeyConstraint.UpdateRule = Rule.None;
        dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }

      if (table.DataSet.Relations["ObservationOrder*MessageHL7.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("ObservationOrder")) 
      {
        dr = table.DataSet.Relations.Add(
          "ObservationOrder*MessageHL7.ObservationOrderUid", 
          table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"],
          table.DataSet.Tables["MessageHL7"].Columns["ObservationOrderUid"]);
        dr.ChildKeyConstraint.UpdateRule = Rule.None;
        // Deleting an ObservationOrder does not remove or change linked MessageHL7 rows in the
        // DataSet.
        dr.ChildKeyConstraint.DeleteRule = Rule.None;
      }

      if (table.DataSet.Relations["MessageHL7*RelMessageHL7ObservationOrder.MessageUid"] == null && table.DataSet.Tables.Contains("RelMessageHL7ObservationOrder")) 
      {
        dr = table.DataSet.Relations.Add(
          "MessageHL7*RelMessageHL7ObservationOrder.MessageUid", 
          table.DataSet.Tables["MessageHL7"].Columns["MessageUid"],
          table.DataSet.Tables["RelMessageHL7ObservationOrder"].Columns["MessageUid"]);
        dr.ChildKeyConstraint.UpdateRule = Rule.None;
        dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
    }

    /// Returns true if the there is a column in this table with the given propName.
    public override bool HasColumn(string propName)
    {
      // Linear scan over the five column names; names are compared case-sensitively.
      foreach(var c in columns)
        if(c == propName)
          return true;
      return false;
    }

    /// Returns <code>true</code> if the specific propName is required
    public override bool IsRequired(string propName)
    {
      switch (propName) {
       case "MessageUid": return true;
        case "LastModifiedDate": return true;
       default: return false;
      }
    }

    /// Returns <code>true</code> if the specific propName is hidden from the user
    public override bool IsHidden(string propName)
    {
      switch (propName) {
        default: return false;
      }
    }

    /// Returns <code>true</code> if the property is big like XML or IMAGE file
    public override bool IsLargeProperty(string propName)
    {
      switch (propName) {
        default: return false;
      }
    }
    
    /// Returns the max size of a given property
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName) {
        default: return -1;
      }
    }

    /// Returns the scale of a given property
    public override int GetPropertyScale(string propName)
    {
      switch (propName) {
        default: return -1;
      }
    }

    /// Returns the precision of a given property
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName) {
        default: return -1;
      }
    }
   
    /// Returns the datetime behavior of a given property
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      // Only LastModifiedDate is flagged as UTC, matching the conversions in its property.
      if(propName == "LastModifiedDate")
        return DateTimeBehavior.Utc;
      return DateTimeBehavior.None;
    }

    /// Returns the database-specific column type for the given column
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName) {
        case "MessageUid" : return "UNIQUEIDENTIFIER";
        case "ObservationOrderUid" : return "UNIQUEIDENTIFIER";
        case "ReviewNotes" : return "TEXT";
        case "LastModifiedDate" : return "DATETIME";
        case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
      default:
        // Unknown names throw here, whereas GetPropertyType defers to the base class.
        throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// Returns the .NET data type of the given column
    public override Type GetPropertyType(string propName)
    {
      switch (propName) {
        case "MessageUid" : return typeof(System.Guid);
        case "ObservationOrderUid" : return typeof(System.Guid);
        case "ReviewNotes" : return typeof(System.String);
        case "LastModifiedDate" : return typeof(System.DateTime);
        case "LastModifiedByUid" : return typeof(System.Guid);
        default: return base.GetPropertyType(propName);
      }
    }

    /// Returns the relation information for the property specified or if it's not 
    /// used as part of a relation then returns null 
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName) {
        // Only ObservationOrderUid reports a relation; MessageUid returns null although it also
        // links to Message.
        case "ObservationOrderUid" : return new RelationInfo(this.Factory, typeof(ObservationOrder), typeof(MessageHL7), "ObservationOrderUid", "ObservationOrderUid");
      default:
        return null;
      }
    }

    /// Returns the XML root element name for a given object property
    public override string GetXmlPropertyRootName(string propName)
    {

      // No property of this table has an XML root name, so every call throws.
      throw new ApplicationException("Unable to find property " + propName);
    }

    #region Class Variables

    private static readonly string[] pkcolumns = 
    {
      "MessageUid"
    };
    /// <summary>
    /// Order follows the table's column definition order as used by the map.
    /// </summary>
    private static readonly string[] columns = 
    {
      "MessageUid", 
      "ObservationOrderUid", 
      "ReviewNotes", 
      "LastModifiedDate", 
      "LastModifiedByUid"
    };
    private static readonly string[] attributes = 
    {
      "MessageUid", 
      "ObservationOrderUid", 
      "ReviewNotes", 
      "LastModifiedDate", 
      "LastModifiedByUid"
    };
    private static readonly string[] relations = 
    {
      "Message", 
      "ObservationOrder", 
      "RelMessageHL7ObservationOrderMessage"
    };
    private static readonly string[] uniqueindexes = 
    {
    };
    private static readonly string[] largeProperties = 
    {
    };
    private static readonly StringDictionary extendedProperties = new StringDictionary();

    private static readonly IDictionary<Object, Type> classMaps = 
      null;
    #endregion
  }
  #endregion MessageHL7Map Class Definition
}
