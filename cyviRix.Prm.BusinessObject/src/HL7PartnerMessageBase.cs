/*
 * Wraps one row of a data table as a typed entity, its helper relation collection and its factory.
 * Property reads and writes go through the base row helpers or touch Row directly, mostly under
 * the context's entity lock keyed on the table name, and map DBNull to null where a column may be
 * empty. When a new row is created, the constructor fills in column defaults, then registers five
 * child relations and the parent HL7Partner relation. GetProperty and SetProperty give access by
 * name for callers that only know column names. The relation class hands out typed list copies of
 * a child collection, and the factory gives typed lookups by Guid key, qualifier text or stored
 * procedure.
 */
using System;
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

	/// <summary>
	/// Typed entity over a single DataRow. Plain properties delegate to GetRowValue and
	/// SetRowValue, while the nullable, related-object and by-name members read Row themselves
	/// inside the table lock. The relation fields below are set once, in the constructor.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7PartnerMessageBase : EntityObject<HL7PartnerMessage>
	{
		/// <summary>
		/// Child relation objects, created and registered in the constructor and exposed read-only
		/// by the matching properties further down.
		/// </summary>
		private readonly HL7ActionTypeObjectRelation _HL7ActionTypeObjectHL7PartnerMessage;
		private readonly HL7MessageRelation _HL7MessageHL7PartnerMessage;
		private readonly InterfaceMessageStructureRelation _InterfaceMessageStructureHL7PartnerMessage;
		private readonly MessageBackfillQueueRelation _MessageBackfillQueueHL7PartnerMessage;
		private readonly RelDpnGroupOrderActionRelation _RelDpnGroupOrderActionHL7PartnerMessage;

		#region virtuals
		public virtual Guid HL7PartnerMessageUid
		{
			get { return GetRowValue<Guid>("HL7PartnerMessageUid", false ); }
			set { SetRowValue<Guid>("HL7PartnerMessageUid", value, true ); }
		}
		
		public virtual Guid HL7PartnerUid
		{
			get { return GetRowValue<Guid>("HL7PartnerUid", false ); }
			set { SetRowValue<Guid>("HL7PartnerUid", value, true ); }
		}
		
		public virtual string Notes
		{
			get { return GetRowValue<String>("Notes", false ); }
			set { SetRowValue<String>("Notes", value, false ); }
		}
		
		public virtual bool Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true ); }
			set { SetRowValue<Boolean>("Inactive", value, true ); }
		}
		
		public virtual string MessageType
		{
			get { return GetRowValue<String>("MessageType", true ); }
			set { SetRowValue<String>("MessageType", value, true ); }
		}
		
		public virtual string MessageEvent
		{
			get { return GetRowValue<String>("MessageEvent", false ); }
			set { SetRowValue<String>("MessageEvent", value, false ); }
		}
		
		public virtual string SendFunction
		{
			get { return GetRowValue<String>("SendFunction", false ); }
			set { SetRowValue<String>("SendFunction", value, false ); }
		}
		
		public virtual bool Send
		{
			get { return GetRowValue<Boolean>("Send", true ); }
			set { SetRowValue<Boolean>("Send", value, true ); }
		}
		
		public virtual bool Receive
		{
			get { return GetRowValue<Boolean>("Receive", true ); }
			set { SetRowValue<Boolean>("Receive", value, true ); }
		}
		
		public virtual string FieldMappingTable
		{
			get { return GetRowValue<String>("FieldMappingTable", false ); }
			set { SetRowValue<String>("FieldMappingTable", value, false ); }
		}
		
		public virtual Int16 ElementStartPos
		{
			get { return GetRowValue<Int16>("ElementStartPos", false ); }
			set { SetRowValue<Int16>("ElementStartPos", value, false ); }
		}

		/// <summary>
		/// Nullable view of ElementStartPos, because the plain Int16 property cannot show an empty
		/// column. The getter returns null for DBNull and otherwise reads ElementStartPos. The
		/// setter writes DBNull for null and otherwise goes through the ElementStartPos setter, so
		/// that call runs while this write lock is held.
		/// </summary>
		public virtual Nullable<Int16> ElementStartPosNull
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var v = Row["ElementStartPos"];

					if (v == DBNull.Value)
						return null;

					return (Nullable<Int16>)ElementStartPos;
				});
			}
			
			set 
			{ 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (! value.HasValue)
					Row["ElementStartPos"] = DBNull.Value;
					else
						ElementStartPos = value.Value;
				});
			}
		}
		
		public virtual string ProcessorAQN
		{
			get { return GetRowValue<String>("ProcessorAQN", false ); }
			set { SetRowValue<String>("ProcessorAQN", value, false ); }
		}
		
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true ); }
			set { SetRowValue<Int16>("UserDefined", value, true ); }
		}
		
		/// <summary>
		/// The column holds UTC, and the getter hands back local time. DateTime.MinValue is passed
		/// through untouched so the empty sentinel is never shifted by an offset. For example, a
		/// stored 12:00 UTC reads as 14:00 on a UTC+2 machine.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{
				DateTime result = GetRowValue<DateTime>("LastModifiedDate", true);
				
				if (result == DateTime.MinValue) 
					return result;
				else
					return result.ToLocalTime();
			}

			// Every value other than MinValue is converted to UTC before it is stored. A DateTime
			// whose Kind is Unspecified is treated as local by ToUniversalTime, so 14:00
			// Unspecified on a UTC+2 machine is stored as 12:00.
			set 
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}

		}
		
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false ); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false ); }
		}
		
		public virtual string OrderActionTemplateXml
		{
			get { return GetRowValue<String>("OrderActionTemplateXml", false ); }
			set { SetRowValue<String>("OrderActionTemplateXml", value, false ); }
		}
		
		public virtual string FormEditAQN
		{
			get { return GetRowValue<String>("FormEditAQN", false ); }
			set { SetRowValue<String>("FormEditAQN", value, false ); }
		}
		
		/// <summary>
		/// Resolves the parent partner from the HL7PartnerUid foreign key. The key is read under
		/// the read lock, and the lock is released before GetRelatedObject runs. An empty key gives
		/// null instead of a lookup.
		/// </summary>
		public virtual HL7Partner HL7Partner
		{
			get 
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HL7PartnerUid"]);
				
				if (val != DBNull.Value)
					return (HL7Partner)GetRelatedObject("HL7Partner", val);
				else
					return null;
			}
            // Writes the partner's key into HL7PartnerUid through the relation helper; the same
            // column name is given for both sides.
            set { this.SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid"); }
		}
		
		/// <summary>
		/// Same key as HL7Partner, but the partner is resolved with Context.GetObjectFromTable
		/// while the read lock is still held. The setter works exactly like the HL7Partner setter.
		/// </summary>
		public virtual HL7Partner HL7PartnerPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["HL7PartnerUid"];

					if (val != DBNull.Value)
						return Context.GetObjectFromTable<HL7Partner>(val);

					return null;
				});
			}
			set { SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid"); }
		}

		#endregion virtuals
		
		/// <summary>
		/// Each relation accessor returns the instance built in the constructor, so it is never
		/// null once construction has finished.
		/// </summary>
		public HL7ActionTypeObjectRelation HL7ActionTypeObjectHL7PartnerMessage
		{ 
			get { return _HL7ActionTypeObjectHL7PartnerMessage; }
		}
		
		public HL7MessageRelation HL7MessageHL7PartnerMessage
		{ 
			get { return _HL7MessageHL7PartnerMessage; }
		}
		
		public InterfaceMessageStructureRelation InterfaceMessageStructureHL7PartnerMessage
		{ 
			get { return _InterfaceMessageStructureHL7PartnerMessage; }
		}
		
		public MessageBackfillQueueRelation MessageBackfillQueueHL7PartnerMessage
		{ 
			get { return _MessageBackfillQueueHL7PartnerMessage; }
		}
		
		public RelDpnGroupOrderActionRelation RelDpnGroupOrderActionHL7PartnerMessage
		{ 
			get { return _RelDpnGroupOrderActionHL7PartnerMessage; }
		}
		
		#region Constructors
		
		/// <summary>
		/// Defaults are written only for newly created rows and only into DBNull columns, so values
		/// already placed in the row survive. Relations are registered for loaded and new rows
		/// alike.
		/// </summary>
		public HL7PartnerMessageBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() => 
				{
					// A new entity gets a fresh primary key. HL7PartnerUid has no default and must
					// be set by the caller before IsComplete can be true.
					if (Row["HL7PartnerMessageUid"] == DBNull.Value)
	Row["HL7PartnerMessageUid"] = (Guid)System.Guid.NewGuid();
	
					if (Row["Inactive"] == DBNull.Value)
	Row["Inactive"] = (Boolean)false;
	
					if (Row["MessageType"] == DBNull.Value)
	Row["MessageType"] = (String)"New";
	
					if (Row["Send"] == DBNull.Value)
	Row["Send"] = (Boolean)false;
	
					if (Row["Receive"] == DBNull.Value)
	Row["Receive"] = (Boolean)false;
	
					// UserDefined defaults to 1, while Inactive, Send and Receive default to false
					// and MessageType to "New".
					if (Row["UserDefined"] == DBNull.Value)
	Row["UserDefined"] = (Int16)1;
	
					// Stored as UtcNow to match the UTC storage rule used by the LastModifiedDate
					// getter and setter.
					if (Row["LastModifiedDate"] == DBNull.Value)
	Row["LastModifiedDate"] = (DateTime)System.DateTime.UtcNow;
				}));
			}
				// Each child relation is built with two Rule arguments and then registered under
				// the same name used to fetch its relation info from emap. The HL7Message relation
				// is the only one given Rule.None in both places; the other four pass Rule.Cascade
				// second.
				_HL7ActionTypeObjectHL7PartnerMessage = new HL7ActionTypeObjectRelation(this,"HL7ActionTypeObjectHL7PartnerMessage", Rule.None, Rule.Cascade);
			AddRelation<HL7ActionTypeObject>("HL7ActionTypeObjectHL7PartnerMessage", emap.GetRelationInfo("HL7ActionTypeObjectHL7PartnerMessage"), _HL7ActionTypeObjectHL7PartnerMessage);
				_HL7MessageHL7PartnerMessage = new HL7MessageRelation(this,"HL7MessageHL7PartnerMessage", Rule.None, Rule.None);
			AddRelation<HL7Message>("HL7MessageHL7PartnerMessage", emap.GetRelationInfo("HL7MessageHL7PartnerMessage"), _HL7MessageHL7PartnerMessage);
				_InterfaceMessageStructureHL7PartnerMessage = new InterfaceMessageStructureRelation(this,"InterfaceMessageStructureHL7PartnerMessage", Rule.None, Rule.Cascade);
			AddRelation<InterfaceMessageStructure>("InterfaceMessageStructureHL7PartnerMessage", emap.GetRelationInfo("InterfaceMessageStructureHL7PartnerMessage"), _InterfaceMessageStructureHL7PartnerMessage);
				_MessageBackfillQueueHL7PartnerMessage = new MessageBackfillQueueRelation(this,"MessageBackfillQueueHL7PartnerMessage", Rule.None, Rule.Cascade);
			AddRelation<MessageBackfillQueue>("MessageBackfillQueueHL7PartnerMessage", emap.GetRelationInfo("MessageBackfillQueueHL7PartnerMessage"), _MessageBackfillQueueHL7PartnerMessage);
				_RelDpnGroupOrderActionHL7PartnerMessage = new RelDpnGroupOrderActionRelation(this,"RelDpnGroupOrderActionHL7PartnerMessage", Rule.None, Rule.Cascade);
			AddRelation<RelDpnGroupOrderAction>("RelDpnGroupOrderActionHL7PartnerMessage", emap.GetRelationInfo("RelDpnGroupOrderActionHL7PartnerMessage"), _RelDpnGroupOrderActionHL7PartnerMessage);
				// The parent relation is registered under "HL7Partner", the name the HL7Partner
				// getter passes to GetRelatedObject, so the two names must stay the same.
				AddRelation("HL7Partner", emap.GetRelationInfo("HL7Partner"));
		}	
		#endregion Constructors
		
		
		/// <summary>
		/// Checks under the read lock whether a column is DBNull. An unknown name, including
		/// "HL7Partner", returns false and does not fall through to the base class. For example, on
		/// a freshly created row "Notes" reports true because the constructor gives it no default.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch(propName)
				{ 
					case "HL7PartnerMessageUid" : return Row["HL7PartnerMessageUid"] == DBNull.Value;
					case "HL7PartnerUid" : return Row["HL7PartnerUid"] == DBNull.Value;
					case "Notes" : return Row["Notes"] == DBNull.Value;
					case "Inactive" : return Row["Inactive"] == DBNull.Value;
					case "MessageType" : return Row["MessageType"] == DBNull.Value;
					case "MessageEvent" : return Row["MessageEvent"] == DBNull.Value;
					case "SendFunction" : return Row["SendFunction"] == DBNull.Value;
					case "Send" : return Row["Send"] == DBNull.Value;
					case "Receive" : return Row["Receive"] == DBNull.Value;
					case "FieldMappingTable" : return Row["FieldMappingTable"] == DBNull.Value;
					case "ElementStartPos" : return Row["ElementStartPos"] == DBNull.Value;
					case "ProcessorAQN" : return Row["ProcessorAQN"] == DBNull.Value;
					case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
					case "OrderActionTemplateXml" : return Row["OrderActionTemplateXml"] == DBNull.Value;
					case "FormEditAQN" : return Row["FormEditAQN"] == DBNull.Value;
					default: return false;
				}
			});
		}
		
		/// <summary>
		/// True only when all seven required columns are non-null. A newly created row gets
		/// defaults for every one of these except HL7PartnerUid, so it stays incomplete until a
		/// partner key is assigned.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
			    return Row["HL7PartnerMessageUid"] != DBNull.Value && Row["HL7PartnerUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["MessageType"] != DBNull.Value && Row["Send"] != DBNull.Value && Row["Receive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Returns null for an empty nullable column instead of the typed default. The three Guid
		/// columns skip the DBNull check and return whatever their property getter yields.
		/// "HL7Partner" returns the related object, and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "HL7PartnerMessageUid" : return HL7PartnerMessageUid;
				case "HL7PartnerUid" : return HL7PartnerUid;
				case "Notes" : return this.Row["Notes"] == DBNull.Value ? null : Notes;
				// The value-type results are cast to object so the conditional has a common type
				// with null.
				case "Inactive" : return this.Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "MessageType" : return this.Row["MessageType"] == DBNull.Value ? null : MessageType;
				case "MessageEvent" : return this.Row["MessageEvent"] == DBNull.Value ? null : MessageEvent;
				case "SendFunction" : return this.Row["SendFunction"] == DBNull.Value ? null : SendFunction;
				case "Send" : return this.Row["Send"] == DBNull.Value ? null : (object)Send;
				case "Receive" : return this.Row["Receive"] == DBNull.Value ? null : (object)Receive;
				case "FieldMappingTable" : return this.Row["FieldMappingTable"] == DBNull.Value ? null : FieldMappingTable;
				case "ElementStartPos" : return this.Row["ElementStartPos"] == DBNull.Value ? null : (object)ElementStartPos;
				case "ProcessorAQN" : return this.Row["ProcessorAQN"] == DBNull.Value ? null : ProcessorAQN;
				case "UserDefined" : return this.Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedDate" : return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "OrderActionTemplateXml" : return this.Row["OrderActionTemplateXml"] == DBNull.Value ? null : OrderActionTemplateXml;
				case "FormEditAQN" : return this.Row["FormEditAQN"] == DBNull.Value ? null : FormEditAQN;
				case "HL7Partner" : return HL7Partner;
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Sets a column by name, converting the value with Convert.ChangeType. For example, "5"
		/// becomes Int16 5 for ElementStartPos, and 40000 throws OverflowException because it is
		/// out of Int16 range. A null value writes DBNull directly under the write lock, except for
		/// the Guid columns. "HL7Partner" has no case here and goes to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{ 
				// Null becomes Guid.Empty, not DBNull. Convert.ChangeType does not parse Guid
				// strings, so only a value that is already a Guid gets through.
				case "HL7PartnerMessageUid" : this.HL7PartnerMessageUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid)); return;
				case "HL7PartnerUid" : this.HL7PartnerUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid)); return;
				case "Notes" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Notes"] = DBNull.Value); } else this.Notes = (String)Convert.ChangeType(value, typeof(String)); return;
				case "Inactive" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = DBNull.Value); } else this.Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean)); return;
				case "MessageType" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["MessageType"] = DBNull.Value); } else this.MessageType = (String)Convert.ChangeType(value, typeof(String)); return;
				case "MessageEvent" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["MessageEvent"] = DBNull.Value); } else this.MessageEvent = (String)Convert.ChangeType(value, typeof(String)); return;
				case "SendFunction" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["SendFunction"] = DBNull.Value); } else this.SendFunction = (String)Convert.ChangeType(value, typeof(String)); return;
				case "Send" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Send"] = DBNull.Value); } else this.Send = (Boolean)Convert.ChangeType(value, typeof(Boolean)); return;
				case "Receive" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Receive"] = DBNull.Value); } else this.Receive = (Boolean)Convert.ChangeType(value, typeof(Boolean)); return;
				case "FieldMappingTable" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["FieldMappingTable"] = DBNull.Value); } else this.FieldMappingTable = (String)Convert.ChangeType(value, typeof(String)); return;
				case "ElementStartPos" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ElementStartPos"] = DBNull.Value); } else this.ElementStartPos = (Int16)Convert.ChangeType(value, typeof(Int16)); return;
				case "ProcessorAQN" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ProcessorAQN"] = DBNull.Value); } else this.ProcessorAQN = (String)Convert.ChangeType(value, typeof(String)); return;
				case "UserDefined" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["UserDefined"] = DBNull.Value); } else this.UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); return;
				// A non-null value goes through the LastModifiedDate setter and is therefore
				// stored as UTC. Null bypasses that setter and writes DBNull.
				case "LastModifiedDate" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = DBNull.Value); } else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); return;
				case "LastModifiedByUid" : this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid)); return;
				case "OrderActionTemplateXml" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["OrderActionTemplateXml"] = DBNull.Value); } else this.OrderActionTemplateXml = (String)Convert.ChangeType(value, typeof(String)); return;
				case "FormEditAQN" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["FormEditAQN"] = DBNull.Value); } else this.FormEditAQN = (String)Convert.ChangeType(value, typeof(String)); return;
				default: base.SetProperty(propName, value); return;
			}
		}
	}
	
	/// <summary>
	/// Typed wrapper over a child collection. Each list method asks the entity map factory for an
	/// empty typed list and fills it from the relation's members.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7PartnerMessageRelation : ObjectRelationBase<HL7PartnerMessage>
	{
		public HL7PartnerMessageRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		public HL7PartnerMessageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// The returned list is a read-only copy, not the live relation.
		/// </summary>
		public IEntityObjectList<HL7PartnerMessage> GetReadOnlyList()
		{
			IEntityObjectList<HL7PartnerMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7PartnerMessage>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The sort by property name and direction is applied to the returned list.
		/// </summary>
		public IEntityObjectList<HL7PartnerMessage> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<HL7PartnerMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7PartnerMessage>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<HL7PartnerMessage> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<HL7PartnerMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7PartnerMessage>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<HL7PartnerMessage> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<HL7PartnerMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<HL7PartnerMessage>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find so callers get the typed list; the cast relies on the base returning
		/// that list type.
		/// </summary>
		public new IEntityObjectList<HL7PartnerMessage> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<HL7PartnerMessage>)base.Find(qualifierFormat, parameters);
		}
	}
	
	/// <summary>
	/// Typed front for the table's object factory. Its members hide the base versions with new and
	/// mostly forward to them and cast the result.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7PartnerMessageFactory : ObjectFactoryTable<HL7PartnerMessage>
	{
		public HL7PartnerMessageFactory(ObjectContext context) : base(context) { }

		public new HL7PartnerMessage CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		
		/// <summary>
		/// Despite its name, this forwards to ReloadObject for the given key.
		/// </summary>
		public new HL7PartnerMessage ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		
		public new HL7PartnerMessage FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		public new IEntityObjectList<HL7PartnerMessage> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then calls the typed Find
		/// overload above.
		/// </summary>
		public new IEntityObjectList<HL7PartnerMessage> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<HL7PartnerMessage>)this.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments through FindStoredProcedure.
		/// </summary>
		public new IEntityObjectList<HL7PartnerMessage> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<HL7PartnerMessage>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<HL7PartnerMessage> FindAllObjects()
		{
			return (IEntityObjectList<HL7PartnerMessage>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes to the context's ReplaceEntityList rather than to a factory base member.
		/// </summary>
		public new IEntityObjectList<HL7PartnerMessage> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<HL7PartnerMessage>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Formats the qualifier in the same way as Find and passes the limit to the base
		/// FindWithLimit.
		/// </summary>
		public new IEntityObjectList<HL7PartnerMessage> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<HL7PartnerMessage>)base.FindWithLimit(limit, q);
		}
	}
#pragma warning restore 1591
}
