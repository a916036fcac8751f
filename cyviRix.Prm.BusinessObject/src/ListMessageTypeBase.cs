/*
 * Maps one row of a message type table onto typed properties, with the row itself as the store:
 * most properties read or write a named column through GetRowValue and SetRowValue. The Nullable
 * properties and the name-keyed GetProperty, SetProperty and IsDBNullValue translate between
 * DBNull in the row and null for callers. A newly created row gets defaults inside the table write
 * lock before the seven relation objects are built and registered by name. AQN is the one column
 * held as an object: a wrapper is built lazily on first read and cached in aQN, then turned back
 * into text by the AQN setter and by Validate, while ReloadProperties drops the cache.
 * LastModifiedDate is kept in UTC in the row and shown in local time.
 */
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class ListMessageTypeBase : EntityObject<ListMessageType>, Neo.Core.IHasCustomType
    {
		#region Fields

		// relation objects
		private readonly ListMessageSubTypeRelation _ListMessageSubTypeMessageType;
		private readonly MessageRelation _MessageMessageType;
		private readonly MessagmeltaLiaRouteRelation _MessagmeltaLiaRouteMessageType;
		private readonly RelDpnGroupOrderActionRelation _RelDpnGroupOrderActionMessageType;
		private readonly RelMessageTypeMessageSubTypeRelation _RelMessageTypeMessageSubTypeMessageType;
		private readonly UserMessageDefaultRelation _UserMessageDefaultMessageType;
		private readonly ViewMessageFilterRelation _ViewMessageFilterMessageType;
		// end relation objects
		protected ListMessageTypeAQN aQN;
		
		#endregion
		#region Constructors

		/// <summary>
		/// Builds the entity over an existing DataRow; scalar column values stay in that row rather
		/// than being copied into fields, so every property read goes back to it.
		/// </summary>
		public ListMessageTypeBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
				base(aRow, aContext)
		{
			// Only a freshly created entity gets defaults; an entity loaded from storage keeps its
			// stored values, DBNull included. The defaults are written under the write lock for
			// this table name, the same lock taken by the Nullable properties, IsDBNullValue and
			// the null branches of SetProperty.
			if (this.IsCreated)
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
				{
					// NullValue properties: Use NullValue instead of DBNull.
					if (this.Row["MessageTypeUid"] == DBNull.Value)
						this.Row["MessageTypeUid"] = Guid.NewGuid();
					// Each default fills only a column that is still DBNull, so values already put
					// on the row before construction are kept. Name and AssemblyQualifiedName get
					// no default, which leaves IsComplete false for a new entity until both are
					// assigned.
					if (this.Row["Inactive"] == DBNull.Value)
						this.Row["Inactive"] = false;
					if (this.Row["Color"] == DBNull.Value)
						this.Row["Color"] = 0;
					if (this.Row["UserCreatable"] == DBNull.Value)
						this.Row["UserCreatable"] = true;
					if (this.Row["PatientNewMenu"] == DBNull.Value)
						this.Row["PatientNewMenu"] = false;
					// A new entity reads UserDefined as 1 and DisplayOrder as 0 through their
					// Int16 properties.
					if (this.Row["UserDefined"] == DBNull.Value)
						this.Row["UserDefined"] = 1;
					if (this.Row["DisplayOrder"] == DBNull.Value)
						this.Row["DisplayOrder"] = 0;
					// Stored as UTC, matching the LastModifiedDate getter, which converts the row
					// value to local time on the way out.
					if (this.Row["LastModifiedDate"] == DBNull.Value)
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
					// End NullValue
					return;
				});

			// Each relation is created with this entity, its relation name and two
			// System.Data.Rule values, then registered under the same name with the metadata emap
			// holds for it; the three name strings in each pair must agree with each other and
			// with the entity map. The readonly fields are assigned only here, and the relation
			// properties return them unchanged.
			_ListMessageSubTypeMessageType = new ListMessageSubTypeRelation(this, "ListMessageSubTypeMessageType", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation("ListMessageSubTypeMessageType", emap.GetRelationInfo("ListMessageSubTypeMessageType"), _ListMessageSubTypeMessageType);
			_MessageMessageType = new MessageRelation(this, "MessageMessageType", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation("MessageMessageType", emap.GetRelationInfo("MessageMessageType"), _MessageMessageType);
			_MessagmeltaLiaRouteMessageType = new MessagmeltaLiaRouteRelation(this, "MessagmeltaLiaRouteMessageType", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation("MessagmeltaLiaRouteMessageType", emap.GetRelationInfo("MessagmeltaLiaRouteMessageType"), _MessagmeltaLiaRouteMessageType);
			// This relation and UserMessageDefaultMessageType are the only two that pass
			// Rule.Cascade as the second rule; the other five pass Rule.None for both.
			_RelDpnGroupOrderActionMessageType = new RelDpnGroupOrderActionRelation(this, "RelDpnGroupOrderActionMessageType", System.Data.Rule.None, System.Data.Rule.Cascade);
            AddRelation("RelDpnGroupOrderActionMessageType", emap.GetRelationInfo("RelDpnGroupOrderActionMessageType"), _RelDpnGroupOrderActionMessageType);
			_RelMessageTypeMessageSubTypeMessageType = new RelMessageTypeMessageSubTypeRelation(this, "RelMessageTypeMessageSubTypeMessageType", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation("RelMessageTypeMessageSubTypeMessageType", emap.GetRelationInfo("RelMessageTypeMessageSubTypeMessageType"), _RelMessageTypeMessageSubTypeMessageType);
			_UserMessageDefaultMessageType = new UserMessageDefaultRelation(this, "UserMessageDefaultMessageType", System.Data.Rule.None, System.Data.Rule.Cascade);
            AddRelation("UserMessageDefaultMessageType", emap.GetRelationInfo("UserMessageDefaultMessageType"), _UserMessageDefaultMessageType);
			_ViewMessageFilterMessageType = new ViewMessageFilterRelation(this, "ViewMessageFilterMessageType", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation("ViewMessageFilterMessageType", emap.GetRelationInfo("ViewMessageFilterMessageType"), _ViewMessageFilterMessageType);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Primary key; the constructor gives a new entity a fresh Guid, and SetProperty turns a
		/// null value into Guid.Empty instead of clearing the column.
		/// </summary>
		public virtual Guid MessageTypeUid	// PK (Primary key)
		{
			get { return GetRowValue<Guid>("MessageTypeUid", false); }
			set { SetRowValue<Guid>("MessageTypeUid", value, true); }
		}
		
		
		public virtual String ExternalID
		{
			get { return GetRowValue<String>("ExternalID", false); }
			set { SetRowValue<String>("ExternalID", value, false); }
		}
		
		
		/// <summary>
		/// Required by IsComplete and, unlike most required columns, not defaulted when the entity
		/// is created.
		/// </summary>
		public virtual String Name
		{
			get { return GetRowValue<String>("Name", true); }
			set { SetRowValue<String>("Name", value, true); }
		}
		
		
		public virtual Boolean Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue<Boolean>("Inactive", value, true); }
		}
		
		
		/// <summary>
		/// An Int32 cannot be null, so this property cannot report an unset column; use
		/// CompleteInMinutesNull when unset must differ from 0.
		/// </summary>
		public virtual Int32 CompleteInMinutes
		{
			get { return GetRowValue<Int32>("CompleteInMinutes", false); }
			set { SetRowValue<Int32>("CompleteInMinutes", value, false); }
		}
		
		/// <summary>
		/// Nullable view of CompleteInMinutes in which null stands for DBNull in the row, both when
		/// reading and when writing.
		/// </summary>
		public virtual Nullable<Int32> CompleteInMinutesNull
		{
            get
            {
                // Holds the table read lock so the DBNull test and the typed read see the same row
                // value.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["CompleteInMinutes"];
                    if (v == DBNull.Value) return null;
                        else return new Nullable<Int32>(CompleteInMinutes);
                });
            }
            set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Null clears the column to DBNull directly; any other value goes through the
                    // CompleteInMinutes setter, so 45 is stored as 45 via SetRowValue.
                    if (value == null) Row["CompleteInMinutes"] = DBNull.Value;
                    else CompleteInMinutes = value.Value;
                });
			}
		}
		
		
		public virtual String Notes
		{
			get { return GetRowValue<String>("Notes", false); }
			set { SetRowValue<String>("Notes", value, false); }
		}
		
		
		public virtual Int32 Color
		{
			get { return GetRowValue<Int32>("Color", true); }
			set { SetRowValue<Int32>("Color", value, true); }
		}
		
		
		/// <summary>
		/// Required by IsComplete and, like Name, given no default for a new entity.
		/// </summary>
		public virtual String AssemblyQualifiedName
		{
			get { return GetRowValue<String>("AssemblyQualifiedName", true); }
			set { SetRowValue<String>("AssemblyQualifiedName", value, true); }
		}
		
		
		public virtual String HeaderAQN
		{
			get { return GetRowValue<String>("HeaderAQN", false); }
			set { SetRowValue<String>("HeaderAQN", value, false); }
		}
		
		
		public virtual String TabPagesAQN
		{
			get { return GetRowValue<String>("TabPagesAQN", false); }
			set { SetRowValue<String>("TabPagesAQN", value, false); }
		}
		
		
		/// <summary>
		/// Object-valued column: reads return a cached ListMessageTypeAQN wrapper built over this
		/// entity and the column name, and writes store its serialized text in the row.
		/// </summary>
		public virtual ListMessageTypeAQN AQN
		{
            get
            {
                // Built on first read and then reused, so edits made on the returned wrapper stay
                // in that instance until Validate serializes it back; the setter and
                // ReloadProperties reset the cache to null.
                if (aQN == null) aQN = new ListMessageTypeAQN(this, "AQN");
                return aQN;
            }
            set
			{
                // Detaches this entity's CustomTypePropertyChanged handler from the wrapper being
                // discarded, so the dropped instance no longer reports changes into this entity.
                if (aQN != null) aQN.PropertyChanged -= CustomTypePropertyChanged;
                aQN = null;

                String serializedValue;

                // When the wrapper type derives from XmlProperty, the new value serializes itself,
                // and a null value stores null text.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(ListMessageTypeAQN)))
                    serializedValue = value == null ? null : value.Serialize();
				else
					serializedValue = Neo.Core.Util.SerializationLib.ToXml(this.AQN);

				// No change notification is raised while the entity is loading; otherwise the old
				// value is read through GetProperty, which builds a wrapper from the column that
				// has not been overwritten yet.
				if (! this.IsLoading)
					OnPropertyChanged("AQN", this.GetProperty("AQN"), value);

				// Reading the old value above caches a wrapper built from the old row value; drop it
				// so the next read builds one from the value stored below.
				if (aQN != null) aQN.PropertyChanged -= CustomTypePropertyChanged;
				aQN = null;

				// The serialized text, not the wrapper, is what reaches the row; the next AQN read
				// builds a fresh wrapper from it.
				this.SetRowValue<ListMessageTypeAQN>("AQN", serializedValue, false);
			}
		}
		
		
		public virtual String ConfigurationXML
		{
			get { return GetRowValue<String>("ConfigurationXML", false); }
			set { SetRowValue<String>("ConfigurationXML", value, false); }
		}
		
		
		public virtual String MessageDataXMLType
		{
			get { return GetRowValue<String>("MessageDataXMLType", false); }
			set { SetRowValue<String>("MessageDataXMLType", value, false); }
		}
		
		
		public virtual String LoadStoredProcedure
		{
			get { return GetRowValue<String>("LoadStoredProcedure", false); }
			set { SetRowValue<String>("LoadStoredProcedure", value, false); }
		}
		
		
		public virtual Boolean UserCreatable
		{
			get { return GetRowValue<Boolean>("UserCreatable", true); }
			set { SetRowValue<Boolean>("UserCreatable", value, true); }
		}
		
		
		public virtual Boolean PatientNewMenu
		{
			get { return GetRowValue<Boolean>("PatientNewMenu", true); }
			set { SetRowValue<Boolean>("PatientNewMenu", value, true); }
		}
		
		
		/// <summary>
		/// Like CompleteInMinutes, this Int16 cannot express an unset column; IconIndexNull can.
		/// </summary>
		public virtual Int16 IconIndex
		{
			get { return GetRowValue<Int16>("IconIndex", false); }
			set { SetRowValue<Int16>("IconIndex", value, false); }
		}
		
		/// <summary>
		/// Same pattern as CompleteInMinutesNull: DBNull reads as null, null writes DBNull, and any
		/// other value goes through the IconIndex setter under the table write lock.
		/// </summary>
		public virtual Nullable<Int16> IconIndexNull
		{
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["IconIndex"];
                    if (v == DBNull.Value) return null;
                        else return new Nullable<Int16>(IconIndex);
                });
            }
            set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null) Row["IconIndex"] = DBNull.Value;
                    else IconIndex = value.Value;
                });
			}
		}
		
		
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}
		
		
		public virtual Int16 DisplayOrder
		{
			get { return GetRowValue<Int16>("DisplayOrder", true); }
			set { SetRowValue<Int16>("DisplayOrder", value, true); }
		}
		
		
		public virtual String OrderActionTemplateXml
		{
			get { return GetRowValue<String>("OrderActionTemplateXml", false); }
			set { SetRowValue<String>("OrderActionTemplateXml", value, false); }
		}
		
		
		/// <summary>
		/// Kept in UTC in the row and exposed in local time. DateTime.MinValue passes through both
		/// ways unconverted so the empty value is not shifted by the zone offset; at UTC+9, a
		/// stored 03:00 reads as 12:00, and setting 12:00 local stores 03:00.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{ 
				var d = GetRowValue<DateTime>("LastModifiedDate", true);
				return d == DateTime.MinValue ? d : d.ToLocalTime();
			}
			set 
			{ 
				// ChangeType on a DateTime returns it as it is; ToUniversalTime then treats a
				// value of Unspecified kind as local time.
				var d = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true);
			}
		}
		
		
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		
		#region Relation Properties

        /// <summary>
        /// The relation objects are created in the constructor; these getters only return them and
        /// never build or reload them.
        /// </summary>
        public ListMessageSubTypeRelation ListMessageSubTypeMessageType
        {
            get { return _ListMessageSubTypeMessageType; }
        } 
        
        
		
        public MessageRelation MessageMessageType
        {
            get { return _MessageMessageType; }
        } 
        
        
		
        public MessagmeltaLiaRouteRelation MessagmeltaLiaRouteMessageType
        {
            get { return _MessagmeltaLiaRouteMessageType; }
        } 
        
        
		
        public RelDpnGroupOrderActionRelation RelDpnGroupOrderActionMessageType
        {
            get { return _RelDpnGroupOrderActionMessageType; }
        } 
        
        
		
        public RelMessageTypeMessageSubTypeRelation RelMessageTypeMessageSubTypeMessageType
        {
            get { return _RelMessageTypeMessageSubTypeMessageType; }
        } 
        
        
		
        public UserMessageDefaultRelation UserMessageDefaultMessageType
        {
            get { return _UserMessageDefaultMessageType; }
        } 
        
        
		
        public ViewMessageFilterRelation ViewMessageFilterMessageType
        {
            get { return _ViewMessageFilterMessageType; }
        } 
        
        
		
        #endregion

		#endregion

        #region PropertyNames Functions
		/// <summary>
		/// Check whether the property value has been set or not
		/// </summary>
		/// <param name="propName">Property Name defined in Meta-data for this entity.</param>
		/// <returns>true if Null, false if has value.</returns>
		public override bool IsDBNullValue(string propName)
		{
            // Runs the lookup under the table read lock; each name tests the column of the same
            // name. AQN always reports false because its value is held as a wrapper, and a name
            // not listed falls through to false rather than throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "MessageTypeUid":
                        return row["MessageTypeUid"] == DBNull.Value ? true : false;
                    case "ExternalID":
                        return row["ExternalID"] == DBNull.Value ? true : false;
                    case "Name":
                        return row["Name"] == DBNull.Value ? true : false;
                    case "Inactive":
                        return row["Inactive"] == DBNull.Value ? true : false;
                    case "CompleteInMinutes":
                        return row["CompleteInMinutes"] == DBNull.Value ? true : false;
                    case "Notes":
                        return row["Notes"] == DBNull.Value ? true : false;
                    case "Color":
                        return row["Color"] == DBNull.Value ? true : false;
                    case "AssemblyQualifiedName":
                        return row["AssemblyQualifiedName"] == DBNull.Value ? true : false;
                    case "HeaderAQN":
                        return row["HeaderAQN"] == DBNull.Value ? true : false;
                    case "TabPagesAQN":
                        return row["TabPagesAQN"] == DBNull.Value ? true : false;
                    case "AQN":
                        return false;
                    case "ConfigurationXML":
                        return row["ConfigurationXML"] == DBNull.Value ? true : false;
                    case "MessageDataXMLType":
                        return row["MessageDataXMLType"] == DBNull.Value ? true : false;
                    case "LoadStoredProcedure":
                        return row["LoadStoredProcedure"] == DBNull.Value ? true : false;
                    case "UserCreatable":
                        return row["UserCreatable"] == DBNull.Value ? true : false;
                    case "PatientNewMenu":
                        return row["PatientNewMenu"] == DBNull.Value ? true : false;
                    case "IconIndex":
                        return row["IconIndex"] == DBNull.Value ? true : false;
                    case "UserDefined":
                        return row["UserDefined"] == DBNull.Value ? true : false;
                    case "DisplayOrder":
                        return row["DisplayOrder"] == DBNull.Value ? true : false;
                    case "OrderActionTemplateXml":
                        return row["OrderActionTemplateXml"] == DBNull.Value ? true : false;
                    case "LastModifiedDate":
                        return row["LastModifiedDate"] == DBNull.Value ? true : false;
                    case "LastModifiedByUid":
                        return row["LastModifiedByUid"] == DBNull.Value ? true : false;
                }
                return false;
            });
        }


		/// <summary>
		/// True when all nine required columns hold a value; nullable columns such as ExternalID or
		/// CompleteInMinutes are not checked. The constructor defaults cover seven of the nine, so
		/// a new entity becomes complete once Name and AssemblyQualifiedName are set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
				row["MessageTypeUid"] != DBNull.Value &&
				row["Name"] != DBNull.Value &&
				row["Inactive"] != DBNull.Value &&
				row["Color"] != DBNull.Value &&
				row["AssemblyQualifiedName"] != DBNull.Value &&
				row["UserCreatable"] != DBNull.Value &&
				row["PatientNewMenu"] != DBNull.Value &&
				row["UserDefined"] != DBNull.Value &&
				row["DisplayOrder"] != DBNull.Value &&
				true;
			}
		}
		
		/// <summary>
		/// 指定したプロパティの値を取得します。Neo.Core.Plugin.IEntityObjectを継承しているので上位の層でのデータアクセスに使用する
		/// </summary>
		/// <param name="propName">プロパティ名</param>
		/// <returns>プロパティ値</returns>
        public override object GetProperty(string propName)
		{
			// Returns null for a DBNull column instead of calling the typed getter, so callers can
			// tell an unset value from 0, false or an empty string. MessageTypeUid,
			// LastModifiedByUid and AQN skip that check and always go through their getters, and
			// names not listed here are passed to the base class.
			switch (propName)
			{
                case "MessageTypeUid":
                    return MessageTypeUid; 
                case "ExternalID":
                    if (row["ExternalID"] == DBNull.Value) return null;
                    return ExternalID; 
                case "Name":
                    if (row["Name"] == DBNull.Value) return null;
                    return Name; 
                case "Inactive":
                    if (row["Inactive"] == DBNull.Value) return null;
                    return Inactive; 
                case "CompleteInMinutes":
                    if (row["CompleteInMinutes"] == DBNull.Value) return null;
                    return CompleteInMinutes; 
                case "Notes":
                    if (row["Notes"] == DBNull.Value) return null;
                    return Notes; 
                case "Color":
                    if (row["Color"] == DBNull.Value) return null;
                    return Color; 
                case "AssemblyQualifiedName":
                    if (row["AssemblyQualifiedName"] == DBNull.Value) return null;
                    return AssemblyQualifiedName; 
                case "HeaderAQN":
                    if (row["HeaderAQN"] == DBNull.Value) return null;
                    return HeaderAQN; 
                case "TabPagesAQN":
                    if (row["TabPagesAQN"] == DBNull.Value) return null;
                    return TabPagesAQN; 
                case "AQN":
                    // Returns the cached wrapper itself rather than its text, so the caller shares
                    // the instance this entity serializes in Validate.
                    return AQN; 
                case "ConfigurationXML":
                    if (row["ConfigurationXML"] == DBNull.Value) return null;
                    return ConfigurationXML; 
                case "MessageDataXMLType":
                    if (row["MessageDataXMLType"] == DBNull.Value) return null;
                    return MessageDataXMLType; 
                case "LoadStoredProcedure":
                    if (row["LoadStoredProcedure"] == DBNull.Value) return null;
                    return LoadStoredProcedure; 
                case "UserCreatable":
                    if (row["UserCreatable"] == DBNull.Value) return null;
                    return UserCreatable; 
                case "PatientNewMenu":
                    if (row["PatientNewMenu"] == DBNull.Value) return null;
                    return PatientNewMenu; 
                case "IconIndex":
                    if (row["IconIndex"] == DBNull.Value) return null;
                    return IconIndex; 
                case "UserDefined":
                    if (row["UserDefined"] == DBNull.Value) return null;
                    return UserDefined; 
                case "DisplayOrder":
                    if (row["DisplayOrder"] == DBNull.Value) return null;
                    return DisplayOrder; 
                case "OrderActionTemplateXml":
                    if (row["OrderActionTemplateXml"] == DBNull.Value) return null;
                    return OrderActionTemplateXml; 
                case "LastModifiedDate":
                    if (row["LastModifiedDate"] == DBNull.Value) return null;
                    // Goes through the getter, so the value comes back in local time.
                    return LastModifiedDate; 
                case "LastModifiedByUid":
                    return LastModifiedByUid; 
				default:
					return base.GetProperty(propName);
			}
		}

        /// <summary>
		/// 指定したプロパティの値を設定します。Neo.Core.Plugin.IEntityObjectを継承しているので上位の層でのデータアクセスに使用する
		/// </summary>
		/// <para name="propName">プロパティ名</param>
		/// <para name="value">プロパティ値</param>
        public override void SetProperty(string propName, object value)
		{
			// A null value clears the column to DBNull directly under the table write lock,
			// bypassing the typed setter; any other value is converted with Convert.ChangeType and
			// assigned through the typed property. For IconIndex, the int 12 or the string "12"
			// both store Int16 12, while 40000 makes ChangeType throw an OverflowException because
			// it is beyond the Int16 range.
			switch (propName)
			{
                case "MessageTypeUid":
                    // The two Guid columns are never cleared by this method: null becomes
                    // Guid.Empty before conversion.
                    MessageTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ExternalID":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["ExternalID"] = DBNull.Value; });
                    else ExternalID = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "Name":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["Name"] = DBNull.Value; });
                    else Name = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "Inactive":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["Inactive"] = DBNull.Value; });
                    else Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
                case "CompleteInMinutes":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["CompleteInMinutes"] = DBNull.Value; });
                    else CompleteInMinutes = (Int32)Convert.ChangeType(value, typeof(Int32));
                    break;
                case "Notes":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["Notes"] = DBNull.Value; });
                    else Notes = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "Color":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["Color"] = DBNull.Value; });
                    else Color = (Int32)Convert.ChangeType(value, typeof(Int32));
                    break;
                case "AssemblyQualifiedName":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["AssemblyQualifiedName"] = DBNull.Value; });
                    else AssemblyQualifiedName = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "HeaderAQN":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["HeaderAQN"] = DBNull.Value; });
                    else HeaderAQN = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "TabPagesAQN":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["TabPagesAQN"] = DBNull.Value; });
                    else TabPagesAQN = (String)Convert.ChangeType(value, typeof(String));
                    break;
                // Cast rather than converted, so any object other than a ListMessageTypeAQN or
                // null throws InvalidCastException; the instance given becomes the value the AQN
                // setter serializes.
                case "AQN":
                    //Note: This is "by ref"
                    AQN = (ListMessageTypeAQN)value;
                    break;
                case "ConfigurationXML":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["ConfigurationXML"] = DBNull.Value; });
                    else ConfigurationXML = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "MessageDataXMLType":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["MessageDataXMLType"] = DBNull.Value; });
                    else MessageDataXMLType = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "LoadStoredProcedure":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["LoadStoredProcedure"] = DBNull.Value; });
                    else LoadStoredProcedure = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "UserCreatable":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["UserCreatable"] = DBNull.Value; });
                    else UserCreatable = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
                case "PatientNewMenu":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["PatientNewMenu"] = DBNull.Value; });
                    else PatientNewMenu = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
                case "IconIndex":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["IconIndex"] = DBNull.Value; });
                    else IconIndex = (Int16)Convert.ChangeType(value, typeof(Int16));
                    break;
                case "UserDefined":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["UserDefined"] = DBNull.Value; });
                    else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
                    break;
                case "DisplayOrder":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["DisplayOrder"] = DBNull.Value; });
                    else DisplayOrder = (Int16)Convert.ChangeType(value, typeof(Int16));
                    break;
                case "OrderActionTemplateXml":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["OrderActionTemplateXml"] = DBNull.Value; });
                    else OrderActionTemplateXml = (String)Convert.ChangeType(value, typeof(String));
                    break;
                // A non-null value goes through the LastModifiedDate setter and is stored as UTC;
                // null clears the column with no conversion.
                case "LastModifiedDate":
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return row["LastModifiedDate"] = DBNull.Value; });
                    else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    // Same as MessageTypeUid: null is written as Guid.Empty, never as DBNull.
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

        /// <summary>
        /// Drops the cached AQN wrapper and its handler so the next read rebuilds it from the row;
        /// edits made on the old wrapper that Validate has not written back are lost.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if (aQN != null)
            {
                if (aQN != null) aQN.PropertyChanged -= CustomTypePropertyChanged;
                aQN = null;
            }
        }

        #endregion
		
		#region Validate Functions
        /// <summary>
        /// Writes the cached wrapper's serialized text into the AQN column before base validation,
        /// so edits made in place on the wrapper reach the row; if AQN has not been read since the
        /// cache was last reset, the column is left as stored.
        /// </summary>
        public override void Validate()
        {
            if (this.aQN != null) this.row["AQN"] = this.aQN.Serialize();
            base.Validate();
        }
		#endregion
	}
}
