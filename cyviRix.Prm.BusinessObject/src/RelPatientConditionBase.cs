namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Collections.Specialized;

	#region RelPatientCareManagementDiagnosisMap Class
	[ExcludeFromCodeCoverage]
	public class RelPatientCareManagementDiagnosisMap : EntityMap
	{
		/// <summary>
		/// Create a new Entity List of the proper type for this object.
		/// Used in creating Related Object Lists using relations.
		/// </summary>

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelPatientCareManagementDiagnosis> eList = new EntityObjectList<RelPatientCareManagementDiagnosis>();

			// A null input gives an empty list rather than an exception.
			if (list != null)
				((EntityObjectCollection<RelPatientCareManagementDiagnosis>)eList).AddRange(list);

			return eList;
		}

		public override Type ObjectType
		{
			get { return typeof(RelPatientCareManagementDiagnosis); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelPatientCareManagementDiagnosis>); }
		}

		/// <summary>
		/// The table name for the underlying table.
		/// </summary>
		public override string TableName
		{
			get { return "RelPatientCareManagementDiagnosis"; }
		}

		/// <summary>
		/// The Primary Key columns in the table.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// The public Properties
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// The internal Properties
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// The Relations
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// The list of large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Null is returned because uniqueindexes is empty.
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(1);

			// This must stay in step with GetPropertyRelationInfo and with the relations array.
			relations.Add("PatientCareManagement", new RelationInfo(Factory, typeof(PatientCareManagement), typeof(RelPatientCareManagementDiagnosis), "PatientCareManagementUid", "PatientCareManagementUid"));

			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			#region Initialization
			DataColumn col;
			#endregion

			#region Add Columns
			// The primary key GUID comes from NewGuidPkInitializer, given by GetPkInitializer.
			col = table.Columns.Add("RelPatientCareManagementDiagnosisUid", typeof(Guid));
			col.Unique = true;

			col = table.Columns.Add("PatientCareManagementUid", typeof(Guid));

			col = table.Columns.Add("Code9", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Code10", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("CodeDescription", typeof(string));
			col.AllowDBNull = true;

			// SNOMED CT concept identifiers can go past Int32, so this column is a long and maps
			// to BIGINT.
			col = table.Columns.Add("SnomedCTConceptId", typeof(long));
			col.AllowDBNull = true;

			col = table.Columns.Add("DisplayOrder", typeof(int));
			col.AllowDBNull = true;

			// This column is left non-nullable, which matches the required property list in
			// IsRequired.
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;

			// The primary key must match pkcolumns, since Neo looks up objects by that key.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelPatientCareManagementDiagnosisUid"] };
			#endregion
		}

		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once per DataSet, and only after the
			// PatientCareManagement table is present; if that table is added later, this must run
			// again for the link to exist.
			if (table.DataSet.Relations["PatientCareManagement*RelPatientCareManagementDiagnosis.PatientCareManagementUid"] == null && table.DataSet.Tables.Contains("PatientCareManagement"))
			{
				DataRelation dr = table.DataSet.Relations.Add("PatientCareManagement*RelPatientCareManagementDiagnosis.PatientCareManagementUid", table.DataSet.Tables["PatientCareManagement"].Columns["PatientCareManagementUid"], table.DataSet.Tables["RelPatientCareManagementDiagnosis"].Columns["PatientCareManagementUid"]);
				// Key changes on the parent are not passed down, but deleting a
				// PatientCareManagement row also deletes its diagnosis rows within the DataSet.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName)
		{
			foreach (string colName in columns)
			{
				if (colName == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Is the given property a required property?
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelPatientCareManagementDiagnosisUid": return true;
				case "PatientCareManagementUid": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Is the Property Hidden?
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Is the given property a Large property?
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Max size of a string, -1 for non-string props.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// These limits should be kept in line with the VARCHAR column widths in the
				// database.
				case "Code9": return 25;
				case "Code10": return 25;
				case "CodeDescription": return 255;
				default: return -1;
			}
		}

		/// <summary>
		/// Scale for decimal props
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Precision for decimal props
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// A precision of 10 is the digit count of a 32-bit INTEGER.
				case "DisplayOrder": return 10;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Ignore leaves LastModifiedDate without date/time conversion; every other property
			// reports None.
			if (propName == "LastModifiedDate") return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Get the Database type for the given property
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelPatientCareManagementDiagnosisUid": return "UNIQUEIDENTIFIER";
				case "PatientCareManagementUid": return "UNIQUEIDENTIFIER";
				case "Code9": return "VARCHAR";
				case "Code10": return "VARCHAR";
				case "CodeDescription": return "VARCHAR";
				case "SnomedCTConceptId": return "BIGINT";
				case "DisplayOrder": return "INTEGER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				// Any name not in this list throws, so a new column must be added here, in
				// GetPropertyType and in the columns and attributes arrays.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Get the .Net type of the give property
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelPatientCareManagementDiagnosisUid": return typeof(Guid);
				case "PatientCareManagementUid": return typeof(Guid);
				case "Code9": return typeof(string);
				case "Code10": return typeof(string);
				case "CodeDescription": return typeof(string);
				case "SnomedCTConceptId": return typeof(long);
				case "DisplayOrder": return typeof(int);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "PatientCareManagementUid":
					return new RelationInfo(Factory, typeof(PatientCareManagement), typeof(RelPatientCareManagementDiagnosis), "PatientCareManagementUid", "PatientCareManagementUid");
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// This always throws, because no property here has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		/*
		 *Initialize the constants.
		 */
		static readonly string[] pkcolumns = new string[] { "RelPatientCareManagementDiagnosisUid" };
		/// <summary>
		/// The columns and attributes arrays list the same names; HasColumn checks only columns.
		/// </summary>
		static readonly string[] columns = new string[] { "RelPatientCareManagementDiagnosisUid", "PatientCareManagementUid", "Code9", "Code10", "CodeDescription", "SnomedCTConceptId", "DisplayOrder", "LastModifiedDate", "LastModifiedByUid" };
		static readonly string[] attributes = new string[] { "RelPatientCareManagementDiagnosisUid", "PatientCareManagementUid", "Code9", "Code10", "CodeDescription", "SnomedCTConceptId", "DisplayOrder", "LastModifiedDate", "LastModifiedByUid" };
		static readonly string[] relations = new string[] { "PatientCareManagement" };
		static readonly string[] uniqueindexes = new string[0];
		static readonly string[] largeProperties = new string[0];
		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// A null classMaps goes with the null ClassMapColumn: this table has no subclass mapping.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
	}
	#endregion

	#region RelPatientConditionBase Class
	/// <summary>
	/// RelPatientConditionBase:Base class of <see cref="RelPatientCondition"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPatientConditionBase : EntityObject<RelPatientCondition>
	{
		public RelPatientConditionBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Object Constructor
			if (IsCreated)
			{
				// Defaults are written only for a newly created row, and under the table's write
				// lock, so a row loaded from the database keeps its stored values.
				base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate ()
				{
					#region Initialization
					if (Row["RelPatientConditionUid"] == DBNull.Value)
					{
						// A key is generated only when none was supplied, so a caller-chosen key
						// is kept.
						Row["RelPatientConditionUid"] = System.Guid.NewGuid();
					}
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						 Row["DisplayOrder"] = 0 ;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						 // The default is taken in UTC to match the LastModifiedDate setter, which
						 // always stores UTC.
						 Row["LastModifiedDate"] = DateTime.UtcNow ;
					}
					#endregion
				});
			}
			// Both relation names are looked up in the entity map, so they must match names that
			// the map for this type defines.
			AddRelation("PatientCondition", EntityMap.GetRelationInfo("PatientCondition"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
		}

		#region Property Accessors
		/// <summary>
		/// The RelPatientConditionUid
		/// </summary>
		public virtual System.Guid RelPatientConditionUid
		{
			get { return GetRowValue<System.Guid>("RelPatientConditionUid", false); }
			set { SetRowValue<System.Guid>("RelPatientConditionUid", value, true); }
		}

		/// <summary>
		/// The PatientUid
		/// </summary>
		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
			set { SetRowValue<System.Guid>("PatientUid", value, true); }
		}

		/// <summary>
		/// The PatientConditionUid
		/// </summary>
		public virtual System.Guid PatientConditionUid
		{
			get { return GetRowValue<System.Guid>("PatientConditionUid", false); }
			set { SetRowValue<System.Guid>("PatientConditionUid", value, true); }
		}

		/// <summary>
		/// The LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { 
				  DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				  // A stored DateTime.MinValue is passed through unconverted, so a missing or
				  // unset value never shifts by the local UTC offset; any other value is stored in
				  // UTC and returned in local time.
				  return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set { 
				  DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				  // The setter is the reverse of the getter: a local time is converted to UTC
				  // before it is written, while MinValue is written as is. Example: 10:00 local at
				  // UTC+2 is stored as 08:00.
				  SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true) ;
			}
		}

		/// <summary>
		/// The LastModifiedByUid
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// The DisplayOrder
		/// </summary>
		public virtual int DisplayOrder
		{
			get { return GetRowValue<System.Int32>("DisplayOrder", true); }
			set { SetRowValue<System.Int32>("DisplayOrder", value, true); }
		}
		#endregion

		#region Dependent Objects

		/// <summary>
		/// The PatientCondition
		/// </summary>
		public virtual ListPatientCondition PatientCondition
		{
			// Only the key read happens under the read lock; the related object is resolved after
			// the lock is released. A DBNull key returns null instead of fetching anything.
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientConditionUid"]); if (val != DBNull.Value) return (ListPatientCondition) GetRelatedObject("ListPatientCondition", val); return null; }
			set { base.SetRelatedObject(value, "PatientConditionUid", "PatientConditionUid"); }
		}

		/// <summary>
		/// The PatientConditionPreferred.
		/// Gets the related PatientCondition. Fetches the object if necessary.
		/// </summary>
		public virtual ListPatientCondition PatientConditionPreferred
		{
			// Unlike PatientCondition, the whole fetch here runs inside the read lock, including
			// loading the object with load rules 3.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["PatientConditionUid"]; if (val != DBNull.Value) return Context.GetObjectFromTable<ListPatientCondition>(val, (ObjectContext.LoadRules)3); return null; }); }
			set { base.SetRelatedObject(value, "PatientConditionUid", "PatientConditionUid"); }
		}

		/// <summary>
		/// The Patient
		/// </summary>
		public virtual Patient Patient
		{
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]); if (val != DBNull.Value) return (Patient) GetRelatedObject("Patient", val); return null; }
			// PatientUid on this row is linked to PersonUid on the Patient, not to a column named
			// PatientUid.
			set { base.SetRelatedObject(value, "PatientUid", "PersonUid"); }
		}

		/// <summary>
		/// The PatientPreferred.
		/// Gets the related Patient. Fetches the object if necessary.
		/// </summary>
		public virtual Patient PatientPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["PatientUid"]; if (val != DBNull.Value) return Context.GetObjectFromTable<Patient>(val, (ObjectContext.LoadRules)3); return null; }); }
			set { base.SetRelatedObject(value, "PatientUid", "PersonUid"); }
		}
		#endregion

		#region IsDBNullValue
		/// <summary>
		/// Test if this specific property value is null.
		/// </summary>
		/// <param name="propName">Name of the property to test.</param>
		/// <returns>Return true if the property is null</returns>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
			switch (propName)
			{
				case "RelPatientConditionUid": return Row["RelPatientConditionUid"] == DBNull.Value;
				case "PatientUid": return Row["PatientUid"] == DBNull.Value;
				case "PatientConditionUid": return Row["PatientConditionUid"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
				default: return false;
			}
			});
		}

		#endregion

		#region IsComplete
		/// <summary>
		/// True, if all required properties of this object are not NULL.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// DisplayOrder is required here, but LastModifiedDate is not, even though the
				// constructor fills both in for a new row.
				return true && Row["RelPatientConditionUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["PatientConditionUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value;
			}
		}
		#endregion

		#region Generic Property Accessors
		/// <summary>
		/// Get a given property on this object, generically.
		/// </summary>
		/// <remarks>this syntax potentially allows 1 object reference per reference name. 
		/// </remarks>
		/// <seealso cref="GetProperty"/>
		/// <param name="propName">The property to retrieve</param>
		/// <returns>The value of the given property</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelPatientConditionUid": return RelPatientConditionUid;
				case "PatientUid": return PatientUid;
				case "PatientConditionUid": return PatientConditionUid;
				// LastModifiedDate and DisplayOrder are returned as null when their column is
				// DBNull; the other value properties return their typed value even then.
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (object) null : LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? (object) null : DisplayOrder;
				case "PatientCondition": return PatientCondition;
				case "Patient": return Patient;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Set a given property on this object, generically.
		/// </summary>
		/// <remarks>this syntax potentially allows 1 object reference per reference name. 
		/// </remarks>
		/// <seealso cref="SetProperty"/>
		/// <param name="propName">The property to set</param>
		/// <param name="value">The value to set it to</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null value becomes Guid.Empty rather than DBNull, so after this call
				// IsDBNullValue reports false for the property and it still counts toward
				// IsComplete.
				case "RelPatientConditionUid": RelPatientConditionUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "PatientUid": PatientUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "PatientConditionUid": PatientConditionUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// A null value clears the column to DBNull instead of storing MinValue. The property setter
				// converts the value to UTC and handles DateTime.MinValue (the unset marker) itself, so it is
				// not converted here.
				case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// A null value clears DisplayOrder to DBNull. Because DisplayOrder is checked in
				// IsComplete, clearing it makes the object incomplete.
				case "DisplayOrder": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); } else { DisplayOrder = (int) Convert.ChangeType(value, typeof(int)); } break;
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
	#endregion

	#region RelPatientConditionRelation
	/// <summary>
	/// Summary description for RelPatientConditionRelation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPatientConditionRelation : ObjectRelationBase<RelPatientCondition>
	{

		#region Constructors
		/// <summary>
		/// Relationship constructor
		/// </summary>
		/// <param name="eo">EntityObject with relation</param>
		/// <param name="aRelation">Name of the relation</param>
		public RelPatientConditionRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Relationship constructor
		/// </summary>
		/// <param name="eo">EntityObject with relation</param>
		/// <param name="aRelation">Name of the relation</param>
		/// <param name="updateRule">Update rule for dataset</param>
		/// <param name="deleteRule">Delete rule for dataset</param>
		public RelPatientConditionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion

		#region Iteration
		/// <summary>
		/// Get the Related list. Do not allow Updates.
		/// </summary>
		/// <returns>Related List</returns>
		public IEntityObjectList<RelPatientCondition> GetReadOnlyList()
		{
			IEntityObjectList<RelPatientCondition> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCondition>();

			CopyToListAndMakeReadOnly(list);

			return list;
		}
		
		/// <summary>
		/// Get a sorted Related list. Void updates to items in this list.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns>Sorted Related List (Read Only)</returns>
		public IEntityObjectList<RelPatientCondition> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelPatientCondition> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCondition>();

			CopyToListAndSort(list, propName, dir);

			return list;
		}

		/// <summary>
		/// Get a sorted Related list. Void updates to items in this list.
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns>Sorted Related List (Read Only)</returns>
		public IEntityObjectList<RelPatientCondition> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelPatientCondition> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCondition>();

			CopyToListAndSort(list, propertyNames, dir);

			return list;
		}

		/// <summary>
		/// Get a sorted Related list. Void updates to items in this list.
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns>Sorted Related List (Read Only)</returns>
		public IEntityObjectList<RelPatientCondition> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelPatientCondition> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCondition>();

			CopyToListAndSort(list, comparer);

			return list;
		}

		public IEntityObjectList<RelPatientCondition> Find(String qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelPatientCondition>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
	#endregion

	#region RelPatientConditionFactory
	/// <summary>
	/// Factory object for interacting with the database, returns and accepts RelPatientCondition objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPatientConditionFactory : ObjectFactoryTable<RelPatientCondition>
	{
		public RelPatientConditionFactory(ObjectContext context)
			: base(context)
		{
		}
		#region Utility Methods

		/// <summary>
		/// Create or return existing Boto entity for this primary key
		/// </summary>
		public RelPatientCondition CreateObject(Guid  pkvalue)
		{
			// The key is wrapped in a one-element array because the primary key has only the
			// RelPatientConditionUid column.
			return CreateObject(new Object[] { pkvalue });
		}

		/// <summary>
		/// Replace with a fresh Boto entity for this primary key
		/// </summary>
		public RelPatientCondition ReplaceObject(Guid  arg0)
		{
			// Unlike CreateObject, this reloads the object and replaces any instance already in
			// the context.
			return (RelPatientCondition)ReloadObject(new Object[] { arg0});
		}

		/// <summary>
		/// Find a particular object based on the PK.
		/// </summary>
		public  RelPatientCondition FindObject(Guid  arg0)
		{
			return (RelPatientCondition)base.FindObject(new Object[] {arg0});
		}
		#endregion

		#region Find methods
		public IEntityObjectList<RelPatientCondition> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RelPatientCondition> Find(String qualifierFormat, params Object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}

		/// <summary>
		/// FetchEntityList Fetches the Entity List
		/// </summary>

		public IEntityObjectList<RelPatientCondition> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result must be RelPatientCondition rows, or the cast fails.
			return (IEntityObjectList<RelPatientCondition>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// FindAllObjects - use carefully - may be very expensive!
		/// </summary>
		public IEntityObjectList<RelPatientCondition> FindAllObjects()
		{
			return (IEntityObjectList<RelPatientCondition>)base.FindAllObjects();
		}

		public IEntityObjectList<RelPatientCondition> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelPatientCondition>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<RelPatientCondition> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);

			// Here limit caps how many rows are returned.
			return (IEntityObjectList<RelPatientCondition>)FindWithLimit(limit, qual);
		}
		#endregion
	}
	#endregion
}
