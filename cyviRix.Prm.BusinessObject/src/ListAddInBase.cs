/*
 * Maps one row of an add-in table onto a typed entity, and adds a relation-list wrapper and a
 * factory that creates and queries such entities. ListAddInBase wraps a DataRow owned by an
 * ObjectContext. Its typed properties go through GetRowValue and SetRowValue. GetProperty,
 * SetProperty and IsDBNullValue reach the same columns by name and map DBNull to null. Many direct
 * row accesses are wrapped in the context's EntityObjectLock, keyed by the table name from emap.
 * The constructor fills defaults for new rows and registers six relation objects plus the
 * AttachmentType lookup, so relation properties are ready once construction ends.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAddInBase : EntityObject<ListAddIn>
	{
		/// <summary>
		/// Relation collections are created once in the constructor and never reassigned. The three
		/// ListUserSettingRelation fields share a type and differ only by the relation name they
		/// were built with.
		/// </summary>
		private readonly ListFindControlBehaviorRelation _ListFindControlBehaviorAddIn;
		private readonly ListFindTableRelation _ListFindTableAddIn;
		private readonly ListUserSettingRelation _ListUserSettingVisitSaveAddIn;
		private readonly ListUserSettingRelation _ListUserSettingServiceProcedureAddIn;
		private readonly ListUserSettingRelation _ListUserSettingSuperbillChargeProcessorAddIn;
		private readonly RelAddInTypeRelation _RelAddInTypeAddIn;
		
		/// <summary>
		/// Defaults are written only when IsCreated is true, so rows loaded from the store keep
		/// their stored values, even DBNull ones.
		/// </summary>
		public ListAddInBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{

			if (this.IsCreated)
			{
				// All four defaults are written in one write-lock section keyed by the table name.
				// Another thread holding that lock cannot see the row half-filled.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{
					// A column is filled only when it is still DBNull, so a caller-supplied value
					// for a new row wins over the default.
					if (Row["AddInUid"] == DBNull.Value)
					{
    					Row["AddInUid"] = System.Guid.NewGuid();
					}
					if (Row["Inactive"] == DBNull.Value)
					{
    					Row["Inactive"] = false;
					}
					if (Row["UserDefined"] == DBNull.Value)
					{
    					// The cast to short keeps the boxed value's type in line with the
    					// UserDefined property, which reads the column as short.
    					Row["UserDefined"] = (short)1;
					}
    				if (Row["LastModifiedDate"] == DBNull.Value)
    				{
        				// Stored in UTC, matching the LastModifiedDate setter, which converts to
        				// universal time before writing.
        				Row["LastModifiedDate"] = System.DateTime.UtcNow;
    				}
    			});
			}
			// Each relation is built and then registered with AddRelation under the same name.
			// That name is also the key passed to EntityMap.GetRelationInfo, so the strings must
			// match the entity map exactly.
			_ListFindControlBehaviorAddIn = new ListFindControlBehaviorRelation(this, "ListFindControlBehaviorAddIn", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<ListFindControlBehavior>("ListFindControlBehaviorAddIn", EntityMap.GetRelationInfo("ListFindControlBehaviorAddIn"), _ListFindControlBehaviorAddIn);
			// Unlike most of the relations here, this one passes Rule.SetNull as its second rule
			// argument.
			_ListFindTableAddIn = new ListFindTableRelation(this, "ListFindTableAddIn", System.Data.Rule.None, System.Data.Rule.SetNull);
			AddRelation<ListFindTable>("ListFindTableAddIn", EntityMap.GetRelationInfo("ListFindTableAddIn"), _ListFindTableAddIn);
			_ListUserSettingVisitSaveAddIn = new ListUserSettingRelation(this, "ListUserSettingVisitSaveAddIn", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<ListUserSetting>("ListUserSettingVisitSaveAddIn", EntityMap.GetRelationInfo("ListUserSettingVisitSaveAddIn"), _ListUserSettingVisitSaveAddIn);
			_ListUserSettingServiceProcedureAddIn = new ListUserSettingRelation(this, "ListUserSettingServiceProcedureAddIn", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<ListUserSetting>("ListUserSettingServiceProcedureAddIn", EntityMap.GetRelationInfo("ListUserSettingServiceProcedureAddIn"), _ListUserSettingServiceProcedureAddIn);
			_ListUserSettingSuperbillChargeProcessorAddIn = new ListUserSettingRelation(this, "ListUserSettingSuperbillChargeProcessorAddIn", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<ListUserSetting>("ListUserSettingSuperbillChargeProcessorAddIn", EntityMap.GetRelationInfo("ListUserSettingSuperbillChargeProcessorAddIn"), _ListUserSettingSuperbillChargeProcessorAddIn);
			// This relation passes Rule.Cascade as its second rule argument, the only one here to
			// do so.
			_RelAddInTypeAddIn = new RelAddInTypeRelation(this, "RelAddInTypeAddIn", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<RelAddInType>("RelAddInTypeAddIn", EntityMap.GetRelationInfo("RelAddInTypeAddIn"), _RelAddInTypeAddIn);
			// AttachmentType is registered without a relation object. The AttachmentType getter
			// resolves it by key through GetRelatedObject instead.
			AddRelation("AttachmentType", EntityMap.GetRelationInfo("AttachmentType"));
		}
        
		/// <summary>
		/// The setter's third argument is true here and for Inactive, Name, UserDefined and
		/// LastModifiedDate. These are the columns the constructor defaults or IsComplete requires.
		/// </summary>
		public virtual System.Guid AddInUid
		{
			get { return GetRowValue<System.Guid>("AddInUid", false); }
			set { SetRowValue<System.Guid>("AddInUid", value, true); }
		}

		
        
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		
        
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		
        
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}

		
        
		public virtual string AcquirerAssemblyQualifiedName
		{
			get { return GetRowValue<string>("AcquirerAssemblyQualifiedName", false); }
			set { SetRowValue<string>("AcquirerAssemblyQualifiedName", value, false); }
		}

		
        
		public virtual string ViewerAssemblyQualifiedName
		{
			get { return GetRowValue<string>("ViewerAssemblyQualifiedName", false); }
			set { SetRowValue<string>("ViewerAssemblyQualifiedName", value, false); }
		}

		
        
		public virtual string ConfigurationAssemblyQualifiedName
		{
			get { return GetRowValue<string>("ConfigurationAssemblyQualifiedName", false); }
			set { SetRowValue<string>("ConfigurationAssemblyQualifiedName", value, false); }
		}

		
        
		public virtual string ConfigurationData
		{
			get { return GetRowValue<string>("ConfigurationData", false); }
			set { SetRowValue<string>("ConfigurationData", value, false); }
		}

		
        
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		
        
		public virtual string Data
		{
			get { return GetRowValue<string>("Data", false); }
			set { SetRowValue<string>("Data", value, false); }
		}

		
        
		/// <summary>
		/// Raw bytes. SetProperty only accepts a byte array for this column, because
		/// Convert.ChangeType hands back a non-IConvertible value only when it already has the
		/// target type.
		/// </summary>
		public virtual byte[] Icon
		{
			get { return GetRowValue<byte[]>("Icon", false); }
			set { SetRowValue<byte[]>("Icon", value, false); }
		}

		
        
		/// <summary>
		/// This holds the key behind AttachmentType and AttachmentTypePreferred. Setting it
		/// directly changes what those properties resolve to.
		/// </summary>
		public virtual System.Guid AttachmentTypeUid
		{
			get { return GetRowValue<System.Guid>("AttachmentTypeUid", false); }
			set { SetRowValue<System.Guid>("AttachmentTypeUid", value, false); }
		}

		
        
		public virtual string AttachmentContentType
		{
			get { return GetRowValue<string>("AttachmentContentType", false); }
			set { SetRowValue<string>("AttachmentContentType", value, false); }
		}

		
        
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		
        
		public virtual string LicenseCode
		{
			get { return GetRowValue<string>("LicenseCode", false); }
			set { SetRowValue<string>("LicenseCode", value, false); }
		}

		
        
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		
        
		/// <summary>
		/// Stored as UTC and presented as local time. DateTime.MinValue passes through unconverted
		/// both ways, so an unset value is not shifted by the local offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (value == DateTime.MinValue)
				{
					return value;
				}
				// For example, in a zone at UTC+2 a stored 12:00 is returned as 14:00.
				return value.ToLocalTime();
			}
        	set
            {
	        	// Convert.ChangeType on a DateTime returns it unchanged, so this line only
	        	// re-types the value before the UTC conversion.
	        	var temp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Setting 14:00 local in a UTC+2 zone stores 12:00, which the getter turns back
				// into 14:00.
				SetRowValue<System.DateTime>("LastModifiedDate", (temp == DateTime.MinValue) ? temp : temp.ToUniversalTime(), true);
        	}
        }

		
		public virtual ListAttachmentType AttachmentType
		{
			get
			{
				// Only the key read is under the read lock. The lookup through GetRelatedObject
				// runs after the lock is released.
				var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentTypeUid"]);
				// A DBNull key yields null rather than a lookup. The related object is fetched on
				// each get, not cached here.
				if (value != DBNull.Value)
				{
					return (ListAttachmentType)GetRelatedObject("ListAttachmentType", value);
				}
				return null;
			}
    		set { SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid"); }
		}

		
		/// <summary>
		/// This variant loads the attachment type straight from the context table using
		/// LoadRules.Preferred, and the whole lookup runs under the read lock. It shares
		/// its setter with AttachmentType.
		/// </summary>
		public virtual ListAttachmentType AttachmentTypePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var id = Row["AttachmentTypeUid"];
				
					if (id != DBNull.Value)
					{
						// The raw column value is passed as the key without converting it to Guid
						// first.
						return Context.GetObjectFromTable<ListAttachmentType>(id, Neo.Core.ObjectContext.LoadRules.Preferred );
					}
					return null;
				});
			}
    		set { SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid"); }
		}

		
        /// <summary>
        /// These accessors return the instances built in the constructor, so callers share one
        /// collection per relation for the life of the entity.
        /// </summary>
        public ListFindControlBehaviorRelation ListFindControlBehaviorAddIn
        {
            get { return _ListFindControlBehaviorAddIn; }
        }
        public ListFindTableRelation ListFindTableAddIn
        {
            get { return _ListFindTableAddIn; }
        }
        public ListUserSettingRelation ListUserSettingVisitSaveAddIn
        {
            get { return _ListUserSettingVisitSaveAddIn; }
        }
        public ListUserSettingRelation ListUserSettingServiceProcedureAddIn
        {
            get { return _ListUserSettingServiceProcedureAddIn; }
        }
        public ListUserSettingRelation ListUserSettingSuperbillChargeProcessorAddIn
        {
            get { return _ListUserSettingSuperbillChargeProcessorAddIn; }
        }
        public RelAddInTypeRelation RelAddInTypeAddIn
        {
            get { return _RelAddInTypeAddIn; }
        }
		
		/// <summary>
		/// The chained conditionals compare propName against each column name in turn, all inside
		/// one read lock. Any name not listed, such as AttachmentType, returns false and is not
		/// passed to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				propName == "AddInUid" ? Row["AddInUid"] == DBNull.Value :
				propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
				propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
				propName == "Name" ? Row["Name"] == DBNull.Value :
				propName == "AcquirerAssemblyQualifiedName" ? Row["AcquirerAssemblyQualifiedName"] == DBNull.Value :
				propName == "ViewerAssemblyQualifiedName" ? Row["ViewerAssemblyQualifiedName"] == DBNull.Value :
				propName == "ConfigurationAssemblyQualifiedName" ? Row["ConfigurationAssemblyQualifiedName"] == DBNull.Value :
				propName == "ConfigurationData" ? Row["ConfigurationData"] == DBNull.Value :
				propName == "Notes" ? Row["Notes"] == DBNull.Value :
				propName == "Data" ? Row["Data"] == DBNull.Value :
				propName == "Icon" ? Row["Icon"] == DBNull.Value :
				propName == "AttachmentTypeUid" ? Row["AttachmentTypeUid"] == DBNull.Value :
				propName == "AttachmentContentType" ? Row["AttachmentContentType"] == DBNull.Value :
				propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
				propName == "LicenseCode" ? Row["LicenseCode"] == DBNull.Value :
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
				false
			);
			}
		
		/// <summary>
		/// True only when all four of these columns hold values. The constructor fills AddInUid,
		/// Inactive and UserDefined for new rows, so Name is the column a caller must still set.
		/// </summary>
		public override bool IsComplete
		{
			get	{ return (Row["AddInUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value); }
		}
		
		/// <summary>
		/// Returns null for DBNull columns so callers can tell an unset value apart. An unknown
		/// name falls through to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "AddInUid":
					// The Guid columns AddInUid, AttachmentTypeUid and LastModifiedByUid are
					// returned straight from their typed getters, with no DBNull check before the
					// call.
					return AddInUid;
				case "ExternalID":
    				return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "Inactive":
    				return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Name":
    				return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "AcquirerAssemblyQualifiedName":
    				return Row["AcquirerAssemblyQualifiedName"] == DBNull.Value ? null : (object)AcquirerAssemblyQualifiedName;
				case "ViewerAssemblyQualifiedName":
    				return Row["ViewerAssemblyQualifiedName"] == DBNull.Value ? null : (object)ViewerAssemblyQualifiedName;
				case "ConfigurationAssemblyQualifiedName":
    				return Row["ConfigurationAssemblyQualifiedName"] == DBNull.Value ? null : (object)ConfigurationAssemblyQualifiedName;
				case "ConfigurationData":
    				return Row["ConfigurationData"] == DBNull.Value ? null : (object)ConfigurationData;
				case "Notes":
    				return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "Data":
    				return Row["Data"] == DBNull.Value ? null : (object)Data;
				case "Icon":
    				return Row["Icon"] == DBNull.Value ? null : (object)Icon;
				case "AttachmentTypeUid":
					return AttachmentTypeUid;
				case "AttachmentContentType":
    				return Row["AttachmentContentType"] == DBNull.Value ? null : (object)AttachmentContentType;
				case "UserDefined":
    				return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LicenseCode":
    				return Row["LicenseCode"] == DBNull.Value ? null : (object)LicenseCode;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
    				// Goes through the property, so a non-null result is already converted to
    				// local time.
    				return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "AttachmentType":
					// Returns the related entity, or null when the key column is DBNull.
					return AttachmentType;
				default:
					return base.GetProperty(propName);
			}
		}
		
		
		/// <summary>
		/// Converts a loosely typed value with Convert.ChangeType and assigns it through the
		/// matching typed property. For example, an int 5 for UserDefined becomes short 5, while
		/// 70000 throws OverflowException. Unknown names go to base.SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "AddInUid":
        			// A null value for a Guid column is stored as Guid.Empty through the typed
        			// setter, not as DBNull. A later GetProperty therefore returns Guid.Empty, not
        			// null.
        			AddInUid = (System.Guid)Convert.ChangeType((value==null) ? System.Guid.Empty : value, typeof(System.Guid));
        			break;
        		case "ExternalID":
        			if (value == null)
        			{
        				// A null value writes DBNull straight into the row under the write lock
        				// and skips the typed setter. The typed properties cannot express null for
        				// these columns.
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; });
        				break;
        			}
        			ExternalID = (string)Convert.ChangeType(value, typeof(string));
        			break;
        		case "Inactive":
        			if (value == null)
        			{
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
        				break;
        			}
        			// Convert.ChangeType accepts both a bool and a string such as "true" or
        			// "False". Other strings throw FormatException.
        			Inactive = (bool)Convert.ChangeType(value, typeof(bool));
        			break;
        		case "Name":
        			if (value == null)
        			{
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Name"] = DBNull.Value; });
        				break;
        			}
        			Name = (string)Convert.ChangeType(value, typeof(string));
        			break;
        		case "AcquirerAssemblyQualifiedName":
        			if (value == null)
        			{
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["AcquirerAssemblyQualifiedName"] = DBNull.Value; });
        				break;
        			}
        			AcquirerAssemblyQualifiedName = (string)Convert.ChangeType(value, typeof(string));
        			break;
        		case "ViewerAssemblyQualifiedName":
        			if (value == null)
        			{
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["ViewerAssemblyQualifiedName"] = DBNull.Value; });
        				break;
        			}
        			ViewerAssemblyQualifiedName = (string)Convert.ChangeType(value, typeof(string));
        			break;
        		case "ConfigurationAssemblyQualifiedName":
        			if (value == null)
        			{
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["ConfigurationAssemblyQualifiedName"] = DBNull.Value; });
        				break;
        			}
        			ConfigurationAssemblyQualifiedName = (string)Convert.ChangeType(value, typeof(string));
        			break;
        		case "ConfigurationData":
        			if (value == null)
        			{
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["ConfigurationData"] = DBNull.Value; });
        				break;
        			}
        			ConfigurationData = (string)Convert.ChangeType(value, typeof(string));
        			break;
        		case "Notes":
        			if (value == null)
        			{
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Notes"] = DBNull.Value; });
        				break;
        			}
        			Notes = (string)Convert.ChangeType(value, typeof(string));
        			break;
        		case "Data":
        			if (value == null)
        			{
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Data"] = DBNull.Value; });
        				break;
        			}
        			Data = (string)Convert.ChangeType(value, typeof(string));
        			break;
        		case "Icon":
        			if (value == null)
        			{
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Icon"] = DBNull.Value; });
        				break;
        			}
        			// Passing anything other than a byte array, such as a string, throws
        			// InvalidCastException.
        			Icon = (byte[])Convert.ChangeType(value, typeof(byte[]));
        			break;
        		case "AttachmentTypeUid":
        			AttachmentTypeUid = (System.Guid)Convert.ChangeType((value==null) ? System.Guid.Empty : value, typeof(System.Guid));
        			break;
        		case "AttachmentContentType":
        			if (value == null)
        			{
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["AttachmentContentType"] = DBNull.Value; });
        				break;
        			}
        			AttachmentContentType = (string)Convert.ChangeType(value, typeof(string));
        			break;
        		case "UserDefined":
        			if (value == null)
        			{
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
        				break;
        			}
        			UserDefined = (short)Convert.ChangeType(value, typeof(short));
        			break;
        		case "LicenseCode":
        			if (value == null)
        			{
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LicenseCode"] = DBNull.Value; });
        				break;
        			}
        			LicenseCode = (string)Convert.ChangeType(value, typeof(string));
        			break;
        		case "LastModifiedByUid":
        			LastModifiedByUid = (System.Guid)Convert.ChangeType((value==null) ? System.Guid.Empty : value, typeof(System.Guid));
        			break;
        		case "LastModifiedDate":
        			if (value == null)
        			{
        				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
        				break;
        			}
    				// The typed setter converts the value to UTC before storing it. GetProperty
    				// returns it in local time.
    				LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
    				break;
        		default:
        			base.SetProperty(propName, value);
        			break;
			}
		}
		
	}
    
    /// <summary>
    /// A typed wrapper over the base relation. Each Get method builds a new list from the factory
    /// and copies the relation's members into it, so later changes to the relation do not reach a
    /// list already returned.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAddInRelation : ObjectRelationBase<ListAddIn>
	{
	
		public ListAddInRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
		public ListAddInRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}
		
		/// <summary>
		/// The returned list is made read-only after copying. Its members are the same entity
		/// objects, so their properties can still be changed.
		/// </summary>
		public IEntityObjectList<ListAddIn> GetReadOnlyList()
		{
			IEntityObjectList<ListAddIn> propBag = ObjectContext.EntityMapFactory.CreateEntityList<ListAddIn>();
            CopyToListAndMakeReadOnly(propBag);
			return propBag;
        }

        /// <summary>
        /// Sorts by the named property in the given direction. propName is presumably the same kind
        /// of name that GetProperty takes.
        /// </summary>
        public IEntityObjectList<ListAddIn> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListAddIn> propBag = ObjectContext.EntityMapFactory.CreateEntityList<ListAddIn>();
			CopyToListAndSort(propBag, propName, dir);
			
			return propBag;
		}
		
		/// <summary>
		/// Sorts by several property names in one direction for all of them.
		/// </summary>
		public IEntityObjectList<ListAddIn> GetSortedList(string[] propertyNames, SortDirection dir)
        {
        	IEntityObjectList<ListAddIn> propBag = ObjectContext.EntityMapFactory.CreateEntityList<ListAddIn>();
			CopyToListAndSort(propBag, propertyNames, dir);
			
			return propBag;
		}
		
		/// <summary>
		/// Sorting is left entirely to the non-generic comparer supplied.
		/// </summary>
		public IEntityObjectList<ListAddIn> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListAddIn> propBag = ObjectContext.EntityMapFactory.CreateEntityList<ListAddIn>();
			CopyToListAndSort(propBag, comparer);
			
			return propBag;
        }
		
		/// <summary>
		/// Casts the base result to the typed list. The qualifier format and parameters are passed
		/// on unchanged.
		/// </summary>
		public IEntityObjectList<ListAddIn> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListAddIn>)base.Find(qualifierFormat, parameters);
		}
        
	}
	
	/// <summary>
	/// Typed entry point over ObjectFactoryTable for creating, reloading and querying ListAddIn
	/// entities by their Guid key.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAddInFactory : ObjectFactoryTable<ListAddIn>
	{
		public ListAddInFactory(ObjectContext context) : base(context)
		{
		}
		public ListAddIn CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		
		/// <summary>
		/// Despite its name, this calls ReloadObject on the base.
		/// </summary>
		public ListAddIn ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		
		public ListAddIn FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

		
		public IEntityObjectList<ListAddIn> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same query path
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListAddIn> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments through the base class and
		/// casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ListAddIn> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListAddIn>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListAddIn> FindAllObjects()
		{
			return (IEntityObjectList<ListAddIn>)base.FindAllObjects();
		}
        /// <summary>
        /// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
        /// the factory base.
        /// </summary>
        public IEntityObjectList<ListAddIn> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListAddIn>)base.Context.ReplaceEntityList(sSPName, args);
        }
		
		/// <summary>
		/// The qualifier is formatted as in Find. The limit is passed to the base FindWithLimit
		/// unchanged.
		/// </summary>
		public IEntityObjectList<ListAddIn> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListAddIn>)base.FindWithLimit(limit, q);
		}
	}
}
