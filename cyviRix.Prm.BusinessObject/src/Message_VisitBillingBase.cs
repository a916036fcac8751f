/*
 * Wraps a single DataRow that links a message to a visit and records approval details, four change
 * flags, two change-XML columns, a note and last-modified data. Typed properties read and write
 * the row through GetRowValue and SetRowValue, and other row access runs inside the context's lock
 * for the table. Dates are stored in UTC and returned in local time. The related Person, Message
 * and Visit are resolved from the row's key columns. GetProperty, SetProperty and IsDBNullValue
 * give access by name, mapping DBNull to null. A relation class and a factory return typed lists
 * and look up rows by a single Guid key.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject {

  /// <summary>
  /// The generic argument MessageVisitBilling is also the element type used by the relation and
  /// factory classes below, so all three deal in the same entity type.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageVisitBillingBase : EntityObject<MessageVisitBilling> {

    /// <summary>
    /// Defaults are applied only when IsCreated is true. A row loaded from the database keeps
    /// whatever its columns hold, including DBNull.
    /// </summary>
    public MessageVisitBillingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {

      if(IsCreated) {

        // Runs under the table's write lock and fills only columns that are still DBNull, so
        // values already placed in a new row are kept. These five defaults are exactly the non-key
        // columns that IsComplete requires. A new row therefore becomes complete once MessageUid
        // and VisitUid are set. LastModifiedDate is seeded with UtcNow because the row stores UTC
        // and the getter converts to local time.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
          if(Row["Approved"] == DBNull.Value) Row["Approved"] = false;
          if(Row["DxChanged"] == DBNull.Value) Row["DxChanged"] = false;
          if(Row["SPChanged"] == DBNull.Value) Row["SPChanged"] = false;
          if(Row["UnitChanged"] == DBNull.Value) Row["UnitChanged"] = false;
          if(Row["ModifierChanged"] == DBNull.Value) Row["ModifierChanged"] = false;
          if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
        });
      }

      // ApprovedBy and Visit take their relation info from the entity map alone. Message also gets
      // an explicit ObjectRelationBase carrying System.Data.Rule.None as its update rule and
      // Rule.Cascade as its delete rule.
      AddRelation("ApprovedBy", EntityMap.GetRelationInfo("ApprovedBy"));

      AddRelation<Message>("Message", EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this, "Message", Rule.None, Rule.Cascade));

      AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
    }

    /// <summary>
		///  This property corresponds to DataDictionary MessageUid
		/// </summary>
		public virtual Guid MessageUid {
      get {
        return GetRowValue<Guid>("MessageUid", false);
      }
      set {
        // The Message setter writes this same column through SetRelatedObject, so assigning a new
        // key here changes what the Message and MessagePreferred getters resolve.
        SetRowValue("MessageUid", value, true);
      }
    }

    /// <summary>
		///  This property corresponds to DataDictionary VisitUid
		/// </summary>
		public virtual Guid VisitUid {
      get {
        return GetRowValue<Guid>("VisitUid", false);
      }
      set {
        // This is the key that Visit and VisitPreferred read, and the Visit setters overwrite it.
        SetRowValue("VisitUid", value, true);
      }
    }

    /// <summary>
		///  This property corresponds to DataDictionary Note
		/// </summary>
		public virtual string Note {
      get {
        return GetRowValue<string>("Note", false);
      }
      set {
        SetRowValue("Note", value, false);
      }
    }

    /// <summary>
		///  This property corresponds to DataDictionary VisitChangesXml
		/// </summary>
		public virtual string VisitChangesXML {
      get {
        return GetRowValue<string>("VisitChangesXML", false);
      }
      set {
        SetRowValue("VisitChangesXML", value, false);
      }
    }

    /// <summary>
		///  This property corresponds to DataDictionary SuperbillChangesXml
		/// </summary>
		public virtual string SuperbillChangesXML {
      get {
        return GetRowValue<string>("SuperbillChangesXML", false);
      }
      set {
        SetRowValue("SuperbillChangesXML", value, false);
      }
    }

    /// <summary>
		///  Gets or sets the bool valueindicating whether Approved has been filled 
		/// </summary>
		public virtual bool Approved {
      get {
        return GetRowValue<bool>("Approved", true);
      }
      set {
        // The constructor defaults this to false on new rows. Only a SetProperty call with null
        // can put DBNull back.
        SetRowValue("Approved", value, true);
      }
    }

    /// <summary>
		///  This property corresponds to DataDictionary ApprovedByUid
		/// </summary>
		public virtual Guid ApprovedByUid {
      get {
        return GetRowValue<Guid>("ApprovedByUid", false);
      }
      set {
        // ApprovedBy and ApprovedByPreferred read this column. SetProperty with null stores
        // Guid.Empty here rather than DBNull, and the relation getters treat Guid.Empty as a key
        // to look up, not as a missing value.
        SetRowValue("ApprovedByUid", value, false);
      }
    }

    /// <summary>
		///  This property corresponds to DataDictionary ApproveDate
		/// </summary>
		public virtual DateTime ApproveDate {
      get {
        DateTime rowValue = GetRowValue<DateTime>("ApproveDate", false);
        // DateTime.MinValue is passed through unchanged as the empty value. Any other value goes
        // through ToLocalTime, which treats an Unspecified or Utc kind as UTC. For example, a
        // stored 14:00 is read back as 09:00 on a machine at UTC-5.
        return (rowValue == DateTime.MinValue) ? rowValue : rowValue.ToLocalTime();
      }
      set {
        // ChangeType boxes the DateTime and "as DateTime?" unboxes it, so dt always holds a value
        // here.
        var dt = Convert.ChangeType(value, typeof(DateTime)) as DateTime?;
        // MinValue is stored unchanged so it survives the round trip. Any other value goes through
        // ToUniversalTime, which treats an Unspecified kind as local. Setting 09:00 at UTC-5
        // stores 14:00, and the getter returns 09:00 again.
        SetRowValue("ApproveDate", (dt == DateTime.MinValue) ? dt.Value : dt.Value.ToUniversalTime(), false);
      }
    }

    /// <summary>
		///  This property corresponds to DataDictionary ApproveDate
		/// </summary>
		public virtual DateTime? ApproveDateNull {
      get {
        // ApproveDate itself cannot express a missing date, so DBNull is returned as null here. A
        // stored value is read through ApproveDate and comes back in local time.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object value = Row["ApproveDate"];
          if(value == DBNull.Value) return null;
          return new DateTime?(ApproveDate);
        });
      }
      set {
        // A null value writes DBNull straight to the row. A non-null value goes through the
        // ApproveDate setter so that it is converted to UTC like any other write.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
          if(value == null) {
            Row["ApproveDate"] = DBNull.Value;
            return;
          }
          ApproveDate = value.Value;
        });
      }
    }

    /// <summary>
		///  Gets or sets the bool valueindicating whether DxChanged has been filled 
		/// </summary>
		public virtual bool DxChanged {
      get {
        return GetRowValue<bool>("DxChanged", true);
      }
      set {
        SetRowValue("DxChanged", value, true);
      }
    }

    /// <summary>
		///  Gets or sets the bool valueindicating whether SPChanged has been filled 
		/// </summary>
		public virtual bool SPChanged {
      get {
        return GetRowValue<bool>("SPChanged", true);
      }
      set {
        SetRowValue("SPChanged", value, true);
      }
    }

    /// <summary>
		///  Gets or sets the bool valueindicating whether UnitChanged has been filled 
		/// </summary>
		public virtual bool UnitChanged {
      get {
        return GetRowValue<bool>("UnitChanged", true);
      }
      set {
        SetRowValue("UnitChanged", value, true);
      }
    }

    /// <summary>
		///  Gets or sets the bool valueindicating whether ModifierChanged has been filled 
		/// </summary>
		public virtual bool ModifierChanged {
      get {
        return GetRowValue<bool>("ModifierChanged", true);
      }
      set {
        SetRowValue("ModifierChanged", value, true);
      }
    }

    /// <summary>
		///  This property corresponds to DataDictionary LastModifiedDate
		/// </summary>
		public virtual DateTime LastModifiedDate {
      get {
        // Uses the same MinValue and UTC-to-local rule as ApproveDate. New rows receive UtcNow
        // from the constructor.
        DateTime rowValue = GetRowValue<DateTime>("LastModifiedDate", true);
        return (rowValue == DateTime.MinValue) ? rowValue : rowValue.ToLocalTime();
      }
      set {
        var dt = Convert.ChangeType(value, typeof(DateTime)) as DateTime?;
        // Same conversion as the ApproveDate setter: MinValue is kept as is, and any other value
        // is stored in UTC.
        SetRowValue("LastModifiedDate", (dt == DateTime.MinValue) ? dt.Value : dt.Value.ToUniversalTime(), true);
      }
    }

    /// <summary>
		///  This property corresponds to DataDictionary LastModifiedByUid
		/// </summary>
		public virtual Guid LastModifiedByUid {
      get {
        return GetRowValue<Guid>("LastModifiedByUid", false);
      }
      set {
        SetRowValue("LastModifiedByUid", value, false);
      }
    }

    /// <summary>
		///  Returns the related Person for ApprovedBy, and sets the NotFoundHandler.
		/// </summary>
			///<value cref="Person">Sets the Person object as related to this entity.Setting null value will clear the existing related Person.</value>
		///		<returns>Returns null if ApprovedBy is null.</returns>
		public virtual Person ApprovedBy {
      get {
        // Only the key read is done under the read lock. The Person lookup through
        // GetRelatedObject runs after the lock is released. A DBNull key returns null without any
        // lookup.
        object _temp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ApprovedByUid"]);
        if (_temp != DBNull.Value) {
          return ((Person)GetRelatedObject("Person", _temp));
        }
        else {
          return null;
        }
      }
      set {
        // Copies the given Person's PersonUid into ApprovedByUid.
        SetRelatedObject(value, "ApprovedByUid", "PersonUid");
      }
    }

    /// <summary>
		///  Returns the related Person for ApprovedBy. No NotFoundHandler is added.
		/// </summary>
		///<value cref="Person">Sets the Person object as related to this entity.Setting null value will clear the existing related Person.</value>
		///		<returns>Returns null if ApprovedBy is null.</returns>
		public virtual Person ApprovedByPreferred {
      get {
        // Unlike ApprovedBy, both the key read and the lookup run inside the read lock. The lookup
        // calls Context.GetObjectFromTable with LoadRules.Preferred rather than going through a
        // registered relation.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object _temp = Row["ApprovedByUid"];
          if (_temp != DBNull.Value) {
            // LoadRules.Preferred with FromDbAsynchronously lets the lookup use the cache and start
            // an asynchronous database load.
            return (Context.GetObjectFromTable<Person>(_temp, ObjectContext.LoadRules.Preferred));
          }
          else {
            return null;
          }
        });
      }
      set {
        SetRelatedObject(value, "ApprovedByUid", "PersonUid");
      }
    }

    /// <summary>
		///  Returns the related Message for Message, and sets the NotFoundHandler.
		/// </summary>
			///<value cref="Message">Sets the Message object as related to this entity.Setting null value will clear the existing related Message.</value>
		///		<returns>Returns null if Message is null.</returns>
		public virtual Message Message {
      get {
        // Resolved through the "Message" relation registered in the constructor, using the raw
        // MessageUid value. A DBNull key gives null.
        object _temp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MessageUid"]);
        if (_temp != DBNull.Value) {
          return ((Message)GetRelatedObject("Message", _temp));
        }
        else {
          return null;
        }
      }
      set {
        // Writes the related Message's MessageUid into this row's MessageUid column.
        SetRelatedObject(value, "MessageUid", "MessageUid");
      }
    }

    /// <summary>
		///  Returns the related Message for Message. No NotFoundHandler is added.
		/// </summary>
		///<value cref="Message">Sets the Message object as related to this entity.Setting null value will clear the existing related Message.</value>
		///		<returns>Returns null if Message is null.</returns>
		public virtual Message MessagePreferred {
      get {
        // Bypasses the registered relation and loads the Message by key with LoadRules.Preferred,
        // holding the read lock for the whole lookup.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object _temp = Row["MessageUid"];
          if (_temp != DBNull.Value) {
            return (Context.GetObjectFromTable<Message>(_temp, ObjectContext.LoadRules.Preferred));
          }
          else {
            return null;
          }
        });
      }
      set {
        SetRelatedObject(value, "MessageUid", "MessageUid");
      }
    }

    /// <summary>
		///  Returns the related Visit for Visit, and sets the NotFoundHandler.
		/// </summary>
			///<value cref="Visit">Sets the Visit object as related to this entity.Setting null value will clear the existing related Visit.</value>
		///		<returns>Returns null if Visit is null.</returns>
		public virtual Visit Visit {
      get {
        // Resolved through the "Visit" relation, with the key read under the read lock and the
        // lookup run after it is released.
        object _temp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitUid"]);
        if (_temp != DBNull.Value) {
          return ((Visit)GetRelatedObject("Visit", _temp));
        }
        else {
          return null;
        }
      }
      set {
        // Writes the related Visit's VisitUid into this row's VisitUid column.
        SetRelatedObject(value, "VisitUid", "VisitUid");
      }
    }

    /// <summary>
		///  Returns the related Visit for Visit. No NotFoundHandler is added.
		/// </summary>
		///<value cref="Visit">Sets the Visit object as related to this entity.Setting null value will clear the existing related Visit.</value>
		///		<returns>Returns null if Visit is null.</returns>
		public virtual Visit VisitPreferred {
      get {
        // Same pattern as MessagePreferred, applied to Visit and VisitUid.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object _temp = Row["VisitUid"];
          if (_temp != DBNull.Value) {
            return (Context.GetObjectFromTable<Visit>(_temp, ObjectContext.LoadRules.Preferred));
          }
          else {
            return null;
          }
        });
      }
      set {
        SetRelatedObject(value, "VisitUid", "VisitUid");
      }
    }
    /// <summary>
    /// Checks each known column directly under the read lock. Any other name returns false without
    /// calling the base class, and that includes relation names such as "Visit".
    /// </summary>
    public override Boolean IsDBNullValue(String propName) {

      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        if (propName == "MessageUid") return Row["MessageUid"] == DBNull.Value;
        if (propName == "VisitUid") return Row["VisitUid"] == DBNull.Value;
        if (propName == "Note") return Row["Note"] == DBNull.Value;
        if (propName == "VisitChangesXML") return Row["VisitChangesXML"] == DBNull.Value;
        if (propName == "SuperbillChangesXML") return Row["SuperbillChangesXML"] == DBNull.Value;
        if (propName == "Approved") return Row["Approved"] == DBNull.Value;
        if (propName == "ApprovedByUid") return Row["ApprovedByUid"] == DBNull.Value;
        if (propName == "ApproveDate") return Row["ApproveDate"] == DBNull.Value;
        if (propName == "DxChanged") return Row["DxChanged"] == DBNull.Value;
        if (propName == "SPChanged") return Row["SPChanged"] == DBNull.Value;
        if (propName == "UnitChanged") return Row["UnitChanged"] == DBNull.Value;
        if (propName == "ModifierChanged") return Row["ModifierChanged"] == DBNull.Value;
        if (propName == "LastModifiedDate") return Row["LastModifiedDate"] == DBNull.Value;
        if (propName == "LastModifiedByUid") return Row["LastModifiedByUid"] == DBNull.Value;
        return false;
      });
    }

    /// <summary>
    /// True only when the two keys and the five flag columns are all non-null. Note, both XML
    /// columns, ApprovedByUid, ApproveDate and both last-modified columns may still be DBNull.
    /// </summary>
    public override Boolean IsComplete {
      get {
        return Row["MessageUid"] != DBNull.Value
              && Row["VisitUid"] != DBNull.Value
              && Row["Approved"] != DBNull.Value
              && Row["DxChanged"] != DBNull.Value
              && Row["SPChanged"] != DBNull.Value
              && Row["UnitChanged"] != DBNull.Value
              && Row["ModifierChanged"] != DBNull.Value;
      }
    }

    /// <summary>
    /// For nullable columns, DBNull comes back as null instead of the typed default. For example, a
    /// DBNull Approved returns null rather than false. Guid columns are returned through their
    /// properties with no DBNull check. Relation names return the related object, and any other
    /// name is passed to the base class.
    /// </summary>
    public override Object GetProperty(String propName) {
      if (propName == "MessageUid") return MessageUid;
      else if (propName == "VisitUid") return VisitUid;
      else if (propName == "Note") return ((Row["Note"]==DBNull.Value) ? ((string)null):Note);
      else if (propName == "VisitChangesXML") return ((Row["VisitChangesXML"]==DBNull.Value) ? ((string)null):VisitChangesXML);
      else if (propName == "SuperbillChangesXML") return ((Row["SuperbillChangesXML"]==DBNull.Value) ? ((string)null):SuperbillChangesXML);
      else if (propName == "Approved") return ((Row["Approved"]==DBNull.Value) ? ((bool?)null):Approved);
      else if (propName == "ApprovedByUid") return ApprovedByUid;
      else if (propName == "ApproveDate") return ((Row["ApproveDate"]==DBNull.Value) ? ((System.DateTime?)null):ApproveDate);
      else if (propName == "DxChanged") return ((Row["DxChanged"]==DBNull.Value) ? ((bool?)null):DxChanged);
      else if (propName == "SPChanged") return ((Row["SPChanged"]==DBNull.Value) ? ((bool?)null):SPChanged);
      else if (propName == "UnitChanged") return ((Row["UnitChanged"]==DBNull.Value) ? ((bool?)null):UnitChanged);
      else if (propName == "ModifierChanged") return ((Row["ModifierChanged"]==DBNull.Value) ? ((bool?)null):ModifierChanged);
      else if (propName == "LastModifiedDate") return ((Row["LastModifiedDate"]==DBNull.Value) ? ((System.DateTime?)null):LastModifiedDate);
      else if (propName == "LastModifiedByUid") return LastModifiedByUid;
      else if (propName == "ApprovedBy") return ApprovedBy;
      else if (propName == "Message") return Message;
      else if (propName == "Visit") return Visit;
      else return base.GetProperty(propName);
    }

    /// <summary>
    /// A null value for a Guid column is stored as Guid.Empty through the setter. For example,
    /// after SetProperty("MessageUid", null), IsDBNullValue("MessageUid") returns false. For every
    /// other column, null writes DBNull directly under the write lock and skips the typed setter.
    /// Non-null values are converted with Convert.ChangeType. A Guid passes through unchanged,
    /// while a string throws InvalidCastException because Convert has no string-to-Guid conversion.
    /// Relation names are not handled here and go to the base class.
    /// </summary>
    public override void SetProperty(String propName, Object value) {
      if (propName == "MessageUid") MessageUid = ((value==null) ? (System.Guid)Guid.Empty:(Guid)Convert.ChangeType(value, typeof(Guid)));
      else if (propName == "VisitUid") VisitUid = ((value==null) ? (System.Guid)Guid.Empty:(Guid)Convert.ChangeType(value, typeof(Guid)));
      else if (propName == "Note") {
        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Note"] = DBNull.Value);
        else Note = (string)Convert.ChangeType(value, typeof(string));
      }
      else if (propName == "VisitChangesXML") {
        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["VisitChangesXML"] = DBNull.Value);
        else VisitChangesXML = (string)Convert.ChangeType(value, typeof(string));
      }
      else if (propName == "SuperbillChangesXML") {
        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SuperbillChangesXML"] = DBNull.Value);
        else SuperbillChangesXML = (string)Convert.ChangeType(value, typeof(string));
      }
      else if (propName == "Approved") {
        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Approved"] = DBNull.Value);
        else Approved = (bool)Convert.ChangeType(value, typeof(bool));
      }
      else if (propName == "ApprovedByUid") ApprovedByUid = ((value==null) ? (System.Guid)Guid.Empty:(Guid)Convert.ChangeType(value, typeof(Guid)));
      else if (propName == "ApproveDate") {
        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ApproveDate"] = DBNull.Value);
        else ApproveDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
      }
      else if (propName == "DxChanged") {
        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DxChanged"] = DBNull.Value);
        else DxChanged = (bool)Convert.ChangeType(value, typeof(bool));
      }
      else if (propName == "SPChanged") {
        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SPChanged"] = DBNull.Value);
        else SPChanged = (bool)Convert.ChangeType(value, typeof(bool));
      }
      else if (propName == "UnitChanged") {
        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UnitChanged"] = DBNull.Value);
        else UnitChanged = (bool)Convert.ChangeType(value, typeof(bool));
      }
      else if (propName == "ModifierChanged") {
        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ModifierChanged"] = DBNull.Value);
        else ModifierChanged = (bool)Convert.ChangeType(value, typeof(bool));
      }
      else if (propName == "LastModifiedDate") {
        if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
        else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
      }
      else if (propName == "LastModifiedByUid") LastModifiedByUid = ((value==null) ? (System.Guid)Guid.Empty:(Guid)Convert.ChangeType(value, typeof(Guid)));
      else base.SetProperty(propName, value);
    }
  }

  /// <summary>
  /// Hides the base list methods with versions typed to MessageVisitBilling. Each one creates a new
  /// list from the entity map factory and fills it, so no two calls share a list.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageVisitBillingRelation : ObjectRelationBase<MessageVisitBilling> {
    public MessageVisitBillingRelation(IEntityObject eo, String aRelation) : base (eo, aRelation) {}
    public MessageVisitBillingRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) {}
    public new IEntityObjectList<MessageVisitBilling> GetReadOnlyList() {
      IEntityObjectList<MessageVisitBilling> _tempList = ObjectContext.EntityMapFactory.CreateEntityList<MessageVisitBilling>();
      // The list is filled first and then made read-only, so the caller cannot change its
      // contents.
      CopyToListAndMakeReadOnly(_tempList);
      return _tempList;
    }
    public new IEntityObjectList<MessageVisitBilling> GetSortedList(string propName, SortDirection dir) {
      IEntityObjectList<MessageVisitBilling> _tempList = ObjectContext.EntityMapFactory.CreateEntityList<MessageVisitBilling>();
      CopyToListAndSort(_tempList, propName, dir);
      return _tempList;
    }
    public new IEntityObjectList<MessageVisitBilling> GetSortedList(string[] propertyNames, SortDirection dir) {
      IEntityObjectList<MessageVisitBilling> _tempList = ObjectContext.EntityMapFactory.CreateEntityList<MessageVisitBilling>();
      CopyToListAndSort(_tempList, propertyNames, dir);
      return _tempList;
    }
    public new IEntityObjectList<MessageVisitBilling> GetSortedList(IComparer comparer) {
      IEntityObjectList<MessageVisitBilling> _tempList = ObjectContext.EntityMapFactory.CreateEntityList<MessageVisitBilling>();
      CopyToListAndSort(_tempList, comparer);
      return _tempList;
    }
    public new IEntityObjectList<MessageVisitBilling> Find(string qualifierFormat, params Object[] parameters) {
      // The base Find result is cast to the typed list interface. This assumes the base class
      // builds a list of MessageVisitBilling.
      return (IEntityObjectList<MessageVisitBilling>)base.Find(qualifierFormat, parameters);
    }
  }

  /// <summary>
  /// Adapts the base factory's object-array key API to the single Guid primary key that this entity
  /// uses.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageVisitBillingFactory : ObjectFactoryTable<MessageVisitBilling> {
    public MessageVisitBillingFactory(ObjectContext context) : base(context) {}
    public MessageVisitBilling CreateObject(Guid pkvalue) {
      return CreateObject(new object[]{pkvalue});
    }
    public MessageVisitBilling ReplaceObject(Guid arg0) {
      // Despite its name, this method calls ReloadObject with the key.
      return ReloadObject(new object[]{arg0});
    }
    public new MessageVisitBilling FindObject(Guid arg0) {
      return base.FindObject(new object[]{arg0});
    }
    public IEntityObjectList<MessageVisitBilling> Find(Qualifier q) {
      return base.Find(q);
    }
    public IEntityObjectList<MessageVisitBilling> Find(string qualifierFormat, params Object[] parameters) {
      // Qualifier.Format builds a Qualifier from the format string and its parameters, and the
      // Qualifier overload above then runs the query.
      Qualifier q=Qualifier.Format(qualifierFormat, parameters);
      return Find(q);
    }
    public IEntityObjectList<MessageVisitBilling> FetchEntityList(String sSPName, params Object[] args) {
      // Runs the named stored procedure through the base FindStoredProcedure and casts the result
      // to the typed list.
      return (IEntityObjectList<MessageVisitBilling>)base.FindStoredProcedure(sSPName, args);
    }
    public IEntityObjectList<MessageVisitBilling> FindAllObjects() {
      return (IEntityObjectList<MessageVisitBilling>)base.FindAllObjects();
    }
    public IEntityObjectList<MessageVisitBilling> ReplaceEntityList(String sSPName, params Object[] args) {
      // Goes through Context.ReplaceEntityList rather than the factory base, then casts the result
      // to the typed list.
      return (IEntityObjectList<MessageVisitBilling>)Context.ReplaceEntityList(sSPName, args);
    }
    public IEntityObjectList<MessageVisitBilling> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters) {
      // Builds the qualifier the same way as Find, then passes the limit and qualifier to the base
      // FindWithLimit overload.
      Qualifier q=Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<MessageVisitBilling>)FindWithLimit(limit, q);
    }
  }
}
