/*
 * Wraps one data row of the PE template table as an entity. The constructor fills defaults on
 * newly created rows and registers the child relations and three lookup relations. Typed
 * properties read and write row columns through the base class, and GetProperty/SetProperty route
 * by property name to those same properties. The two override properties are held as lazily
 * created KdbOverride objects, not read from the row on each access. Validate writes their
 * serialized form back into the row before base validation, and ReloadProperties drops them so the
 * next get creates fresh ones.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
	using System.Data;
	using System.ComponentModel;
    using Neo.Core;
    using Neo.Framework;
    
	/// <summary>
	/// Neo Class: ListPETemplateBase 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPETemplateBase : EntityObject<ListPETemplate>, IHasCustomType
    {

		/// <summary>
		/// Relation objects for child collections; each is created once in the constructor and
		/// exposed read-only through the Relations region properties.
		/// </summary>
		private readonly CppPERelation _CppPEPETemplate;
		private readonly CppPEDescriptionRelation _CppPEDescriptionPETemplate;
		private readonly ListCppRelation _ListCppPETemplate;
		private readonly RelPETemplateParentSystemRelation _RelPETemplateParentSystemPETemplate;
		private readonly VisitRelation _VisitOriginalPETemplate;
		private readonly VisitRelation _VisitPETemplate;
		private readonly VisitPERelation _VisitPEPETemplate;
		/// <summary>
		/// Constructor
		/// </summary>
		public ListPETemplateBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for rows flagged as newly created, and only in columns
			// still holding DBNull, so values already present in the row are kept; loaded rows are
			// left untouched.
			if (IsCreated)
			{
				// The default writes run under the table's write lock so they do not interleave
				// with other code using the same table lock.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					if (row["PETemplateUid"] == DBNull.Value)
					{
						// A new row without a key gets a fresh Guid as its PETemplateUid.
						row["PETemplateUid"] = Guid.NewGuid();
					}
					if (row["Inactive"] == DBNull.Value)
					{
						row["Inactive"] = false;
					}
					if (row["DisplayOrder"] == DBNull.Value)
					{
						row["DisplayOrder"] = 0;
					}
					if (row["UserDefined"] == DBNull.Value)
					{
						// Stored as a short, matching the Int16 UserDefined property that reads it
						// back.
						row["UserDefined"] = (short)1;
					}
					if (row["LastModifiedDate"] == DBNull.Value)
					{
						// The timestamp default is stored in UTC; the LastModifiedDate getter
						// converts it back to local time.
						row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			// Each child relation gets its name and two rules; CppPEDescriptionPETemplate and
			// RelPETemplateParentSystemPETemplate pass Rule.Cascade as the last rule argument, and
			// the other relations pass Rule.None for both.
			_CppPEPETemplate = new CppPERelation(this, "CppPEPETemplate", Rule.None, Rule.None);
			// The relation name keys both the entity-map lookup and the registration of the
			// relation object.
			this.AddRelation<CppPE>("CppPEPETemplate", this.EntityMap.GetRelationInfo("CppPEPETemplate"), _CppPEPETemplate);
			_CppPEDescriptionPETemplate = new CppPEDescriptionRelation(this, "CppPEDescriptionPETemplate", Rule.None, Rule.Cascade);
			this.AddRelation<CppPEDescription>("CppPEDescriptionPETemplate", this.EntityMap.GetRelationInfo("CppPEDescriptionPETemplate"), _CppPEDescriptionPETemplate);
			_ListCppPETemplate = new ListCppRelation(this, "ListCppPETemplate", Rule.None, Rule.None);
			this.AddRelation<ListCpp>("ListCppPETemplate", this.EntityMap.GetRelationInfo("ListCppPETemplate"), _ListCppPETemplate);
			_RelPETemplateParentSystemPETemplate = new RelPETemplateParentSystemRelation(this, "RelPETemplateParentSystemPETemplate", Rule.None, Rule.Cascade);
			this.AddRelation<RelPETemplateParentSystem>("RelPETemplateParentSystemPETemplate", this.EntityMap.GetRelationInfo("RelPETemplateParentSystemPETemplate"), _RelPETemplateParentSystemPETemplate);
			// Two relations target Visit and differ only by name: VisitOriginalPETemplate and
			// VisitPETemplate.
			_VisitOriginalPETemplate = new VisitRelation(this, "VisitOriginalPETemplate", Rule.None, Rule.None);
			this.AddRelation<Visit>("VisitOriginalPETemplate", this.EntityMap.GetRelationInfo("VisitOriginalPETemplate"), _VisitOriginalPETemplate);
			_VisitPETemplate = new VisitRelation(this, "VisitPETemplate", Rule.None, Rule.None);
			this.AddRelation<Visit>("VisitPETemplate", this.EntityMap.GetRelationInfo("VisitPETemplate"), _VisitPETemplate);
			_VisitPEPETemplate = new VisitPERelation(this, "VisitPEPETemplate", Rule.None, Rule.None);
			this.AddRelation<VisitPE>("VisitPEPETemplate", this.EntityMap.GetRelationInfo("VisitPEPETemplate"), _VisitPEPETemplate);
			// The three lookup relations are registered by name without a relation object; their
			// properties below resolve the related object from a foreign-key column.
			AddRelation("AgeGroup", this.EntityMap.GetRelationInfo("AgeGroup"));
			AddRelation("EMExaminationDescription", this.EntityMap.GetRelationInfo("EMExaminationDescription"));
			AddRelation("Gender", this.EntityMap.GetRelationInfo("Gender"));
		}
        
		#region Base Property
		/// <summary>
		/// Property for row[PETemplateUid]
		/// </summary>
		public virtual Guid PETemplateUid
		{
			get { return GetRowValue<Guid>("PETemplateUid", false); }
			set { SetRowValue<Guid>("PETemplateUid", value, true); }
		}
		/// <summary>
		/// Property for row[ExternalID]
		/// </summary>
		public virtual String ExternalID
		{
			get { return GetRowValue<String>("ExternalID", false); }
			set { SetRowValue<String>("ExternalID", value, false); }
		}
		/// <summary>
		/// Property for row[Inactive]
		/// </summary>
		public virtual Boolean Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue<Boolean>("Inactive", value, true); }
		}
		/// <summary>
		/// Property for row[Name]
		/// </summary>
		public virtual String Name
		{
			get { return GetRowValue<String>("Name", true); }
			set { SetRowValue<String>("Name", value, true); }
		}
		/// <summary>
		/// Property for row[OriginalPETemplateUid]
		/// </summary>
		public virtual Guid OriginalPETemplateUid
		{
			get { return GetRowValue<Guid>("OriginalPETemplateUid", false); }
			set { SetRowValue<Guid>("OriginalPETemplateUid", value, false); }
		}
		/// <summary>
		/// Property for row[EMExaminationDescriptionUid]
		/// </summary>
		public virtual Guid EMExaminationDescriptionUid
		{
			get { return GetRowValue<Guid>("EMExaminationDescriptionUid", false); }
			set { SetRowValue<Guid>("EMExaminationDescriptionUid", value, false); }
		}
		/// <summary>
		/// Property for row[DisplayOrder]
		/// </summary>
		public virtual Int32 DisplayOrder
		{
			get { return GetRowValue<Int32>("DisplayOrder", true); }
			set { SetRowValue<Int32>("DisplayOrder", value, true); }
		}
		/// <summary>
		/// Property for row[AgeGroupUid]
		/// </summary>
		public virtual Guid AgeGroupUid
		{
			get { return GetRowValue<Guid>("AgeGroupUid", false); }
			set { SetRowValue<Guid>("AgeGroupUid", value, false); }
		}
		/// <summary>
		/// Property for row[GenderUid]
		/// </summary>
		public virtual Guid GenderUid
		{
			get { return GetRowValue<Guid>("GenderUid", false); }
			set { SetRowValue<Guid>("GenderUid", value, false); }
		}
		/// <summary>
		/// Property for row[UserDefined]
		/// </summary>
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}
		/// <summary>
		/// Property for row[Notes]
		/// </summary>
		public virtual String Notes
		{
			get { return GetRowValue<String>("Notes", false); }
			set { SetRowValue<String>("Notes", value, false); }
		}
		/// <summary>
		/// Property for row[LicenseCode]
		/// </summary>
		public virtual String LicenseCode
		{
			get { return GetRowValue<String>("LicenseCode", false); }
			set { SetRowValue<String>("LicenseCode", value, false); }
		}
		/// <summary>
		/// Cached override object; null until the first get, and reset to null by the setter and by
		/// ReloadProperties.
		/// </summary>
		protected KdbOverride clinicCenterOverride;
		/// <summary>
		/// Property for row[ClinicCenterOverride]
		/// </summary>
		public virtual KdbOverride ClinicCenterOverride
		{
			get 
			{
		// Created on first read and then reused, so later gets return the same instance until the
		// cache is reset.
		if(clinicCenterOverride == null)
		{
			clinicCenterOverride = new KdbOverride(this, "ClinicCenterOverride");
		}
		return clinicCenterOverride; 
			}
			set 
			{
		//detach the old property object from parent if necessary
		System.ComponentModel.INotifyPropertyChanged oldProperty = this.clinicCenterOverride;
		if (oldProperty != null)
		{
		// The old instance is unsubscribed from CustomTypePropertyChanged before being dropped, so
		// later changes to it no longer reach this entity.
		oldProperty.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
		}
		// Clearing the cache means the next get creates a new KdbOverride rather than returning
		// the assigned object; the assigned value reaches the row only in serialized form.
		this.clinicCenterOverride = null;
		string serializedObject;
		// The check compares two fixed types, so every call takes the same branch; on the
		// XmlProperty branch a null value stores null.
		if (typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
		{
		serializedObject = value == null ? null : value.Serialize();
		}
		else
		{
		serializedObject = Neo.Core.Util.SerializationLib.ToXml(this.ClinicCenterOverride);
		}
		this.SetRowValue<KdbOverride>("ClinicCenterOverride", serializedObject, false);
			}
		}
		/// <summary>
		/// Same lazy caching and setter sequence as clinicCenterOverride, applied to the
		/// ProviderOverride column.
		/// </summary>
		protected KdbOverride providerOverride;
		/// <summary>
		/// Property for row[ProviderOverride]
		/// </summary>
		public virtual KdbOverride ProviderOverride
		{
			get 
			{
		if(providerOverride == null)
		{
			providerOverride = new KdbOverride(this, "ProviderOverride");
		}
		return providerOverride; 
			}
			set 
			{
		//detach the old property object from parent if necessary
		System.ComponentModel.INotifyPropertyChanged oldProperty = this.providerOverride;
		if (oldProperty != null)
		{
		oldProperty.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
		}
		this.providerOverride = null;
		string serializedObject;
		if (typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
		{
		serializedObject = value == null ? null : value.Serialize();
		}
		else
		{
		serializedObject = Neo.Core.Util.SerializationLib.ToXml(this.ProviderOverride);
		}
		this.SetRowValue<KdbOverride>("ProviderOverride", serializedObject, false);
			}
		}
		/// <summary>
		/// Property for row[LastModifiedByUid]
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// Property for row[LastModifiedDate]
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue passes through unconverted in both directions and marks an
				// unset time; any other stored value is treated as UTC and converted to local on
				// read. Example: a stored UTC 12:00 reads back as 14:00 in a UTC+2 zone.
				return dt == DateTime.MinValue? dt : dt.ToLocalTime();
			}
			set {
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Converted back to UTC before storing, so the round trip through the getter
				// returns the same local time.
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue? val: val.ToUniversalTime(), true); 
			}
		}
		#endregion
		#region Relation Property

		/// <summary>
		/// Retrive the AgeGroup object in relationship
		/// </summary>
		public virtual ListAgeGroup AgeGroup
		{
			get 
			{ 
				// Only the foreign-key read is inside the read lock; the related object is looked
				// up after the lock is released. A DBNull key yields null.
				object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return row["AgeGroupUid"];
				});
				return (fkValue != DBNull.Value)? (ListAgeGroup)this.GetRelatedObject("ListAgeGroup", fkValue): null; 
			}
			// The plain and Preferred properties write the same AgeGroupUid column.
			set { SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid"); }
		}

		/// <summary>
		/// Retrive the preferred AgeGroup in relationship
		/// </summary>
		public virtual ListAgeGroup AgeGroupPreferred
		{
			get 
			{ 
				// Unlike AgeGroup, the whole lookup runs inside the read lock and uses the
				// context's table lookup with LoadRules.Preferred instead of GetRelatedObject.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object fkValue = row["AgeGroupUid"];
					return (fkValue != DBNull.Value)? Context.GetObjectFromTable<ListAgeGroup>(fkValue, ObjectContext.LoadRules.Preferred): null; 
				});
			}
			set { SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid"); }
		}

		/// <summary>
		/// Retrive the EMExaminationDescription object in relationship
		/// </summary>
		public virtual ListEMExaminationDescription EMExaminationDescription
		{
			// Same pattern as AgeGroup, keyed on EMExaminationDescriptionUid.
			get 
			{ 
				object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return row["EMExaminationDescriptionUid"];
				});
				return (fkValue != DBNull.Value)? (ListEMExaminationDescription)this.GetRelatedObject("ListEMExaminationDescription", fkValue): null; 
			}
			set { SetRelatedObject(value, "EMExaminationDescriptionUid", "EMExaminationDescriptionUid"); }
		}

		/// <summary>
		/// Retrive the preferred EMExaminationDescription in relationship
		/// </summary>
		public virtual ListEMExaminationDescription EMExaminationDescriptionPreferred
		{
			get 
			{ 
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object fkValue = row["EMExaminationDescriptionUid"];
					return (fkValue != DBNull.Value)? Context.GetObjectFromTable<ListEMExaminationDescription>(fkValue, ObjectContext.LoadRules.Preferred): null; 
				});
			}
			set { SetRelatedObject(value, "EMExaminationDescriptionUid", "EMExaminationDescriptionUid"); }
		}

		/// <summary>
		/// Retrive the Gender object in relationship
		/// </summary>
		public virtual ListGender Gender
		{
			// Same pattern as AgeGroup, keyed on GenderUid.
			get 
			{ 
				object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return row["GenderUid"];
				});
				return (fkValue != DBNull.Value)? (ListGender)this.GetRelatedObject("ListGender", fkValue): null; 
			}
			set { SetRelatedObject(value, "GenderUid", "GenderUid"); }
		}

		/// <summary>
		/// Retrive the preferred Gender in relationship
		/// </summary>
		public virtual ListGender GenderPreferred
		{
			get 
			{ 
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object fkValue = row["GenderUid"];
					return (fkValue != DBNull.Value)? Context.GetObjectFromTable<ListGender>(fkValue, ObjectContext.LoadRules.Preferred): null; 
				});
			}
			set { SetRelatedObject(value, "GenderUid", "GenderUid"); }
		}
		#endregion
		#region Relations
		/// <summary>
		/// Each relation property returns the instance built in the constructor, the same one on
		/// every call.
		/// </summary>
		public CppPERelation CppPEPETemplate
		{
			get { return _CppPEPETemplate; }
		}

		public CppPEDescriptionRelation CppPEDescriptionPETemplate
		{
			get { return _CppPEDescriptionPETemplate; }
		}

		public ListCppRelation ListCppPETemplate
		{
			get { return _ListCppPETemplate; }
		}

		public RelPETemplateParentSystemRelation RelPETemplateParentSystemPETemplate
		{
			get { return _RelPETemplateParentSystemPETemplate; }
		}

		public VisitRelation VisitOriginalPETemplate
		{
			get { return _VisitOriginalPETemplate; }
		}

		public VisitRelation VisitPETemplate
		{
			get { return _VisitPETemplate; }
		}

		public VisitPERelation VisitPEPETemplate
		{
			get { return _VisitPEPETemplate; }
		}
		#endregion

		/// <summary>
		/// Reports whether the column for a property name holds DBNull, read under the table's read
		/// lock. The two override properties and any unknown name report false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch (propName) 
				{
					case "PETemplateUid": return row["PETemplateUid"] == DBNull.Value;
					case "ExternalID": return row["ExternalID"] == DBNull.Value;
					case "Inactive": return row["Inactive"] == DBNull.Value;
					case "Name": return row["Name"] == DBNull.Value;
					case "OriginalPETemplateUid": return row["OriginalPETemplateUid"] == DBNull.Value;
					case "EMExaminationDescriptionUid": return row["EMExaminationDescriptionUid"] == DBNull.Value;
					case "DisplayOrder": return row["DisplayOrder"] == DBNull.Value;
					case "AgeGroupUid": return row["AgeGroupUid"] == DBNull.Value;
					case "GenderUid": return row["GenderUid"] == DBNull.Value;
					case "UserDefined": return row["UserDefined"] == DBNull.Value;
					case "Notes": return row["Notes"] == DBNull.Value;
					case "LicenseCode": return row["LicenseCode"] == DBNull.Value;
					case "ClinicCenterOverride": return false;
					case "ProviderOverride": return false;
					case "LastModifiedByUid": return row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return row["LastModifiedDate"] == DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// True when PETemplateUid, Inactive, Name, DisplayOrder and UserDefined are all non-null.
		/// A freshly created row gets defaults for all of these except Name, so it stays incomplete
		/// until Name is set.
		/// </summary>
		public override bool IsComplete
		{
			get { return row["PETemplateUid"] != DBNull.Value && row["Inactive"] != DBNull.Value && row["Name"] != DBNull.Value && row["DisplayOrder"] != DBNull.Value && row["UserDefined"] != DBNull.Value ; }
		}

		/// <summary>
		/// Name-based read for generic callers. Nullable columns return null when the row holds
		/// DBNull. Guid properties are returned straight from their getters with no DBNull check
		/// here. Override properties return the cached object, creating it if needed, and unknown
		/// names fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName) 
			{
				case "PETemplateUid": return PETemplateUid;
				case "ExternalID": return row["ExternalID"] == DBNull.Value? null: ExternalID;
				case "Inactive": return row["Inactive"] == DBNull.Value? null: (object)Inactive;
				case "Name": return row["Name"] == DBNull.Value? null: Name;
				case "OriginalPETemplateUid": return OriginalPETemplateUid;
				case "EMExaminationDescriptionUid": return EMExaminationDescriptionUid;
				case "DisplayOrder": return row["DisplayOrder"] == DBNull.Value? null: (object)DisplayOrder;
				case "AgeGroupUid": return AgeGroupUid;
				case "GenderUid": return GenderUid;
				case "UserDefined": return row["UserDefined"] == DBNull.Value? null: (object)UserDefined;
				case "Notes": return row["Notes"] == DBNull.Value? null: Notes;
				case "LicenseCode": return row["LicenseCode"] == DBNull.Value? null: LicenseCode;
				case "ClinicCenterOverride": return ClinicCenterOverride;
				case "ProviderOverride": return ProviderOverride;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return row["LastModifiedDate"] == DBNull.Value? null: (object)LastModifiedDate;
				case "AgeGroup": return AgeGroup;
				case "EMExaminationDescription": return EMExaminationDescription;
				case "Gender": return Gender;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Name-based write. For Guid properties, null becomes Guid.Empty and goes through the
		/// property setter. For the other columns, null writes DBNull directly under the write
		/// lock, bypassing the setter. Other values go through Convert.ChangeType, so the string
		/// "5" for DisplayOrder becomes 5, and an unconvertible value throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName) 
			{
				case "PETemplateUid": PETemplateUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "ExternalID":
		if (value == null) 
		{
		this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["ExternalID"] = DBNull.Value; });
		}
		else
		{
		ExternalID = (String)Convert.ChangeType(value, typeof(System.String)); 
		}
		 break;
				case "Inactive":
		if (value == null) 
		{
		this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["Inactive"] = DBNull.Value; });
		}
		else
		{
		Inactive = (Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
		}
		 break;
				case "Name":
		if (value == null) 
		{
		this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["Name"] = DBNull.Value; });
		}
		else
		{
		Name = (String)Convert.ChangeType(value, typeof(System.String)); 
		}
		 break;
				case "OriginalPETemplateUid": OriginalPETemplateUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "EMExaminationDescriptionUid": EMExaminationDescriptionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "DisplayOrder":
		if (value == null) 
		{
		this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["DisplayOrder"] = DBNull.Value; });
		}
		else
		{
		DisplayOrder = (Int32)Convert.ChangeType(value, typeof(System.Int32)); 
		}
		 break;
				case "AgeGroupUid": AgeGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "GenderUid": GenderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "UserDefined":
		if (value == null) 
		{
		this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["UserDefined"] = DBNull.Value; });
		}
		else
		{
		UserDefined = (Int16)Convert.ChangeType(value, typeof(System.Int16)); 
		}
		 break;
				case "Notes":
		if (value == null) 
		{
		this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["Notes"] = DBNull.Value; });
		}
		else
		{
		Notes = (String)Convert.ChangeType(value, typeof(System.String)); 
		}
		 break;
				case "LicenseCode":
		if (value == null) 
		{
		this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["LicenseCode"] = DBNull.Value; });
		}
		else
		{
		LicenseCode = (String)Convert.ChangeType(value, typeof(System.String)); 
		}
		 break;
				// Override values are cast directly, so a value of another type throws
				// InvalidCastException, while null passes on to the setter.
				case "ClinicCenterOverride": ClinicCenterOverride = (KdbOverride)value; break;
				case "ProviderOverride": ProviderOverride = (KdbOverride)value; break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedDate":
		if (value == null) 
		{
		this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return row["LastModifiedDate"] = DBNull.Value; });
		}
		else
		{
		// The converted value goes through the LastModifiedDate setter, which stores it in UTC.
		LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
		}
		 break;
				default: base.SetProperty(propName, value); break;
			}
		}
		/// <summary>
		/// Drops both cached override objects after unsubscribing them, so the next get builds new
		/// ones; nothing is written to the row.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if(clinicCenterOverride != null)
			{
			//detach the old property object from parent if necessary
			System.ComponentModel.INotifyPropertyChanged oldProperty = this.clinicCenterOverride;
			if (oldProperty != null)
			{
			oldProperty.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
			}
			this.clinicCenterOverride = null;
		}
			if(providerOverride != null)
			{
			//detach the old property object from parent if necessary
			System.ComponentModel.INotifyPropertyChanged oldProperty = this.providerOverride;
			if (oldProperty != null)
			{
			oldProperty.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
			}
			this.providerOverride = null;
		}
		}

		/// <summary>
		/// Cached override objects are serialized into their columns first, so base validation sees
		/// edits made to them; overrides never read since the last reset leave their columns as
		/// stored.
		/// </summary>
		public override void Validate()
		{
			if (clinicCenterOverride != null) this.row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
			if (providerOverride != null) this.row["ProviderOverride"] = providerOverride.Serialize();
			base.Validate();
		}

    }
}
