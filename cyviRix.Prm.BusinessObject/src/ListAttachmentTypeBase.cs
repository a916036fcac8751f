/*
 * Wraps one DataRow of the attachment-type table as an entity in the Neo object context, with
 * typed, nullable and relation-based access to its columns. For a newly created row, the
 * constructor fills in default values, then registers thirteen one-to-many relation objects and
 * three many-to-one relations with the entity map. Typed properties read and write the row through
 * GetRowValue and SetRowValue. The ...Null variants and IsDBNullValue take the context's per-table
 * read or write lock before touching the row directly. Many-to-one getters follow a foreign-key
 * Guid column to a related object, and LastModifiedDate is kept in UTC in the row but returned in
 * local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;

	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Represents the entity object <see cref="ListAttachmentType"/>.
	/// </summary>
	/// <sa cref="ListAttachmentType"/>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAttachmentTypeBase : EntityObject<ListAttachmentType>
	{
		/// <summary>
		/// Short-backed values stored in the DisplayTypeID column. The constructor's default of 0
		/// corresponds to Attachment, and SetProperty converts incoming values through Int16 before
		/// casting to this enum.
		/// </summary>
		public enum DisplayTypeIDs : short
		{
			Attachment = 0,
			Result = 1,
			// The code gives no stored values for these; they take the next free ones.
			AttachmentIfGroups = 2,
			AttachmentAlways = 3,
			Image = 4,
			eRESULTS = 5
		}

		/// <summary>
		/// One relation object per one-to-many relation. Each is created once in the constructor,
		/// never reassigned, and exposed by the matching read-only property near the end of the
		/// class.
		/// </summary>
		private readonly AttachmentRelation _AttachmentAttachmentType;
		private readonly AttachmentGroupRelation _AttachmentGroupAttachmentType;
		private readonly ListAddInRelation _ListAddInAttachmentType;
		private readonly ListCDASectionRelation _ListCDASectionAttachmentType;
		private readonly ListConsentFormRelation _ListConsentFormAttachmentType;
		private readonly ListFormattingTemplateRelation _ListFormattingTemplateAttachmentType;
		private readonly ListLaboratoryOrderRelation _ListLaboratoryOrderAttachmentType;
		private readonly ListObservationRelation _ListObservationAttachmentType;
		private readonly ListUserSettingRelation _ListUserSettingRxConsentAttachmentType;
		private readonly ObservationOrderRelation _ObservationOrderAttachmentType;
		private readonly RelObservationViewOptionAttachmentTypeRelation _RelObservationViewOptionAttachmentTypeAttachmentType;
		private readonly VisitVoiceAttachmentRelation _VisitVoiceAttachmentAttachmentType;
		private readonly ViewMessageFilterRelation _ViewMessageFilterAttachmentType;

		/// <summary>
		/// Builds the entity over an existing row. It seeds defaults only when IsCreated is true,
		/// then wires every relation, so relation objects exist for both loaded and new rows.
		/// </summary>
		public ListAttachmentTypeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Each default below is written only if the column is still DBNull, so any value
			// placed in the row before construction survives.
			if (IsCreated)
			{
				// The write lock is keyed by table name, so other entities of the same table are
				// kept out while the defaults are written.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => 
					{
						if (base.Row["AttachmentTypeUid"] == System.DBNull.Value)
						{
							// Each created row gets its own fresh Guid as its key, unless one was
							// already supplied.
							base.Row["AttachmentTypeUid"] = Guid.NewGuid();
						}
						if (base.Row["Inactive"] == System.DBNull.Value)
						{
							base.Row["Inactive"] = (bool)false;
						}
						if (base.Row["NeedReview"] == System.DBNull.Value)
						{
							base.Row["NeedReview"] = (bool)false;
						}
						if (base.Row["DisplayOnOPS"] == System.DBNull.Value)
						{
							base.Row["DisplayOnOPS"] = (bool)false;
						}
						if (base.Row["DisplayTypeID"] == System.DBNull.Value)
						{
							// Zero maps to DisplayTypeIDs.Attachment.
							base.Row["DisplayTypeID"] = (int)0;
						}
						if (base.Row["Color"] == System.DBNull.Value)
						{
							base.Row["Color"] = (int)0;
						}
						if (base.Row["ShowInFNC"] == System.DBNull.Value)
						{
							base.Row["ShowInFNC"] = (bool)false;
						}
						if (base.Row["ShowInPatientPortal"] == System.DBNull.Value)
						{
							base.Row["ShowInPatientPortal"] = (bool)false;
						}
						if (base.Row["SummaryOfCare"] == System.DBNull.Value)
						{
							base.Row["SummaryOfCare"] = (bool)false;
						}
						if (base.Row["LastModifiedDate"] == System.DBNull.Value)
						{
							// Stored raw in UTC, which matches what the LastModifiedDate setter
							// writes; the getter converts it back to local time.
							base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
						}
						if (base.Row["UserDefined"] == System.DBNull.Value)
						{
							// New rows are marked with UserDefined = 1.
							base.Row["UserDefined"] = (short)1;
						}
						// Name, Notes, ExternalID, SnomedConceptID and the three foreign-key Uid
						// columns are not seeded. Because IsComplete requires Name, a newly
						// created row stays incomplete until Name is set.
						return;
					}
				);
			}
		
			// Each relation object is built with this entity, its relation name and two Rule
			// arguments. It is then registered under the same name with the info the EntityMap
			// returns for that name, so the string must match the entity map's relation name.
			_AttachmentAttachmentType = new AttachmentRelation(this, "AttachmentAttachmentType", Rule.None, Rule.None);
			AddRelation("AttachmentAttachmentType", base.EntityMap.GetRelationInfo("AttachmentAttachmentType"), _AttachmentAttachmentType);
			_AttachmentGroupAttachmentType = new AttachmentGroupRelation(this, "AttachmentGroupAttachmentType", Rule.None, Rule.None);
			AddRelation("AttachmentGroupAttachmentType", base.EntityMap.GetRelationInfo("AttachmentGroupAttachmentType"), _AttachmentGroupAttachmentType);
			_ListAddInAttachmentType = new ListAddInRelation(this, "ListAddInAttachmentType", Rule.None, Rule.None);
			AddRelation("ListAddInAttachmentType", base.EntityMap.GetRelationInfo("ListAddInAttachmentType"), _ListAddInAttachmentType);
			_ListCDASectionAttachmentType = new ListCDASectionRelation(this, "ListCDASectionAttachmentType", Rule.None, Rule.None);
			AddRelation("ListCDASectionAttachmentType", base.EntityMap.GetRelationInfo("ListCDASectionAttachmentType"), _ListCDASectionAttachmentType);
			_ListConsentFormAttachmentType = new ListConsentFormRelation(this, "ListConsentFormAttachmentType", Rule.None, Rule.None);
			AddRelation("ListConsentFormAttachmentType", base.EntityMap.GetRelationInfo("ListConsentFormAttachmentType"), _ListConsentFormAttachmentType);
			_ListFormattingTemplateAttachmentType = new ListFormattingTemplateRelation(this, "ListFormattingTemplateAttachmentType", Rule.None, Rule.None);
			AddRelation("ListFormattingTemplateAttachmentType", base.EntityMap.GetRelationInfo("ListFormattingTemplateAttachmentType"), _ListFormattingTemplateAttachmentType);
			_ListLaboratoryOrderAttachmentType = new ListLaboratoryOrderRelation(this, "ListLaboratoryOrderAttachmentType", Rule.None, Rule.None);
			AddRelation("ListLaboratoryOrderAttachmentType", base.EntityMap.GetRelationInfo("ListLaboratoryOrderAttachmentType"), _ListLaboratoryOrderAttachmentType);
			_ListObservationAttachmentType = new ListObservationRelation(this, "ListObservationAttachmentType", Rule.None, Rule.None);
			AddRelation("ListObservationAttachmentType", base.EntityMap.GetRelationInfo("ListObservationAttachmentType"), _ListObservationAttachmentType);
			_ListUserSettingRxConsentAttachmentType = new ListUserSettingRelation(this, "ListUserSettingRxConsentAttachmentType", Rule.None, Rule.None);
			AddRelation("ListUserSettingRxConsentAttachmentType", base.EntityMap.GetRelationInfo("ListUserSettingRxConsentAttachmentType"), _ListUserSettingRxConsentAttachmentType);
			_ObservationOrderAttachmentType = new ObservationOrderRelation(this, "ObservationOrderAttachmentType", Rule.None, Rule.None);
			AddRelation("ObservationOrderAttachmentType", base.EntityMap.GetRelationInfo("ObservationOrderAttachmentType"), _ObservationOrderAttachmentType);
			// Differs from the other twelve relations by passing Rule.Cascade as its last rule
			// argument.
			_RelObservationViewOptionAttachmentTypeAttachmentType = new RelObservationViewOptionAttachmentTypeRelation(this, "RelObservationViewOptionAttachmentTypeAttachmentType", Rule.None, Rule.Cascade);
			AddRelation("RelObservationViewOptionAttachmentTypeAttachmentType", base.EntityMap.GetRelationInfo("RelObservationViewOptionAttachmentTypeAttachmentType"), _RelObservationViewOptionAttachmentTypeAttachmentType);
			_VisitVoiceAttachmentAttachmentType = new VisitVoiceAttachmentRelation(this, "VisitVoiceAttachmentAttachmentType", Rule.None, Rule.None);
			AddRelation("VisitVoiceAttachmentAttachmentType", base.EntityMap.GetRelationInfo("VisitVoiceAttachmentAttachmentType"), _VisitVoiceAttachmentAttachmentType);
			_ViewMessageFilterAttachmentType = new ViewMessageFilterRelation(this, "ViewMessageFilterAttachmentType", Rule.None, Rule.None);
			AddRelation("ViewMessageFilterAttachmentType", base.EntityMap.GetRelationInfo("ViewMessageFilterAttachmentType"), _ViewMessageFilterAttachmentType);
			// The many-to-one relations are registered with no relation object; LOINC,
			// MessageSubType and Description resolve their targets on demand from the foreign-key
			// columns.
			AddRelation("LOINC", base.EntityMap.GetRelationInfo("LOINC"));
			AddRelation("MessageSubType", base.EntityMap.GetRelationInfo("MessageSubType"));
			AddRelation("Description", base.EntityMap.GetRelationInfo("Description"));
		}

		#region Class Property Declarations
		
		/// <summary>
		/// Seeded with a new Guid by the constructor. SetProperty turns a null into Guid.Empty
		/// rather than DBNull.
		/// </summary>
		public virtual System.Guid AttachmentTypeUid
		{
			get { return GetRowValue<System.Guid>("AttachmentTypeUid", false);}
			set { SetRowValue<System.Guid>("AttachmentTypeUid", value, true);}

		}
		
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false);}
			set { SetRowValue<System.String>("ExternalID", value, false);}

		}
		
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true);}
			set { SetRowValue<System.Boolean>("Inactive", value, true);}

		}
		
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true);}
			set { SetRowValue<System.String>("Name", value, true);}

		}
		
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false);}
			set { SetRowValue<System.String>("Notes", value, false);}

		}
		
		public virtual System.Boolean NeedReview
		{
			get { return GetRowValue<System.Boolean>("NeedReview", true);}
			set { SetRowValue<System.Boolean>("NeedReview", value, true);}

		}
		
		public virtual System.Boolean DisplayOnOPS
		{
			get { return GetRowValue<System.Boolean>("DisplayOnOPS", true);}
			set { SetRowValue<System.Boolean>("DisplayOnOPS", value, true);}

		}
		
		/// <summary>
		/// Reads the enum straight from the row; use DisplayTypeIDNull when the column may be
		/// DBNull.
		/// </summary>
		public virtual ListAttachmentTypeBase.DisplayTypeIDs DisplayTypeID
		{
			get { return GetRowValue<ListAttachmentTypeBase.DisplayTypeIDs>("DisplayTypeID", false);}
			set { SetRowValue<ListAttachmentTypeBase.DisplayTypeIDs>("DisplayTypeID", value, false);}

		}
		
		/// <summary>
		/// Maps DBNull to null on read. On write, null stores DBNull directly, while any other
		/// value goes through the typed DisplayTypeID setter, all inside one write lock.
		/// </summary>
		public virtual ListAttachmentTypeBase.DisplayTypeIDs? DisplayTypeIDNull
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => 
					{
						return base.Row["DisplayTypeID"] == System.DBNull.Value ? (ListAttachmentTypeBase.DisplayTypeIDs?) null : this.DisplayTypeID;
					}
				);
			}
			set 
			{ 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() => 
					{
						if (value == null) 
							base.Row["DisplayTypeID"] = System.DBNull.Value; 
						else 
							this.DisplayTypeID = value.Value;
						return;
			
					}
				);
			}
		}
		
		public virtual System.Int32 Color
		{
			get { return GetRowValue<System.Int32>("Color", true);}
			set { SetRowValue<System.Int32>("Color", value, true);}

		}
		
		/// <summary>
		/// Defaulted to false on creation; ShowInFNCNull is the way to read or set it as DBNull.
		/// </summary>
		public virtual System.Boolean ShowInFNC
		{
			get { return GetRowValue<System.Boolean>("ShowInFNC", false);}
			set { SetRowValue<System.Boolean>("ShowInFNC", value, false);}

		}
		
		/// <summary>
		/// Same pattern as DisplayTypeIDNull: DBNull reads as null, and null writes DBNull,
		/// bypassing SetRowValue.
		/// </summary>
		public virtual System.Boolean? ShowInFNCNull
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => 
					{
						return base.Row["ShowInFNC"] == System.DBNull.Value ? (System.Boolean?) null : this.ShowInFNC;
					}
				);
			}
			set 
			{ 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() => 
					{
						if (value == null) 
							base.Row["ShowInFNC"] = System.DBNull.Value; 
						else 
							this.ShowInFNC = value.Value;
						return;
			
					}
				);
			}
		}
		
		public virtual System.Boolean ShowInPatientPortal
		{
			get { return GetRowValue<System.Boolean>("ShowInPatientPortal", true);}
			set { SetRowValue<System.Boolean>("ShowInPatientPortal", value, true);}

		}
		
		public virtual System.Boolean SummaryOfCare
		{
			get { return GetRowValue<System.Boolean>("SummaryOfCare", false);}
			set { SetRowValue<System.Boolean>("SummaryOfCare", value, false);}

		}
		
		/// <summary>
		/// Same null-mapping pattern, for the SummaryOfCare column.
		/// </summary>
		public virtual System.Boolean? SummaryOfCareNull
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => 
					{
						return base.Row["SummaryOfCare"] == System.DBNull.Value ? (System.Boolean?) null : this.SummaryOfCare;
					}
				);
			}
			set 
			{ 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() => 
					{
						if (value == null) 
							base.Row["SummaryOfCare"] = System.DBNull.Value; 
						else 
							this.SummaryOfCare = value.Value;
						return;
			
					}
				);
			}
		}
		
		public virtual System.String SnomedConceptID
		{
			get { return GetRowValue<System.String>("SnomedConceptID", false);}
			set { SetRowValue<System.String>("SnomedConceptID", value, false);}

		}
		
		/// <summary>
		/// Foreign key followed by Description and DescriptionPreferred; SnomedConceptID is a
		/// separate column that neither getter consults.
		/// </summary>
		public virtual System.Guid DescriptionUid
		{
			get { return GetRowValue<System.Guid>("DescriptionUid", false);}
			set { SetRowValue<System.Guid>("DescriptionUid", value, false);}

		}
		
		/// <summary>
		/// The row holds UTC and callers see local time, with DateTime.MinValue passed through
		/// unchanged in both directions.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
				DateTime localDate = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue is returned as is, so an unset date is not shifted by the local offset.
				return (localDate == DateTime.MinValue ? localDate : localDate.ToLocalTime());
			}
			set 
			{ 
				DateTime localDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime treats Local or Unspecified kinds as local time. For example,
				// with a +02:00 offset, setting 10:00 stores 08:00, and reading returns 10:00
				// again.
				SetRowValue<System.DateTime>("LastModifiedDate", (localDate == DateTime.MinValue ? localDate : localDate.ToUniversalTime()), true);
			}

		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false);}
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);}

		}
		
		public virtual System.Guid MessageSubTypeUid
		{
			get { return GetRowValue<System.Guid>("MessageSubTypeUid", false);}
			set { SetRowValue<System.Guid>("MessageSubTypeUid", value, false);}

		}
		
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true);}
			set { SetRowValue<System.Int16>("UserDefined", value, true);}

		}
		
		/// <summary>
		/// Foreign key followed by LOINC and LOINCPreferred; DBNull here makes both return null.
		/// </summary>
		public virtual System.Guid LOINCUid
		{
			get { return GetRowValue<System.Guid>("LOINCUid", false);}
			set { SetRowValue<System.Guid>("LOINCUid", value, false);}

		}
		
		/// <summary>
		/// Represents a M:1 relationship to ListLOINC.
		/// </summary>
		/// <sa cref="ListAttachmentType"/>
		/// <sa cref="ListLOINC"/>
		public virtual ListLOINC LOINC 
		 
		{
		
			// Copies the key under the read lock and releases it before resolving through
			// GetRelatedObject, so the lookup itself runs outside the lock.
			get {
				var related = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => 
					{
						return base.Row["LOINCUid"];
					}
				);
				if (related != System.DBNull.Value)
					return (ListLOINC)GetRelatedObject("ListLOINC", related);
			
				return null;
			}
			// Delegates to SetRelatedObject with the local and remote key column names, which are
			// both LOINCUid.
			set { SetRelatedObject(value, "LOINCUid", "LOINCUid"); }
		}
		
		/// <summary>
		/// Represents a M:1 relationship to ListLOINC.
		/// </summary>
		/// <sa cref="ListAttachmentType"/>
		/// <sa cref="ListLOINC"/>
		public virtual ListLOINC LOINCPreferred 
		 
		{
		
			// Unlike LOINC, resolves inside the read lock through Context.GetObjectFromTable with
			// LoadRules.Preferred; a DBNull key still yields null.
			get {
			
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => 
					{
						var related = base.Row["LOINCUid"];
						if (related != System.DBNull.Value)
							return Context.GetObjectFromTable<ListLOINC>(related, ObjectContext.LoadRules.Preferred);
					
						return null;
				
					}
				);
			}
			set { SetRelatedObject(value, "LOINCUid", "LOINCUid"); }
		}
				
		/// <summary>
		/// The only member here that can put LOINCUid back to DBNull, since SetProperty("LOINCUid",
		/// null) writes Guid.Empty instead.
		/// </summary>
		public virtual System.Guid? LOINCUidNull
		{
			get 
			{
				return (Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Guid?>(Context.EntityObjectLock, emap.TableName, 
					() => 
					{
						return base.Row["LOINCUid"] == System.DBNull.Value ? (System.Guid?) null : this.LOINCUid;
					}
				));
			}
			set 
			{ 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => 
					{
						// The null test and the write share one write lock, so no other writer on
						// this table runs between them.
						if (value == null) 
							base.Row["LOINCUid"] = System.DBNull.Value; 
						else 
							this.LOINCUid = value.Value;
						return;
			
					}
				);
			}
		}
		/// <summary>
		/// Represents a M:1 relationship to ListMessageSubType.
		/// </summary>
		/// <sa cref="ListAttachmentType"/>
		/// <sa cref="ListMessageSubType"/>
		public virtual ListMessageSubType MessageSubType 
		 
		{
		
			// Same pattern as LOINC: the key is read under the lock, then resolved outside it to a
			// ListMessageSubType, or null for DBNull.
			get {
				var related = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => 
					{
						return base.Row["MessageSubTypeUid"];
					}
				);
				if (related != System.DBNull.Value)
					return (ListMessageSubType)GetRelatedObject("ListMessageSubType", related);
			
				return null;
			}
			set { SetRelatedObject(value, "MessageSubTypeUid", "MessageSubTypeUid"); }
		}
		
		/// <summary>
		/// Represents a M:1 relationship to ListMessageSubType.
		/// </summary>
		/// <sa cref="ListAttachmentType"/>
		/// <sa cref="ListMessageSubType"/>
		public virtual ListMessageSubType MessageSubTypePreferred 
		 
		{
		
			// Resolves inside the read lock with LoadRules.Preferred, like LOINCPreferred.
			get {
			
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => 
					{
						var related = base.Row["MessageSubTypeUid"];
						if (related != System.DBNull.Value)
							return Context.GetObjectFromTable<ListMessageSubType>(related, ObjectContext.LoadRules.Preferred);
					
						return null;
				
					}
				);
			}
			set { SetRelatedObject(value, "MessageSubTypeUid", "MessageSubTypeUid"); }
		}
				
		/// <summary>
		/// Nullable view of MessageSubTypeUid; assigning null clears the column to DBNull.
		/// </summary>
		public virtual System.Guid? MessageSubTypeUidNull
		{
			get 
			{
				return (Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Guid?>(Context.EntityObjectLock, emap.TableName, 
					() => 
					{
						return base.Row["MessageSubTypeUid"] == System.DBNull.Value ? (System.Guid?) null : this.MessageSubTypeUid;
					}
				));
			}
			set 
			{ 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => 
					{
						if (value == null) 
							base.Row["MessageSubTypeUid"] = System.DBNull.Value; 
						else 
							this.MessageSubTypeUid = value.Value;
						return;
			
					}
				);
			}
		}
		/// <summary>
		/// Represents a M:1 relationship to MasterSnomedDescription.
		/// </summary>
		/// <sa cref="ListAttachmentType"/>
		/// <sa cref="MasterSnomedDescription"/>
		public virtual MasterSnomedDescription Description 
		 
		{
		
			// Follows DescriptionUid to a MasterSnomedDescription, reading the key under the lock
			// and resolving it after release.
			get {
				var related = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => 
					{
						return base.Row["DescriptionUid"];
					}
				);
				if (related != System.DBNull.Value)
					return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", related);
			
				return null;
			}
			set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
		}
		
		/// <summary>
		/// Represents a M:1 relationship to MasterSnomedDescription.
		/// </summary>
		/// <sa cref="ListAttachmentType"/>
		/// <sa cref="MasterSnomedDescription"/>
		public virtual MasterSnomedDescription DescriptionPreferred 
		 
		{
		
			// Preferred-load variant of Description, resolved while the read lock is held.
			get {
			
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => 
					{
						var related = base.Row["DescriptionUid"];
						if (related != System.DBNull.Value)
							return Context.GetObjectFromTable<MasterSnomedDescription>(related, ObjectContext.LoadRules.Preferred);
					
						return null;
				
					}
				);
			}
			set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
		}
				
		/// <summary>
		/// Nullable view of DescriptionUid; assigning null stores DBNull rather than Guid.Empty.
		/// </summary>
		public virtual System.Guid? DescriptionUidNull
		{
			get 
			{
				return (Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Guid?>(Context.EntityObjectLock, emap.TableName, 
					() => 
					{
						return base.Row["DescriptionUid"] == System.DBNull.Value ? (System.Guid?) null : this.DescriptionUid;
					}
				));
			}
			set 
			{ 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => 
					{
						if (value == null) 
							base.Row["DescriptionUid"] = System.DBNull.Value; 
						else 
							this.DescriptionUid = value.Value;
						return;
			
					}
				);
			}
		}
		
		/// <summary>
		/// These accessors return the relation objects built in the constructor, so the same
		/// instance is handed out for the entity's whole lifetime.
		/// </summary>
		public AttachmentRelation AttachmentAttachmentType 		 
		{
			get { return _AttachmentAttachmentType; }
		}
		
		public AttachmentGroupRelation AttachmentGroupAttachmentType 		 
		{
			get { return _AttachmentGroupAttachmentType; }
		}
		
		public ListAddInRelation ListAddInAttachmentType 		 
		{
			get { return _ListAddInAttachmentType; }
		}
		
		public ListCDASectionRelation ListCDASectionAttachmentType 		 
		{
			get { return _ListCDASectionAttachmentType; }
		}
		
		public ListConsentFormRelation ListConsentFormAttachmentType 		 
		{
			get { return _ListConsentFormAttachmentType; }
		}
		
		public ListFormattingTemplateRelation ListFormattingTemplateAttachmentType 		 
		{
			get { return _ListFormattingTemplateAttachmentType; }
		}
		
		public ListLaboratoryOrderRelation ListLaboratoryOrderAttachmentType 		 
		{
			get { return _ListLaboratoryOrderAttachmentType; }
		}
		
		public ListObservationRelation ListObservationAttachmentType 		 
		{
			get { return _ListObservationAttachmentType; }
		}
		
		public ListUserSettingRelation ListUserSettingRxConsentAttachmentType 		 
		{
			get { return _ListUserSettingRxConsentAttachmentType; }
		}
		
		public ObservationOrderRelation ObservationOrderAttachmentType 		 
		{
			get { return _ObservationOrderAttachmentType; }
		}
		
		/// <summary>
		/// The relation registered with Rule.Cascade; the others all pass Rule.None twice.
		/// </summary>
		public RelObservationViewOptionAttachmentTypeRelation RelObservationViewOptionAttachmentTypeAttachmentType 		 
		{
			get { return _RelObservationViewOptionAttachmentTypeAttachmentType; }
		}
		
		public VisitVoiceAttachmentRelation VisitVoiceAttachmentAttachmentType 		 
		{
			get { return _VisitVoiceAttachmentAttachmentType; }
		}
		
		public ViewMessageFilterRelation ViewMessageFilterAttachmentType 		 
		{
			get { return _ViewMessageFilterAttachmentType; }
		}
		#endregion
		
		#region Class Methods

		/// <summary>
		/// Returns <c>true</c> if the value in the underlying Row is a System.DBNull value.
		/// </summary>
		/// <param name="propName">The name of a defined property to be checked.</param>
		public override bool IsDBNullValue(string propName)
		{
			// Runs the whole switch under the read lock. For example, on a freshly created row
			// IsDBNullValue("Name") is true, while IsDBNullValue("Inactive") is false because the
			// constructor seeded it.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				() => 
				{
					// Matching is exact and case-sensitive on column names; relation names such as
					// "LOINC" are not columns and fall to the default.
					switch (propName)
					{
						case "AttachmentTypeUid" : return this.Row["AttachmentTypeUid"] == DBNull.Value; 
						case "ExternalID" : return this.Row["ExternalID"] == DBNull.Value; 
						case "Inactive" : return this.Row["Inactive"] == DBNull.Value; 
						case "Name" : return this.Row["Name"] == DBNull.Value; 
						case "Notes" : return this.Row["Notes"] == DBNull.Value; 
						case "NeedReview" : return this.Row["NeedReview"] == DBNull.Value; 
						case "DisplayOnOPS" : return this.Row["DisplayOnOPS"] == DBNull.Value; 
						case "DisplayTypeID" : return this.Row["DisplayTypeID"] == DBNull.Value; 
						case "Color" : return this.Row["Color"] == DBNull.Value; 
						case "ShowInFNC" : return this.Row["ShowInFNC"] == DBNull.Value; 
						case "ShowInPatientPortal" : return this.Row["ShowInPatientPortal"] == DBNull.Value; 
						case "SummaryOfCare" : return this.Row["SummaryOfCare"] == DBNull.Value; 
						case "SnomedConceptID" : return this.Row["SnomedConceptID"] == DBNull.Value; 
						case "DescriptionUid" : return this.Row["DescriptionUid"] == DBNull.Value; 
						case "LastModifiedDate" : return this.Row["LastModifiedDate"] == DBNull.Value; 
						case "LastModifiedByUid" : return this.Row["LastModifiedByUid"] == DBNull.Value; 
						case "MessageSubTypeUid" : return this.Row["MessageSubTypeUid"] == DBNull.Value; 
						case "UserDefined" : return this.Row["UserDefined"] == DBNull.Value; 
						case "LOINCUid" : return this.Row["LOINCUid"] == DBNull.Value; 
				
						// Unknown names answer false rather than being passed to the base class.
						default : return false;
					}
				}
			);
		}
		
		/// <summary>
		/// Returns <c>true</c> if all required fields have values otherwise <c>false</c>.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
		
				// Reads the row without taking the lock. Eight columns are required, and the
				// constructor seeds seven of them, so for a new row this turns true once Name is
				// set.
				return ( this.Row["AttachmentTypeUid"] != DBNull.Value && this.Row["Inactive"] != DBNull.Value && this.Row["Name"] != DBNull.Value && this.Row["NeedReview"] != DBNull.Value && this.Row["DisplayOnOPS"] != DBNull.Value && this.Row["Color"] != DBNull.Value && this.Row["ShowInPatientPortal"] != DBNull.Value && this.Row["UserDefined"] != DBNull.Value );
			}
		}

		/// <summary>
		/// Gets the value of a defined property.
		/// </summary>
		/// <param name="propName">The name of the property to get.</param>
		/// <returns>The value of <paramref name="propName"/>.</returns>
		public override object GetProperty(string propName)
		{
			// For most columns, DBNull is reported as null and otherwise the typed property is
			// returned. For example, an unset Notes gives null, and Inactive gives a boxed bool.
			switch (propName)
			{
				// Guid columns skip the DBNull check and return the typed getter's result
				// directly, so what comes back for DBNull depends on GetRowValue.
				case "AttachmentTypeUid" : return AttachmentTypeUid;
				case "ExternalID" : return (this.Row["ExternalID"] == DBNull.Value) ? null : (System.String) ExternalID;
				case "Inactive" : return (this.Row["Inactive"] == DBNull.Value) ? (object) null : (System.Boolean) Inactive;
				case "Name" : return (this.Row["Name"] == DBNull.Value) ? null : (System.String) Name;
				case "Notes" : return (this.Row["Notes"] == DBNull.Value) ? null : (System.String) Notes;
				case "NeedReview" : return (this.Row["NeedReview"] == DBNull.Value) ? (object) null : (System.Boolean) NeedReview;
				case "DisplayOnOPS" : return (this.Row["DisplayOnOPS"] == DBNull.Value) ? (object) null : (System.Boolean) DisplayOnOPS;
				case "DisplayTypeID" : return (this.Row["DisplayTypeID"] == DBNull.Value) ? (object) null : (ListAttachmentTypeBase.DisplayTypeIDs) DisplayTypeID;
				case "Color" : return (this.Row["Color"] == DBNull.Value) ? (object) null : (System.Int32) Color;
				case "ShowInFNC" : return (this.Row["ShowInFNC"] == DBNull.Value) ? (object) null : (System.Boolean) ShowInFNC;
				case "ShowInPatientPortal" : return (this.Row["ShowInPatientPortal"] == DBNull.Value) ? (object) null : (System.Boolean) ShowInPatientPortal;
				case "SummaryOfCare" : return (this.Row["SummaryOfCare"] == DBNull.Value) ? (object) null : (System.Boolean) SummaryOfCare;
				case "SnomedConceptID" : return (this.Row["SnomedConceptID"] == DBNull.Value) ? null : (System.String) SnomedConceptID;
				case "DescriptionUid" : return DescriptionUid;
				case "LastModifiedDate" : return (this.Row["LastModifiedDate"] == DBNull.Value) ? (object) null : (System.DateTime) LastModifiedDate;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "MessageSubTypeUid" : return MessageSubTypeUid;
				case "UserDefined" : return (this.Row["UserDefined"] == DBNull.Value) ? (object) null : (System.Int16) UserDefined;
				case "LOINCUid" : return LOINCUid;
				// Relation names return the object resolved by the non-Preferred getters, or null
				// when the key is DBNull.
				case "LOINC" : return LOINC;
				case "MessageSubType" : return MessageSubType;
				case "Description" : return Description;

				// Any other name is handed to the base entity.
				default : return base.GetProperty(propName);
			}

		}
		
		/// <summary>
		/// Sets the value of a defined property.
		/// </summary>
		/// <param name="propName">The name of the property to set.</param>
		/// <param name="value">The value to be assigned to <paramref name="propName"/>.</param>
		public override void SetProperty(string propName, object value)
		{
			// For non-Guid columns, null writes DBNull under the write lock, and other values are
			// converted and assigned through the typed property.
			switch (propName)
			{
				// Null becomes Guid.Empty. Convert.ChangeType does not parse strings into a Guid,
				// so the value must already be a Guid.
				case "AttachmentTypeUid" : AttachmentTypeUid = (System.Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
				case "ExternalID" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ExternalID"] = System.DBNull.Value); else ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
				case "Inactive" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Inactive"] = System.DBNull.Value); else Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "Name" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Name"] = System.DBNull.Value); else Name = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
				case "Notes" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Notes"] = System.DBNull.Value); else Notes = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
				case "NeedReview" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["NeedReview"] = System.DBNull.Value); else NeedReview = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "DisplayOnOPS" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DisplayOnOPS"] = System.DBNull.Value); else DisplayOnOPS = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); break;
				// Goes through Int16 and then casts to the enum. For example, 2 becomes
				// AttachmentIfGroups, while 9 passes the cast unchecked and is stored as 9.
				case "DisplayTypeID" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DisplayTypeID"] = System.DBNull.Value); else DisplayTypeID = (ListAttachmentTypeBase.DisplayTypeIDs) Convert.ChangeType(value, typeof(System.Int16)); break;
				case "Color" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Color"] = System.DBNull.Value); else Color = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); break;
				case "ShowInFNC" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ShowInFNC"] = System.DBNull.Value); else ShowInFNC = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "ShowInPatientPortal" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ShowInPatientPortal"] = System.DBNull.Value); else ShowInPatientPortal = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "SummaryOfCare" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["SummaryOfCare"] = System.DBNull.Value); else SummaryOfCare = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "SnomedConceptID" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["SnomedConceptID"] = System.DBNull.Value); else SnomedConceptID = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
				case "DescriptionUid" : DescriptionUid = (System.Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
				// Assigning through LastModifiedDate means the local-to-UTC conversion still
				// applies.
				case "LastModifiedDate" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastModifiedDate"] = System.DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
				// Null turns into Guid.Empty, so MessageSubType then looks up that key instead of
				// returning null as it would for DBNull.
				case "MessageSubTypeUid" : MessageSubTypeUid = (System.Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
				case "UserDefined" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UserDefined"] = System.DBNull.Value); else UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); break;
				case "LOINCUid" : LOINCUid = (System.Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
				// Relation names such as "LOINC" and any unknown name go to the base
				// implementation.
				default : base.SetProperty(propName, value); break;
			}
		}

		#endregion
	}
}
