/*
 * Maps one row of the message subtype table onto typed properties, and adds a relation wrapper and
 * a factory for loading and querying such objects. The entity class fills defaults into a newly
 * created row, registers its child relations plus the to-one MessageType link, and exposes each
 * column through typed getters and setters backed by the base row accessors. GetProperty and
 * SetProperty give access by property name over the same columns, turning DBNull into null and
 * back. Several direct row accesses go through the context's per-table read or write lock, keyed
 * by the table name.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity for one message subtype row; the columns and relation names used below must match the
	/// entity map (emap) entries.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMessageSubTypeBase : EntityObject<ListMessageSubType>
	{
		/// <summary>
		/// Relation objects are built once in the constructor and handed out unchanged by the
		/// read-only properties near the end of the class.
		/// </summary>
		private readonly ListAttachmentTypeRelation _ListAttachmentTypeMessageSubType;
		private readonly MessageRelation _MessageMessageSubType;
		private readonly RelDpnGroupOrderActionRelation _RelDpnGroupOrderActionMessageSubType;
		private readonly RelMessageTypeMessageSubTypeRelation _RelMessageTypeMessageSubTypeMessageSubType;
		private readonly UserMessageDefaultRelation _UserMessageDefaultMessageSubType;

		public ListMessageSubTypeBase(DataRow aRow, ObjectContext aContext) 
			: base(aRow, aContext)
		{
			// Defaults are applied only to a newly created object, never to one loaded from
			// existing data.
			if (IsCreated)
			{
				// The defaults are written under the table's write lock so that other row accesses
				// on the same table cannot interleave with them.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				// Each default is written only when the column is still DBNull, so a value already
				// put into the row before construction is kept.
				if (Row["MessageSubTypeUid"] == DBNull.Value)
					Row["MessageSubTypeUid"] = Guid.NewGuid();
				if (Row["Inactive"] == DBNull.Value)
					Row["Inactive"] = false;
				// A new subtype gets UserDefined = 1. Name has no default, so IsComplete stays
				// false until a name is set.
				if (Row["UserDefined"] == DBNull.Value)
					Row["UserDefined"] = 1;
				if (Row["LastModifiedDate"] == DBNull.Value)
					Row["LastModifiedDate"] = DateTime.UtcNow;
				if (Row["Color"] == DBNull.Value)
					Row["Color"] = 0;
				});
			}
			// Each child relation is created and then registered under the same name, which is
			// also the key passed to emap.GetRelationInfo.
			_ListAttachmentTypeMessageSubType = new ListAttachmentTypeRelation(this, "ListAttachmentTypeMessageSubType", Rule.None, Rule.None);
			AddRelation<ListAttachmentType>("ListAttachmentTypeMessageSubType", emap.GetRelationInfo("ListAttachmentTypeMessageSubType"), _ListAttachmentTypeMessageSubType);
			_MessageMessageSubType = new MessageRelation(this, "MessageMessageSubType", Rule.None, Rule.None);
			AddRelation<Message>("MessageMessageSubType", emap.GetRelationInfo("MessageMessageSubType"), _MessageMessageSubType);
			_RelDpnGroupOrderActionMessageSubType = new RelDpnGroupOrderActionRelation(this, "RelDpnGroupOrderActionMessageSubType", Rule.None, Rule.None);
			AddRelation<RelDpnGroupOrderAction>("RelDpnGroupOrderActionMessageSubType", emap.GetRelationInfo("RelDpnGroupOrderActionMessageSubType"), _RelDpnGroupOrderActionMessageSubType);
			_RelMessageTypeMessageSubTypeMessageSubType = new RelMessageTypeMessageSubTypeRelation(this, "RelMessageTypeMessageSubTypeMessageSubType", Rule.None, Rule.None);
			AddRelation<RelMessageTypeMessageSubType>("RelMessageTypeMessageSubTypeMessageSubType", emap.GetRelationInfo("RelMessageTypeMessageSubTypeMessageSubType"), _RelMessageTypeMessageSubTypeMessageSubType);
			// This is the only relation here that passes Rule.Cascade as its last rule argument;
			// the others pass Rule.None for both rules.
			_UserMessageDefaultMessageSubType = new UserMessageDefaultRelation(this, "UserMessageDefaultMessageSubType", Rule.None, Rule.Cascade);
			AddRelation<UserMessageDefault>("UserMessageDefaultMessageSubType", emap.GetRelationInfo("UserMessageDefaultMessageSubType"), _UserMessageDefaultMessageSubType);
			// MessageType is registered without a relation object; the MessageType properties
			// below reach it through the MessageTypeUid column.
			AddRelation("MessageType", emap.GetRelationInfo("MessageType"));
		}

		public virtual Guid MessageSubTypeUid
		{
			get { return GetRowValue<Guid>("MessageSubTypeUid", false); }
			set { SetRowValue<Guid>("MessageSubTypeUid", value, true); }
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<String>("ExternalID", false); }
			set { SetRowValue<String>("ExternalID", value, false); }
		}

		public virtual string Name
		{
			get { return GetRowValue<String>("Name", true); }
			set { SetRowValue<String>("Name", value, true); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue<Boolean>("Inactive", value, true); }
		}

		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}

		/// <summary>
		/// The column holds UTC and the property works in local time; DateTime.MinValue is passed
		/// through both ways unconverted, so that it is not shifted by the time-zone offset.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{
				// Example: in a UTC+2 zone a stored 10:00 is returned as 12:00, while a stored
				// MinValue is returned as MinValue.
				var utcTime = GetRowValue<DateTime>("LastModifiedDate", true);
				return utcTime == DateTime.MinValue ? utcTime : utcTime.ToLocalTime();
			}
			set
			{
				// ToUniversalTime converts a Local or Unspecified value to UTC and leaves a value
				// whose Kind is Utc unchanged.
				var utcValue = (DateTime) Convert.ChangeType(value, typeof (DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (utcValue == DateTime.MinValue) ? utcValue : utcValue.ToUniversalTime(), true);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<String>("Notes", false); }
			set { SetRowValue<String>("Notes", value, false); }
		}

		public virtual Guid MessageTypeUid
		{
			get { return GetRowValue<Guid>("MessageTypeUid", false); }
			set { SetRowValue<Guid>("MessageTypeUid", value, false); }
		}

		public virtual int Color
		{
			get { return GetRowValue<Int32>("Color", true); }
			set { SetRowValue<Int32>("Color", value, true); }
		}

		public virtual string ConfigurationXML
		{
			get { return GetRowValue<String>("ConfigurationXML", false); }
			set { SetRowValue<String>("ConfigurationXML", value, false); }
		}

		/// <summary>
		/// Reads the key under the read lock, then resolves the object outside it; DBNull yields
		/// null.
		/// </summary>
		public virtual ListMessageType MessageType
		{
			get 
			{
				// The lambda returns the raw cell, so DBNull is compared directly instead of going
				// through a typed getter.
				var currValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MessageTypeUid"]);
				return currValue != DBNull.Value ? (ListMessageType)GetRelatedObject("ListMessageType", currValue) : null;
			}
			set { SetRelatedObject(value, "MessageTypeUid", "MessageTypeUid"); }
		}
		/// <summary>
		/// Same key as MessageType, but the object is loaded under the read lock with
		/// LoadRules.Preferred instead of through GetRelatedObject; both setters write the same
		/// column.
		/// </summary>
		public virtual ListMessageType MessageTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var currValue = Row["MessageTypeUid"];
					return currValue != DBNull.Value ? Context.GetObjectFromTable<ListMessageType>(currValue, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set { SetRelatedObject(value, "MessageTypeUid", "MessageTypeUid"); }
		}
		public ListAttachmentTypeRelation ListAttachmentTypeMessageSubType { get { return _ListAttachmentTypeMessageSubType; } }
		public MessageRelation MessageMessageSubType { get { return _MessageMessageSubType; } }
		public RelDpnGroupOrderActionRelation RelDpnGroupOrderActionMessageSubType { get { return _RelDpnGroupOrderActionMessageSubType; } }
		public RelMessageTypeMessageSubTypeRelation RelMessageTypeMessageSubTypeMessageSubType { get { return _RelMessageTypeMessageSubTypeMessageSubType; } }
		public UserMessageDefaultRelation UserMessageDefaultMessageSubType { get { return _UserMessageDefaultMessageSubType; } }

		/// <summary>
		/// Checks the raw cell under the read lock; a name not listed here, including MessageType
		/// or a misspelling, returns false as if the value were present.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "MessageSubTypeUid":
						return Row["MessageSubTypeUid"] == DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "Notes":
						return Row["Notes"] == DBNull.Value;
					case "MessageTypeUid":
						return Row["MessageTypeUid"] == DBNull.Value;
					case "Color":
						return Row["Color"] == DBNull.Value;
					case "ConfigurationXML":
						return Row["ConfigurationXML"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Requires the same five columns that the typed properties pass true for; all but Name are
		/// defaulted in the constructor for new rows.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return  Row["MessageSubTypeUid"] != DBNull.Value &&
						Row["Name"] != DBNull.Value &&
						Row["Inactive"] != DBNull.Value &&
						Row["UserDefined"] != DBNull.Value &&
						Row["Color"] != DBNull.Value;
			}
		}


		/// <summary>
		/// Columns that may be DBNull are checked first and returned as null, so callers never see
		/// DBNull.Value from here.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "MessageSubTypeUid":
					return MessageSubTypeUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value) 
						return null;
					return ExternalID;
				case "Name":
					if (Row["Name"] == DBNull.Value) 
						return null;
					return Name;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) 
						return null;
					return Inactive;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) 
						return null;
					return UserDefined;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) 
						return null;
					return LastModifiedDate;
				// LastModifiedByUid and the other two Guid columns have no DBNull check and return
				// whatever the typed getter yields.
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "Notes":
					if (Row["Notes"] == DBNull.Value) 
						return null;
					return Notes;
				case "MessageTypeUid":
					return MessageTypeUid;
				case "Color":
					if (Row["Color"] == DBNull.Value) 
						return null;
					return Color;
				case "ConfigurationXML":
					if (Row["ConfigurationXML"] == DBNull.Value) 
						return null;
					return ConfigurationXML;
				// MessageType returns the related object, not the key; names not handled here go
				// to the base implementation.
				case "MessageType":
					return MessageType;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Assigns by name through the typed setters after Convert.ChangeType; a null value writes
		/// DBNull straight into the row under the write lock, bypassing the setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// For the Guid columns null becomes Guid.Empty instead of DBNull.
				// Convert.ChangeType cannot turn a string into a Guid, so only a value that is
				// already a Guid gets through.
				case "MessageSubTypeUid":
					MessageSubTypeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					return;
				case "ExternalID":
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else
						ExternalID = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "Name":
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else
						Name = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "Inactive":
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					return;
				// Example: an int 1 converts to Int16 1, while 40000 is out of Int16 range and
				// makes Convert.ChangeType throw an OverflowException.
				case "UserDefined":
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					return;
				case "LastModifiedDate":
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					return;
				case "Notes":
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
						Notes = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "MessageTypeUid":
					MessageTypeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					return;
				case "Color":
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Color"] = DBNull.Value);
					else
						Color = (Int32)Convert.ChangeType(value, typeof(Int32));
					return;
				case "ConfigurationXML":
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ConfigurationXML"] = DBNull.Value);
					else
						ConfigurationXML = (String)Convert.ChangeType(value, typeof(String));
					return;
				default:
					// Unknown names are passed on unchanged to the base implementation.
					base.SetProperty(propName, value);
					return;
			}
		}
	}

	/// <summary>
	/// Typed view of a relation whose members are ListMessageSubType objects; it only wraps base
	/// operations and casts their results.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMessageSubTypeRelation : ObjectRelationBase<ListMessageSubType>
	{
		public ListMessageSubTypeRelation(IEntityObject eo, string aRelation) 
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// This overload also passes the update and delete rules through to the base relation.
		/// </summary>
		public ListMessageSubTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}


		/// <summary>
		/// Builds a fresh list from the map factory, copies the relation's current members into it
		/// and makes that list read-only.
		/// </summary>
		public IEntityObjectList<ListMessageSubType> GetReadOnlyList()
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageSubType>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}

		/// <summary>
		/// Each sorted variant copies the members into a new list and sorts that list, by one
		/// property, by several properties or with a comparer.
		/// </summary>
		public IEntityObjectList<ListMessageSubType> GetSortedList(string propName, SortDirection dir)
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageSubType>();
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}

		public IEntityObjectList<ListMessageSubType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageSubType>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}

		public IEntityObjectList<ListMessageSubType> GetSortedList(IComparer comparer)
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageSubType>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}

		/// <summary>
		/// Hides the base Find so that callers get the typed list; the cast assumes the base
		/// returns an IEntityObjectList of this type.
		/// </summary>
		public new IEntityObjectList<ListMessageSubType> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListMessageSubType>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed front end to the table factory; each method narrows a base lookup to a Guid key or
	/// casts the base result to the typed list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMessageSubTypeFactory : ObjectFactoryTable<ListMessageSubType>
	{
		public ListMessageSubTypeFactory(ObjectContext context) : base(context)
		{

		}

		/// <summary>
		/// The primary key is wrapped in a one-element array, the key form the base CreateObject
		/// takes.
		/// </summary>
		public new ListMessageSubType CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Replacing is done by reloading the object for the given key.
		/// </summary>
		public new ListMessageSubType ReplaceObject(Guid arg0)
		{
			return ReloadObject(arg0);
		}

		/// <summary>
		/// The cast to object selects the inherited object overload; without it the call would
		/// resolve to this method and recurse.
		/// </summary>
		public new ListMessageSubType FindObject(Guid arg0)
		{
			return FindObject((object)arg0);
		}

		public new IEntityObjectList<ListMessageSubType> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format and parameters, then calls the typed Find(Qualifier)
		/// above.
		/// </summary>
		public new IEntityObjectList<ListMessageSubType> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through the base factory and casts its result.
		/// </summary>
		public new IEntityObjectList<ListMessageSubType> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListMessageSubType>)FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ListMessageSubType> FindAllObjects()
		{
			return (IEntityObjectList<ListMessageSubType>) base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other queries, this one goes through the context instead of the factory.
		/// </summary>
		public IEntityObjectList<ListMessageSubType> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListMessageSubType>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The formatted Qualifier selects the inherited FindWithLimit(int, Qualifier), since this
		/// method's own signature takes a string.
		/// </summary>
		public new IEntityObjectList<ListMessageSubType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListMessageSubType>)FindWithLimit(limit, q);
		}
	}
}
