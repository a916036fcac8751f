/*
 * Wraps one DataRow of the observation item table as an entity whose typed properties read and
 * write columns through GetRowValue and SetRowValue, or directly under the context's read and
 * write locks keyed by the table name. On a newly created row the constructor fills defaults into
 * several columns, then builds the child-collection relation objects and registers them with the
 * base class through AddRelation, along with three single-object references. Nullable companion
 * properties map DBNull to null, and the LOINC, ControlType and Description properties resolve
 * their Uid columns into related objects. GetProperty and SetProperty give access by name to the
 * same columns and pass any name not listed here to the base class.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is the base class for <see cref="ListObservationItem" />.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListObservationItemBase : EntityObject<ListObservationItem> 
	{				
		/// <summary>
		/// Each relation field is built once in the constructor from this entity and a relation
		/// name, then handed to AddRelation under that same name. The matching read-only accessor
		/// returns this one instance, so all callers share a single relation object per entity.
		/// </summary>
		private readonly HMRuleObservationTestRelation _HMRuleObservationTestObservationItem;
		private readonly ListCP_GoalRelation _ListCP_GoalObservationItem;
		private readonly ObservationValueRelation _ObservationValueObservationItem;
		private readonly PatientCP_GoalHistoryRelation _PatientCP_GoalHistoryObservationItem;
		private readonly RelEduFormObservationItemRelation _RelEduFormObservationItemObservationItem;
		private readonly RelObservationCustomUserRelation _RelObservationCustomUserObservationItem;
		private readonly RelObservationItemDiseaseRelation _RelObservationItemDiseaseObservationItem;
		private readonly RelObservationItemDxTileConfigurationRelation _RelObservationItemDxTileConfigurationObservationItem;
		private readonly RelObservationItemLaboratoryRelation _RelObservationItemLaboratoryObservationItem;
		private readonly RelObservationObservationItemRelation _RelObservationObservationItemObservationItem;
		private readonly RelPatientCP_HealthConcern_ObservationItemRelation _RelPatientCP_HealthConcern_ObservationItemObservationItem;
		private readonly VitalMinMaxRelation _VitalMinMaxObservationItem;
		private readonly ViewObservationOrderObservationItemMissingRelation _ViewObservationOrderObservationItemMissingObservationItem;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aRow">DataRow</param>
		/// <param name="aContext">ObjectContext</param>
		public ListObservationItemBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are written only when IsCreated is true, so a loaded row that holds DBNull
			// keeps it. Each column is set only if it is DBNull, so any value already placed in
			// the row before construction is kept.
			if(IsCreated)
			{
				// All default writes run inside one write lock on the table name, the same key
				// that the nullable wrappers and IsDBNullValue below lock on.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if(Row["ObservationItemUid"] ==  System.DBNull.Value)
					{
						// The new row gets a fresh Guid key here. IsComplete requires this column,
						// as well as Inactive, Name, AllowMultiple and UserDefined, to be
						// non-DBNull.
						Row["ObservationItemUid"] =  System.Guid.NewGuid();
					}
					if(Row["Inactive"] ==  System.DBNull.Value)
					{
						Row["Inactive"] =  false;
					}
					if(Row["Name"] ==  System.DBNull.Value)
					{
						// Name gets a placeholder rather than staying DBNull, because IsComplete
						// reports a row with a DBNull Name as incomplete.
						Row["Name"] =  "unnamed";
					}
					if(Row["AllowMultiple"] ==  System.DBNull.Value)
					{
						Row["AllowMultiple"] =  false;
					}
					if(Row["IsVitals"] ==  System.DBNull.Value)
					{
						Row["IsVitals"] =  false;
					}
					if(Row["UserDefined"] ==  System.DBNull.Value)
					{
						// New rows default UserDefined to 1, whereas SetProperty("UserDefined",
						// null) later writes DBNull to the same column.
						Row["UserDefined"] =  1;
					}
					if(Row["LastModifiedDate"] ==  System.DBNull.Value)
					{
						// The timestamp is stored in UTC; the LastModifiedDate getter converts it
						// to local time on each read.
						Row["LastModifiedDate"] =  System.DateTime.UtcNow;
					}
				});
			}
			// Each relation is created and registered with one name string, and
			// EntityMap.GetRelationInfo looks up its mapping by that same string, so both uses of
			// a name have to change together.
			_HMRuleObservationTestObservationItem = new HMRuleObservationTestRelation(this, "HMRuleObservationTestObservationItem", Rule.None, Rule.None);
			AddRelation<HMRuleObservationTest>("HMRuleObservationTestObservationItem", EntityMap.GetRelationInfo("HMRuleObservationTestObservationItem"), _HMRuleObservationTestObservationItem);
			_ListCP_GoalObservationItem = new ListCP_GoalRelation(this, "ListCP_GoalObservationItem", Rule.None, Rule.None);
			AddRelation<ListCP_Goal>("ListCP_GoalObservationItem", EntityMap.GetRelationInfo("ListCP_GoalObservationItem"), _ListCP_GoalObservationItem);
			_ObservationValueObservationItem = new ObservationValueRelation(this, "ObservationValueObservationItem", Rule.None, Rule.None);
			AddRelation<ObservationValue>("ObservationValueObservationItem", EntityMap.GetRelationInfo("ObservationValueObservationItem"), _ObservationValueObservationItem);
			_PatientCP_GoalHistoryObservationItem = new PatientCP_GoalHistoryRelation(this, "PatientCP_GoalHistoryObservationItem", Rule.None, Rule.None);
			AddRelation<PatientCP_GoalHistory>("PatientCP_GoalHistoryObservationItem", EntityMap.GetRelationInfo("PatientCP_GoalHistoryObservationItem"), _PatientCP_GoalHistoryObservationItem);
			_RelEduFormObservationItemObservationItem = new RelEduFormObservationItemRelation(this, "RelEduFormObservationItemObservationItem", Rule.None, Rule.None);
			AddRelation<RelEduFormObservationItem>("RelEduFormObservationItemObservationItem", EntityMap.GetRelationInfo("RelEduFormObservationItemObservationItem"), _RelEduFormObservationItemObservationItem);
			_RelObservationCustomUserObservationItem = new RelObservationCustomUserRelation(this, "RelObservationCustomUserObservationItem", Rule.None, Rule.None);
			AddRelation<RelObservationCustomUser>("RelObservationCustomUserObservationItem", EntityMap.GetRelationInfo("RelObservationCustomUserObservationItem"), _RelObservationCustomUserObservationItem);
			_RelObservationItemDiseaseObservationItem = new RelObservationItemDiseaseRelation(this, "RelObservationItemDiseaseObservationItem", Rule.None, Rule.None);
			AddRelation<RelObservationItemDisease>("RelObservationItemDiseaseObservationItem", EntityMap.GetRelationInfo("RelObservationItemDiseaseObservationItem"), _RelObservationItemDiseaseObservationItem);
			_RelObservationItemDxTileConfigurationObservationItem = new RelObservationItemDxTileConfigurationRelation(this, "RelObservationItemDxTileConfigurationObservationItem", Rule.None, Rule.None);
			AddRelation<RelObservationItemDxTileConfiguration>("RelObservationItemDxTileConfigurationObservationItem", EntityMap.GetRelationInfo("RelObservationItemDxTileConfigurationObservationItem"), _RelObservationItemDxTileConfigurationObservationItem);
			// This relation and the next one pass Rule.Cascade as the second rule argument. The
			// other ten collection relations, apart from VitalMinMax, pass Rule.None for both
			// arguments.
			_RelObservationItemLaboratoryObservationItem = new RelObservationItemLaboratoryRelation(this, "RelObservationItemLaboratoryObservationItem", Rule.None, Rule.Cascade);
			AddRelation<RelObservationItemLaboratory>("RelObservationItemLaboratoryObservationItem", EntityMap.GetRelationInfo("RelObservationItemLaboratoryObservationItem"), _RelObservationItemLaboratoryObservationItem);
			_RelObservationObservationItemObservationItem = new RelObservationObservationItemRelation(this, "RelObservationObservationItemObservationItem", Rule.None, Rule.Cascade);
			AddRelation<RelObservationObservationItem>("RelObservationObservationItemObservationItem", EntityMap.GetRelationInfo("RelObservationObservationItemObservationItem"), _RelObservationObservationItemObservationItem);
			_RelPatientCP_HealthConcern_ObservationItemObservationItem = new RelPatientCP_HealthConcern_ObservationItemRelation(this, "RelPatientCP_HealthConcern_ObservationItemObservationItem", Rule.None, Rule.None);
			AddRelation<RelPatientCP_HealthConcern_ObservationItem>("RelPatientCP_HealthConcern_ObservationItemObservationItem", EntityMap.GetRelationInfo("RelPatientCP_HealthConcern_ObservationItemObservationItem"), _RelPatientCP_HealthConcern_ObservationItemObservationItem);
			// VitalMinMax is the only relation that passes Rule.Cascade for both rule arguments.
			_VitalMinMaxObservationItem = new VitalMinMaxRelation(this, "VitalMinMaxObservationItem", Rule.Cascade, Rule.Cascade);
			AddRelation<VitalMinMax>("VitalMinMaxObservationItem", EntityMap.GetRelationInfo("VitalMinMaxObservationItem"), _VitalMinMaxObservationItem);
			_ViewObservationOrderObservationItemMissingObservationItem = new ViewObservationOrderObservationItemMissingRelation(this, "ViewObservationOrderObservationItemMissingObservationItem", Rule.None, Rule.None);
			AddRelation<ViewObservationOrderObservationItemMissing>("ViewObservationOrderObservationItemMissingObservationItem", EntityMap.GetRelationInfo("ViewObservationOrderObservationItemMissingObservationItem"), _ViewObservationOrderObservationItemMissingObservationItem);
			// The three single-object references are registered by name and mapping only, with no
			// relation object and no type argument. Their properties below resolve them from the
			// LOINCUid, ControlTypeUid and DescriptionUid columns instead.
			AddRelation("LOINC", EntityMap.GetRelationInfo("LOINC"));
			AddRelation("ControlType", EntityMap.GetRelationInfo("ControlType"));
			AddRelation("Description", EntityMap.GetRelationInfo("Description"));
		}

		/// <summary>
		/// enumeration of data type values
		/// </summary>
		public enum DataTypeIDs : short
		{
/// <summary>
/// StringValue
/// </summary>
			StringValue = 1, /// <summary>
/// IntegerValue
/// </summary>
			IntegerValue = 2, /// <summary>
/// FloatValue
/// </summary>
			FloatValue = 3, /// <summary>
/// DateTimeValue
/// </summary>
			DateTimeValue = 4, /// <summary>
/// MetricValue
/// </summary>
			MetricValue = 5, 		}

		/// <summary>
		/// enumeration of display type values
		/// </summary>
		public enum DisplayTypeIDs : short
		{
/// <summary>
/// edit
/// </summary>
			edit = 0, /// <summary>
/// radio button
/// </summary>
			radio_button = 1, /// <summary>
/// checkbox
/// </summary>
			checkbox = 2, /// <summary>
/// listbox
/// </summary>
			listbox = 3, /// <summary>
/// text
/// </summary>
			text = 4, /// <summary>
/// table
/// </summary>
			table = 5, /// <summary>
/// table2
/// </summary>
			table2 = 6, 		}

		/// <summary>
		/// enumeration of value type values
		/// </summary>
		public enum ValueTypeIDs : short
		{
/// <summary>
/// number
/// </summary>
			Integer = 1, /// <summary>
/// string
/// </summary>
			String = 2, /// <summary>
/// DateTime
/// </summary>
			Datetime = 3, /// <summary>
/// Floating number
/// </summary>
			Float = 4, /// <summary>
/// Bit value (true or false)
/// </summary>
			Bit = 5,
			/// <summary>
			/// NA is stored as the short value 6. SetProperty turns a numeric 6 into this member
			/// through its Int16 conversion and cast.
			/// </summary>
			NA = 6
		}


		/// <summary>
		/// Gets or sets the Uid.
		/// </summary>
		public virtual System.Guid ObservationItemUid
		{
			// The third argument to SetRowValue is true for this column and for Inactive, Name,
			// AllowMultiple, UserDefined and LastModifiedDate, and false for every other column.
			// The getters use true for the same set, except for ObservationItemUid.
			get { return GetRowValue<System.Guid>("ObservationItemUid", false); }
			set { SetRowValue<System.Guid>("ObservationItemUid", value, true); }
		}
		/// <summary>
		/// Gets or sets the ExternalID.
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}
		/// <summary>
		/// Gets or sets the Inactive.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
		/// <summary>
		/// Gets or sets the Short Name.
		/// </summary>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}
		/// <summary>
		/// Gets or sets the Header.
		/// </summary>
		public virtual string Header
		{
			get { return GetRowValue<string>("Header", false); }
			set { SetRowValue<string>("Header", value, false); }
		}
		/// <summary>
		/// Gets or sets the Colwidth.
		/// </summary>
		public virtual System.Int16 Colwidth
		{
			get { return GetRowValue<System.Int16>("Colwidth", false); }
			set { SetRowValue<System.Int16>("Colwidth", value, false); }
		}

		/// <summary>
		/// Gets or sets the nullable value for 'Colwidth'.
		/// </summary>
		public virtual System.Nullable<System.Int16> ColwidthNull
		{
			get
			{
			// Under a read lock, a DBNull column yields null. Any other value comes from the typed
			// Colwidth getter, so both read paths convert the column in the same way.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  {object tmp = Row["Colwidth"]; if (tmp == System.DBNull.Value) return default(System.Nullable<System.Int16>); else return new System.Nullable<System.Int16>(Colwidth);});
			}
			set
			{
			// Assigning null writes DBNull straight to the row. Any other value goes through the
			// typed Colwidth setter while the write lock is still held.
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) Row["Colwidth"] = System.DBNull.Value; else Colwidth = value.Value; });
			}
		}

		/// <summary>
		/// Gets or sets the ValueTypeID.
		/// </summary>
		public virtual ValueTypeIDs ValueTypeID
		{
			get { return GetRowValue<ValueTypeIDs>("ValueTypeID", false); }
			set { SetRowValue<ValueTypeIDs>("ValueTypeID", value, false); }
		}

		/// <summary>
		/// Gets or sets the nullable value for 'ValueTypeID'.
		/// </summary>
		public virtual System.Nullable<ValueTypeIDs> ValueTypeIDNull
		{
			get
			{
			// The wrapper works the same way as ColwidthNull. The default(ValueTypeIDs) value of 0
			// names no member, and a DBNull column reads as null here.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  {object tmp = Row["ValueTypeID"]; if (tmp == System.DBNull.Value) return default(System.Nullable<ValueTypeIDs>); else return new System.Nullable<ValueTypeIDs>(ValueTypeID);});
			}
			set
			{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) Row["ValueTypeID"] = System.DBNull.Value; else ValueTypeID = value.Value; });
			}
		}

		/// <summary>
		/// Gets or sets the DisplayTypeID.
		/// </summary>
		public virtual DisplayTypeIDs DisplayTypeID
		{
			get { return GetRowValue<DisplayTypeIDs>("DisplayTypeID", false); }
			set { SetRowValue<DisplayTypeIDs>("DisplayTypeID", value, false); }
		}

		/// <summary>
		/// Gets or sets the nullable value for 'DisplayTypeID'.
		/// </summary>
		public virtual System.Nullable<DisplayTypeIDs> DisplayTypeIDNull
		{
			get
			{
			// DisplayTypeIDs uses 0 as a real member, edit, so a null result from this wrapper is
			// what marks an unset column as distinct from an edit value.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  {object tmp = Row["DisplayTypeID"]; if (tmp == System.DBNull.Value) return default(System.Nullable<DisplayTypeIDs>); else return new System.Nullable<DisplayTypeIDs>(DisplayTypeID);});
			}
			set
			{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) Row["DisplayTypeID"] = System.DBNull.Value; else DisplayTypeID = value.Value; });
			}
		}

		/// <summary>
		/// Gets or sets the Measurement.
		/// </summary>
		public virtual string Measurement
		{
			get { return GetRowValue<string>("Measurement", false); }
			set { SetRowValue<string>("Measurement", value, false); }
		}
		/// <summary>
		/// Gets or sets the AllowMultiple.
		/// </summary>
		public virtual bool AllowMultiple
		{
			get { return GetRowValue<bool>("AllowMultiple", true); }
			set { SetRowValue<bool>("AllowMultiple", value, true); }
		}
		/// <summary>
		/// Gets or sets the Notes.
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}
		/// <summary>
		/// Gets or sets the IsVitals.
		/// </summary>
		public virtual bool IsVitals
		{
			get { return GetRowValue<bool>("IsVitals", false); }
			set { SetRowValue<bool>("IsVitals", value, false); }
		}

		/// <summary>
		/// Gets or sets the nullable value for 'IsVitals'.
		/// </summary>
		public virtual System.Nullable<System.Boolean> IsVitalsNull
		{
			get
			{
			// The wrapper stays useful even though new rows get false in the constructor, because
			// loaded rows, or rows cleared through SetProperty("IsVitals", null), can still hold
			// DBNull.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  {object tmp = Row["IsVitals"]; if (tmp == System.DBNull.Value) return default(System.Nullable<System.Boolean>); else return new System.Nullable<System.Boolean>(IsVitals);});
			}
			set
			{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) Row["IsVitals"] = System.DBNull.Value; else IsVitals = value.Value; });
			}
		}

		/// <summary>
		/// Gets or sets the ControlTypeUid.
		/// </summary>
		public virtual System.Guid ControlTypeUid
		{
			get { return GetRowValue<System.Guid>("ControlTypeUid", false); }
			set { SetRowValue<System.Guid>("ControlTypeUid", value, false); }
		}
		/// <summary>
		/// Gets or sets the LOINCUid.
		/// </summary>
		public virtual System.Guid LOINCUid
		{
			get { return GetRowValue<System.Guid>("LOINCUid", false); }
			set { SetRowValue<System.Guid>("LOINCUid", value, false); }
		}
		/// <summary>
		/// Gets or sets the SnomedConceptID.
		/// </summary>
		public virtual string SnomedConceptID
		{
			get { return GetRowValue<string>("SnomedConceptID", false); }
			set { SetRowValue<string>("SnomedConceptID", value, false); }
		}
		/// <summary>
		/// Gets or sets the DescriptionUid.
		/// </summary>
		public virtual System.Guid DescriptionUid
		{
			get { return GetRowValue<System.Guid>("DescriptionUid", false); }
			set { SetRowValue<System.Guid>("DescriptionUid", value, false); }
		}
		/// <summary>
		/// Gets or sets the DataTypeID.
		/// </summary>
		public virtual DataTypeIDs DataTypeID
		{
			get { return GetRowValue<DataTypeIDs>("DataTypeID", false); }
			set { SetRowValue<DataTypeIDs>("DataTypeID", value, false); }
		}

		/// <summary>
		/// Gets or sets the nullable value for 'DataTypeID'.
		/// </summary>
		public virtual System.Nullable<DataTypeIDs> DataTypeIDNull
		{
			get
			{
			// The wrapper follows the same pattern for DataTypeID. A DBNull column reads as null,
			// since 0 is not a member of DataTypeIDs.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  {object tmp = Row["DataTypeID"]; if (tmp == System.DBNull.Value) return default(System.Nullable<DataTypeIDs>); else return new System.Nullable<DataTypeIDs>(DataTypeID);});
			}
			set
			{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) Row["DataTypeID"] = System.DBNull.Value; else DataTypeID = value.Value; });
			}
		}

		/// <summary>
		/// Gets or sets the UserDefined.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		/// <summary>
		/// Gets or sets the LastModifiedByUid.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// Gets or sets the LastModifiedDate.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
			System.DateTime tmp = GetRowValue<System.DateTime>("LastModifiedDate", true);
			// The stored UTC value is returned in local time; for example, a stored 12:00 UTC
			// reads as 14:00 in a UTC+2 zone. DateTime.MinValue is returned unchanged, so a caller
			// can still compare the result with MinValue.
			return (tmp == System.DateTime.MinValue) ? tmp : tmp.ToLocalTime();
			}
			set
			{
			System.DateTime tmp = (value); 
			// The setter reverses the conversion: a local 14:00 in a UTC+2 zone is stored as
			// 12:00, and MinValue is stored as is. A value whose Kind is already Utc passes
			// through ToUniversalTime unchanged.
			SetRowValue<System.DateTime>("LastModifiedDate", (tmp == System.DateTime.MinValue) ? tmp : tmp.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// Gets or sets the LOINC.
		/// </summary>
		public virtual ListLOINC LOINC
		{
			get
			{
			// Only the Uid read happens under the read lock. The related object is looked up after
			// the lock is released, by type name and key, and a DBNull Uid yields null.
			object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["LOINCUid"]; });
			if(uid != System.DBNull.Value)
			{
				return (ListLOINC)GetRelatedObject("ListLOINC", uid);
			}
			return null;
			}
			set
			{
				// Both LOINC setters delegate to SetRelatedObject, naming the LOINCUid column for
				// both key arguments.
				SetRelatedObject(value, "LOINCUid", "LOINCUid");
			}
		}

		/// <summary>
		/// Gets or sets the Preferred LOINC.
		/// </summary>
		public virtual ListLOINC LOINCPreferred
		{
			get
			{
				// Unlike LOINC, this variant reads the Uid and loads the object through
				// Context.GetObjectFromTable with LoadRules.Preferred, and it does both inside the
				// read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{ 
					object uid = Row["LOINCUid"]; 
					if (uid != System.DBNull.Value) 
					{ 
						return Context.GetObjectFromTable<ListLOINC>(uid, ObjectContext.LoadRules.Preferred);
					}
					return null; 
				});
			}
			set
			{
				SetRelatedObject(value, "LOINCUid", "LOINCUid");
			}
		}

		/// <summary>
		/// Gets or sets the ControlType.
		/// </summary>
		public virtual ListControlType ControlType
		{
			get
			{
			// ControlType follows the LOINC pattern, using the ControlTypeUid column and the
			// ListControlType type name.
			object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ControlTypeUid"]; });
			if(uid != System.DBNull.Value)
			{
				return (ListControlType)GetRelatedObject("ListControlType", uid);
			}
			return null;
			}
			set
			{
				SetRelatedObject(value, "ControlTypeUid", "ControlTypeUid");
			}
		}

		/// <summary>
		/// Gets or sets the Preferred ControlType.
		/// </summary>
		public virtual ListControlType ControlTypePreferred
		{
			get
			{
				// ControlTypePreferred follows the LOINCPreferred pattern, so the load happens
				// while the table read lock is held.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{ 
					object uid = Row["ControlTypeUid"]; 
					if (uid != System.DBNull.Value) 
					{ 
						return Context.GetObjectFromTable<ListControlType>(uid, ObjectContext.LoadRules.Preferred);
					}
					return null; 
				});
			}
			set
			{
				SetRelatedObject(value, "ControlTypeUid", "ControlTypeUid");
			}
		}

		/// <summary>
		/// Gets or sets the Description.
		/// </summary>
		public virtual MasterSnomedDescription Description
		{
			get
			{
			// Description follows the LOINC pattern, using the DescriptionUid column and the
			// MasterSnomedDescription type name.
			object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["DescriptionUid"]; });
			if(uid != System.DBNull.Value)
			{
				return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", uid);
			}
			return null;
			}
			set
			{
				SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
			}
		}

		/// <summary>
		/// Gets or sets the Preferred Description.
		/// </summary>
		public virtual MasterSnomedDescription DescriptionPreferred
		{
			get
			{
				// DescriptionPreferred follows the LOINCPreferred pattern, so the load happens
				// while the table read lock is held.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{ 
					object uid = Row["DescriptionUid"]; 
					if (uid != System.DBNull.Value) 
					{ 
						return Context.GetObjectFromTable<MasterSnomedDescription>(uid, ObjectContext.LoadRules.Preferred);
					}
					return null; 
				});
			}
			set
			{
				SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
			}
		}

		/// <summary>
		/// Accessor to lazy load related objects.
		/// </summary>
		public HMRuleObservationTestRelation HMRuleObservationTestObservationItem
		{
			get
			{
				// The accessor returns the instance built in the constructor; the field is
				// readonly, so this reference never changes for the life of the entity.
				return _HMRuleObservationTestObservationItem;
			}
		}
		/// <summary>
		/// Accessor to lazy load related objects.
		/// </summary>
		public ListCP_GoalRelation ListCP_GoalObservationItem
		{
			get
			{
				return _ListCP_GoalObservationItem;
			}
		}
		/// <summary>
		/// Accessor to lazy load related objects.
		/// </summary>
		public ObservationValueRelation ObservationValueObservationItem
		{
			get
			{
				return _ObservationValueObservationItem;
			}
		}
		/// <summary>
		/// Accessor to lazy load related objects.
		/// </summary>
		public PatientCP_GoalHistoryRelation PatientCP_GoalHistoryObservationItem
		{
			get
			{
				return _PatientCP_GoalHistoryObservationItem;
			}
		}
		/// <summary>
		/// Accessor to lazy load related objects.
		/// </summary>
		public RelEduFormObservationItemRelation RelEduFormObservationItemObservationItem
		{
			get
			{
				return _RelEduFormObservationItemObservationItem;
			}
		}
		/// <summary>
		/// Accessor to lazy load related objects.
		/// </summary>
		public RelObservationCustomUserRelation RelObservationCustomUserObservationItem
		{
			get
			{
				return _RelObservationCustomUserObservationItem;
			}
		}
		/// <summary>
		/// Accessor to lazy load related objects.
		/// </summary>
		public RelObservationItemDiseaseRelation RelObservationItemDiseaseObservationItem
		{
			get
			{
				return _RelObservationItemDiseaseObservationItem;
			}
		}
		/// <summary>
		/// Accessor to lazy load related objects.
		/// </summary>
		public RelObservationItemDxTileConfigurationRelation RelObservationItemDxTileConfigurationObservationItem
		{
			get
			{
				return _RelObservationItemDxTileConfigurationObservationItem;
			}
		}
		/// <summary>
		/// Accessor to lazy load related objects.
		/// </summary>
		public RelObservationItemLaboratoryRelation RelObservationItemLaboratoryObservationItem
		{
			get
			{
				return _RelObservationItemLaboratoryObservationItem;
			}
		}
		/// <summary>
		/// Accessor to lazy load related objects.
		/// </summary>
		public RelObservationObservationItemRelation RelObservationObservationItemObservationItem
		{
			get
			{
				return _RelObservationObservationItemObservationItem;
			}
		}
		/// <summary>
		/// Accessor to lazy load related objects.
		/// </summary>
		public RelPatientCP_HealthConcern_ObservationItemRelation RelPatientCP_HealthConcern_ObservationItemObservationItem
		{
			get
			{
				return _RelPatientCP_HealthConcern_ObservationItemObservationItem;
			}
		}
		/// <summary>
		/// Accessor to lazy load related objects.
		/// </summary>
		public VitalMinMaxRelation VitalMinMaxObservationItem
		{
			get
			{
				return _VitalMinMaxObservationItem;
			}
		}
		/// <summary>
		/// Accessor to lazy load related objects.
		/// </summary>
		public ViewObservationOrderObservationItemMissingRelation ViewObservationOrderObservationItemMissingObservationItem
		{
			get
			{
				return _ViewObservationOrderObservationItemMissingObservationItem;
			}
		}

		/// <summary>
		/// Checks whether the property value is db null.
		/// </summary>
		/// <returns>The bool value identifying if property value is db null or not.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// The chain compares the name against each column in turn and tests only the matching
			// column, all under a read lock.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				// Any name not in the chain, including LOINC, ControlType and Description, yields
				// false and is not passed to the base class. For example, IsDBNullValue("Header")
				// on a row with no header returns true.
				return propName == "ObservationItemUid" ? Row["ObservationItemUid"] ==  System.DBNull.Value : propName == "ExternalID" ? Row["ExternalID"] ==  System.DBNull.Value : propName == "Inactive" ? Row["Inactive"] ==  System.DBNull.Value : propName == "Name" ? Row["Name"] ==  System.DBNull.Value : propName == "Header" ? Row["Header"] ==  System.DBNull.Value : propName == "Colwidth" ? Row["Colwidth"] ==  System.DBNull.Value : propName == "ValueTypeID" ? Row["ValueTypeID"] ==  System.DBNull.Value : propName == "DisplayTypeID" ? Row["DisplayTypeID"] ==  System.DBNull.Value : propName == "Measurement" ? Row["Measurement"] ==  System.DBNull.Value : propName == "AllowMultiple" ? Row["AllowMultiple"] ==  System.DBNull.Value : propName == "Notes" ? Row["Notes"] ==  System.DBNull.Value : propName == "IsVitals" ? Row["IsVitals"] ==  System.DBNull.Value : propName == "ControlTypeUid" ? Row["ControlTypeUid"] ==  System.DBNull.Value : propName == "LOINCUid" ? Row["LOINCUid"] ==  System.DBNull.Value : propName == "SnomedConceptID" ? Row["SnomedConceptID"] ==  System.DBNull.Value : propName == "DescriptionUid" ? Row["DescriptionUid"] ==  System.DBNull.Value : propName == "DataTypeID" ? Row["DataTypeID"] ==  System.DBNull.Value : propName == "UserDefined" ? Row["UserDefined"] ==  System.DBNull.Value : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] ==  System.DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] ==  System.DBNull.Value : false;
			});
		}

		/// <summary>
		/// Checks if all non-nullable columns are filled.
		/// </summary>
		/// <returns>The bool value that identifies that all non-nullable columns are not dbnull.</returns>
		public override bool IsComplete
		{
			get
			{
				// Only five columns are checked. LastModifiedDate is not checked, even though the
				// constructor defaults it, and a row whose optional columns are all DBNull still
				// counts as complete.
				return Row["ObservationItemUid"] !=  System.DBNull.Value && Row["Inactive"] !=  System.DBNull.Value && Row["Name"] !=  System.DBNull.Value && Row["AllowMultiple"] !=  System.DBNull.Value && Row["UserDefined"] !=  System.DBNull.Value;
			}
		}

		/// <summary>
		/// Gets the requested property value. Looks up in the base class if the property is not found.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>The value of the property.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Guid columns are returned through their typed getters with no DBNull check, so a
				// DBNull Uid yields whatever GetRowValue produces rather than null.
				case "ObservationItemUid":return ObservationItemUid;
				case "ExternalID":
				// For the other columns a DBNull value is reported as null rather than a type
				// default, so a caller can tell an unset ExternalID apart from an empty string.
				if(Row["ExternalID"] ==  System.DBNull.Value) return null;
				return ExternalID;
				case "Inactive":
				if(Row["Inactive"] ==  System.DBNull.Value) return null;
				return Inactive;
				case "Name":
				if(Row["Name"] ==  System.DBNull.Value) return null;
				return Name;
				case "Header":
				if(Row["Header"] ==  System.DBNull.Value) return null;
				return Header;
				case "Colwidth":
				if(Row["Colwidth"] ==  System.DBNull.Value) return null;
				return Colwidth;
				case "ValueTypeID":
				if(Row["ValueTypeID"] ==  System.DBNull.Value) return null;
				// Enum columns come back boxed as their enum type; for example, a stored 3 in
				// ValueTypeID returns ValueTypeIDs.Datetime.
				return ValueTypeID;
				case "DisplayTypeID":
				if(Row["DisplayTypeID"] ==  System.DBNull.Value) return null;
				return DisplayTypeID;
				case "Measurement":
				if(Row["Measurement"] ==  System.DBNull.Value) return null;
				return Measurement;
				case "AllowMultiple":
				if(Row["AllowMultiple"] ==  System.DBNull.Value) return null;
				return AllowMultiple;
				case "Notes":
				if(Row["Notes"] ==  System.DBNull.Value) return null;
				return Notes;
				case "IsVitals":
				if(Row["IsVitals"] ==  System.DBNull.Value) return null;
				return IsVitals;
				case "ControlTypeUid":return ControlTypeUid;
				case "LOINCUid":return LOINCUid;
				case "SnomedConceptID":
				if(Row["SnomedConceptID"] ==  System.DBNull.Value) return null;
				return SnomedConceptID;
				case "DescriptionUid":return DescriptionUid;
				case "DataTypeID":
				if(Row["DataTypeID"] ==  System.DBNull.Value) return null;
				return DataTypeID;
				case "UserDefined":
				if(Row["UserDefined"] ==  System.DBNull.Value) return null;
				return UserDefined;
				case "LastModifiedByUid":return LastModifiedByUid;
				case "LastModifiedDate":
				if(Row["LastModifiedDate"] ==  System.DBNull.Value) return null;
				// LastModifiedDate is returned in local time because it goes through the property
				// getter.
				return LastModifiedDate;
				case "LOINC":
				{ 
					// Reference names return the object resolved by the non-Preferred getter, or
					// null when its Uid column is DBNull.
					return LOINC;
				}
				case "ControlType":
				{ 
					return ControlType;
				}
				case "Description":
				{ 
					return Description;
				}
				default: 
					break;
			}

			// Names not matched above, including unknown ones, are passed to the base class's
			// GetProperty.
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Sets the requested property to the given value. Tries to set the property in the base class if the property is not found.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <param name="value">The value that needs to be set.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ObservationItemUid":
					// A null value becomes Guid.Empty rather than DBNull. Convert.ChangeType
					// passes a boxed Guid through but cannot convert a string, so a Guid given as
					// text throws InvalidCastException.
					ObservationItemUid = (System.Guid)System.Convert.ChangeType((value) ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "ExternalID":
					// For these columns, null writes DBNull directly under the write lock and
					// bypasses the typed setter. Any other value is coerced by Convert.ChangeType;
					// for example, the number 7 becomes the string "7".
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = System.DBNull.Value; });
					else
						ExternalID = (string)System.Convert.ChangeType((value), typeof(string));
					break;
				case "Inactive":
					// Setting null here writes DBNull, which makes IsComplete false, as it also
					// does for Name, AllowMultiple and UserDefined. A non-null value converts
					// through Convert, so "True" gives true and 0 gives false.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = System.DBNull.Value; });
					else
						Inactive = (bool)System.Convert.ChangeType((value), typeof(bool));
					break;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = System.DBNull.Value; });
					else
						Name = (string)System.Convert.ChangeType((value), typeof(string));
					break;
				case "Header":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Header"] = System.DBNull.Value; });
					else
						Header = (string)System.Convert.ChangeType((value), typeof(string));
					break;
				case "Colwidth":
					// The conversion to Int16 rounds or overflows: 2.5 becomes 2 under
					// round-half-to-even, and 40000 throws OverflowException.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Colwidth"] = System.DBNull.Value; });
					else
						Colwidth = (System.Int16)System.Convert.ChangeType((value), typeof(System.Int16));
					break;
				case "ValueTypeID":
					// Enum columns are converted to Int16 first and then cast, so 4, "4" and
					// ValueTypeIDs.Float all yield Float. The cast does not check membership, so 9
					// is stored as an unnamed value 9.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ValueTypeID"] = System.DBNull.Value; });
					else
						ValueTypeID = (ValueTypeIDs)System.Convert.ChangeType((value), typeof(System.Int16));
					break;
				case "DisplayTypeID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DisplayTypeID"] = System.DBNull.Value; });
					else
						DisplayTypeID = (DisplayTypeIDs)System.Convert.ChangeType((value), typeof(System.Int16));
					break;
				case "Measurement":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Measurement"] = System.DBNull.Value; });
					else
						Measurement = (string)System.Convert.ChangeType((value), typeof(string));
					break;
				case "AllowMultiple":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["AllowMultiple"] = System.DBNull.Value; });
					else
						AllowMultiple = (bool)System.Convert.ChangeType((value), typeof(bool));
					break;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = System.DBNull.Value; });
					else
						Notes = (string)System.Convert.ChangeType((value), typeof(string));
					break;
				case "IsVitals":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["IsVitals"] = System.DBNull.Value; });
					else
						IsVitals = (bool)System.Convert.ChangeType((value), typeof(bool));
					break;
				case "ControlTypeUid":
					// These Guid columns follow the ObservationItemUid rule, so null stores
					// Guid.Empty rather than clearing the column to DBNull.
					ControlTypeUid = (System.Guid)System.Convert.ChangeType((value) ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "LOINCUid":
					LOINCUid = (System.Guid)System.Convert.ChangeType((value) ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "SnomedConceptID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SnomedConceptID"] = System.DBNull.Value; });
					else
						SnomedConceptID = (string)System.Convert.ChangeType((value), typeof(string));
					break;
				case "DescriptionUid":
					DescriptionUid = (System.Guid)System.Convert.ChangeType((value) ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "DataTypeID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DataTypeID"] = System.DBNull.Value; });
					else
						DataTypeID = (DataTypeIDs)System.Convert.ChangeType((value), typeof(System.Int16));
					break;
				case "UserDefined":
					// The constructor defaults UserDefined to 1, but null here still writes
					// DBNull; a non-null value goes through the same Int16 conversion as Colwidth.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value; });
					else
						UserDefined = (System.Int16)System.Convert.ChangeType((value), typeof(System.Int16));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)System.Convert.ChangeType((value) ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// The value is converted to UTC here and then passed to the setter, which
					// calls ToUniversalTime again. The first call already yields Kind Utc, so the
					// second leaves the value unchanged. A value of Unspecified kind is treated as
					// local time.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; });
					else
						LastModifiedDate = ((System.DateTime)System.Convert.ChangeType((value), typeof(System.DateTime))).ToUniversalTime();
					break;
				default: 
					// Unknown names go to the base class's SetProperty. LOINC, ControlType and
					// Description are not handled in this switch either, so assigning them by name
					// also goes to the base.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
