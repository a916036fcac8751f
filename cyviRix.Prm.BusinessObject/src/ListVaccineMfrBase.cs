namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	
	[ExcludeFromCodeCoverage()]
	public class ListVaccineFundingSourceMap : EntityMap
	{
		#region EntityMap methods
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The typed list lets callers cast the result to EntityObjectList of
			// ListVaccineFundingSource. A null input yields an empty list, not null.
			EntityObjectList<ListVaccineFundingSource> retVal = new EntityObjectList<ListVaccineFundingSource>();
			if (list != null)
				retVal.AddRange(list);
			return retVal;
		}
		#endregion
		
		#region Properties
		public override Type ObjectType { get { return typeof(ListVaccineFundingSource); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListVaccineFundingSource>); } }
		public override string TableName { get { return @"ListVaccineFundingSource"; } }
		/// <summary>
		/// Gets the PrimaryKeyColumns for this ListVaccineFundingSourceMap 
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Whether the table is a view, thus readonly
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		/// <summary>
		/// Whether we should use UpdateCommand
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		/// <summary>
		/// Whether we should use InsertCommand
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
		/// <summary>
		/// Whether we should use DeleteCommand
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return @""; } }
		
		/// <summary>
		/// Return the subclass discriminator column name 
		/// or null if we don't subclass.
		/// </summary>
		public override string ClassMapColumn {  get { return null; } }
		
		/// <summary>
		/// The unique index for this entity object if any.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Following the convention of .NET, we are NOT going to localize
			// index or column names.
			switch (uniqueIndex) { 
				// No unique indexes are defined, so every name gives null.
				default: return null;
			}
		}
		#endregion
		
		/// <summary>
		/// The extended property dictionary maintains the list of additional 
		/// information about the entity map that has been defined in EMD or 
		/// by the user
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		#region Relation Methods
		protected override IDictionary GetRelationInfos()
		{
			IDictionary retVal = new Hashtable(2);
			// The relation names here must match the relations array below and the strings callers
			// pass to GetRelationInfo. Both link on VaccineFundingSourceUid with no cascade rules.
			retVal.Add("ImmunizationHistoryVaccineFundingSource", new RelationInfo(this.Factory, typeof(ListVaccineFundingSource), typeof(ImmunizationHistory),
			"VaccineFundingSourceUid", "VaccineFundingSourceUid", Rule.None, Rule.None));
			retVal.Add("TypeofVaccineDefaultVaccineFundingSource", new RelationInfo(this.Factory, typeof(ListVaccineFundingSource), typeof(TypeofVaccineDefault),
			"VaccineFundingSourceUid", "VaccineFundingSourceUid", Rule.None, Rule.None));
			return retVal;
		}
		#endregion
		
		#region Construction and Finalization
		public ListVaccineFundingSourceMap()
		{
		}
		#endregion
		
		#region EntityMap methods
		/// <summary>
		/// Gets the IPkInitializer for this entity map
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Keys are new Guids generated on the client rather than assigned by the database.
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn;
			
			//VaccineFundingSourceUid
			dataColumn = table.Columns.Add("VaccineFundingSourceUid", typeof(System.Guid));
			// Unique as well as primary key, so a duplicate Guid in the DataTable throws when the
			// row is added.
			dataColumn.Unique = true;
			//ExternalID
			dataColumn = table.Columns.Add("ExternalID", typeof(System.String));
			// Only ExternalID, Notes and LastModifiedByUid accept DBNull; this matches the columns
			// IsRequired leaves out.
			dataColumn.AllowDBNull = true;
			//Name
			dataColumn = table.Columns.Add("Name", typeof(System.String));
			//UserDefined
			dataColumn = table.Columns.Add("UserDefined", typeof(System.Int16));
			//Inactive
			dataColumn = table.Columns.Add("Inactive", typeof(System.Boolean));
			//Notes
			dataColumn = table.Columns.Add("Notes", typeof(System.String));
			dataColumn.AllowDBNull = true;
			//LastModifiedByUid
			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			//LastModifiedDate
			dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// The single-column key must stay in step with pkcolumns.
			table.PrimaryKey = new DataColumn[]{ table.Columns["VaccineFundingSourceUid"] };
		}
		protected override void WriteRelations(DataTable table)
		{
			// The loop body runs exactly once; the break after both checks ends it.
			for (; ; ) {
				// A relation is added only when it does not yet exist and the child table is
				// already in the DataSet. Calling this again or before the child table loads is
				// therefore harmless, and the child table's own map can add the link later.
				if (table.DataSet.Relations["ListVaccineFundingSource*ImmunizationHistory.VaccineFundingSourceUid"] == null && table.DataSet.Tables.Contains("ImmunizationHistory")) {
					DataRelation dr;
					dr = table.DataSet.Relations.Add("ListVaccineFundingSource*ImmunizationHistory.VaccineFundingSourceUid", 
					                                 table.DataSet.Tables["ListVaccineFundingSource"].Columns["VaccineFundingSourceUid"], 
					                                 table.DataSet.Tables["ImmunizationHistory"].Columns["VaccineFundingSourceUid"]);
					// Rule.None keeps key changes and deletes on a funding source from cascading
					// into immunization history rows.
					dr.ChildKeyConstraint.UpdateRule = Rule.None;
					dr.ChildKeyConstraint.DeleteRule = Rule.None;
				}
				if (table.DataSet.Relations["ListVaccineFundingSource*TypeofVaccineDefault.VaccineFundingSourceUid"] == null && table.DataSet.Tables.Contains("TypeofVaccineDefault")) {
					DataRelation dr;
					dr = table.DataSet.Relations.Add("ListVaccineFundingSource*TypeofVaccineDefault.VaccineFundingSourceUid", 
					                                 table.DataSet.Tables["ListVaccineFundingSource"].Columns["VaccineFundingSourceUid"], 
					                                 table.DataSet.Tables["TypeofVaccineDefault"].Columns["VaccineFundingSourceUid"]);
					// Rule.None keeps key changes and deletes from cascading into vaccine default
					// rows.
					dr.ChildKeyConstraint.UpdateRule = Rule.None;
					dr.ChildKeyConstraint.DeleteRule = Rule.None;
				}
				break;
			}
		}
		/// <summary>
		/// Gets whether the property is a column of this table.
		/// </summary>
		/// <param name="propName">Property name to be checked</param>
		/// <returns>True if propName is a column. Otherwise returns false</returns>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns) {
				if (s == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Gets whether the property is required to be filled
		/// </summary>
		/// <param name="propName">Property name to be checked</param>
		/// <returns>True if the value of this property is required</returns>
		public override bool IsRequired(string propName)
		{
			// Each required name breaks out of the switch to return true; any other name,
			// including unknown ones, is reported as not required.
			switch (propName) {
				case "VaccineFundingSourceUid": break;
				case "Name": break;
				case "UserDefined": break;
				case "Inactive": break;
				case "LastModifiedDate": break;
				default: return false;
			}
			return true;
		}
		/// <summary>
		/// Gets whether the property is a hidden column or not
		/// </summary>
		/// <param name="propName">Property name to be checked</param>
		/// <returns>True if the column is marked as hidden</returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		/// <summary>
		/// Gets whether the property is a large column, thus should be lazy loaded
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Gets the maximum size of the specified property
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Maximum size of the specified property</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) {
				// These lengths should agree with the VARCHAR sizes of the table; -1 means no size
				// limit is reported.
				case "ExternalID": return 25;
				case "Name": return 255;
				default: break;
			}
			return -1;
		}
		/// <summary>
		/// Gets the data type scale of the specified property
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Data type scale of the specified property</returns>
		public override int GetPropertyScale(string propName)
		{
			switch(propName) {
				default: return -1;
			}
		}
		/// <summary>
		/// Gets the data type precision of the specified property
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Data type precision of the specified property</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName) {
				// The precision 3 covers a TINYINT value stored as Int16, since TINYINT holds 0 to
				// 255.
				case "UserDefined": return 3;
				default: break;
			}
			return -1;
		}
		/// <summary>
		///  Gets the value how Database and Neo handles DateTime
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>The enumerated value that describes how DateTime will be handled</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) {
				// Only LastModifiedDate is stamped with server time; every other column uses
				// entity object time.
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: break;
			}
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Gets the data base type of the specified property
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Data type of the specified property</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName) {
				case "VaccineFundingSourceUid": return @"UNIQUEIDENTIFIER";
				case "ExternalID": return @"VARCHAR";
				case "Name": return @"VARCHAR";
				case "UserDefined": return @"TINYINT";
				case "Inactive": return @"BIT";
				case "Notes": return @"TEXT";
				case "LastModifiedByUid": return @"UNIQUEIDENTIFIER";
				case "LastModifiedDate": return @"DATETIME";
				// Unknown names throw here, whereas GetPropertyType defers to the base
				// implementation.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
			
		}
		/// <summary>
		/// Gets the .NET System.Type of the specified property
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Data type of the specified property</returns>
		public override Type GetPropertyType(string propName)
		{
			switch(propName) {
				case "VaccineFundingSourceUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "UserDefined": return typeof(System.Int16);
				case "Inactive": return typeof(System.Boolean);
				case "Notes": return typeof(System.String);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
			
		}
		/// <summary>
		/// Gets the relation info of the specified property if it is
		/// a foreign key
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Target relation info if it is a foreign key</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName) {
				default: return null;
			}
		}
		/// <summary>
		/// Gets the XML element name from the specified propert name
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Xml element name if any othrwise returns null</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				// No property has an XML root name, so every call throws.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		
		#region Constant data
		/// <summary>
		/// Columns in PrimaryKey
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { 
			@"VaccineFundingSourceUid", 
			 };
		/// <summary>
		/// All columns defined in the table
		/// </summary>
		private static readonly string[] columns = new string[] { 
			@"VaccineFundingSourceUid", 
			@"ExternalID", 
			@"Name", 
			@"UserDefined", 
			@"Inactive", 
			@"Notes", 
			@"LastModifiedByUid", 
			@"LastModifiedDate", 
			 };
		/// <summary>
		/// All attributes defined in the table
		/// </summary>
		private static readonly string[] attributes = new string[] { 
			@"VaccineFundingSourceUid", 
			@"ExternalID", 
			@"Name", 
			@"UserDefined", 
			@"Inactive", 
			@"Notes", 
			@"LastModifiedByUid", 
			@"LastModifiedDate", 
			 };
		/// <summary>
		/// The name of relation defined in the EMD and used to get related
		/// rows.
		/// </summary>
		private static readonly string[] relations = new string[] { 
			@"ImmunizationHistoryVaccineFundingSource", 
			@"TypeofVaccineDefaultVaccineFundingSource", 
			 };
		/// <summary>
		/// The list of the unique index defined in the EMD
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// The extended property dictionary maintains the list of additional 
		/// information about the entity object that has been defined in EMD or 
		/// by the user
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// A null class map goes with ClassMapColumn returning null: this table has no subclasses.
		/// </summary>
		private static readonly IDictionary<object, Type>classMaps = null;
		#endregion
	}
	
	[ExcludeFromCodeCoverage()]
	public class ListVaccineMfrBase : EntityObject<ListVaccineMfr>
	{
		private readonly ImmunizationHistoryRelation _ImmunizationHistoryVaccineMfr;
		private readonly TypeofVaccineDefaultRelation _TypeofVaccineDefaultVaccineMfr;
		public ListVaccineMfrBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated) {
				// New rows only: fills each required column still DBNull so IsComplete holds
				// before the row is saved. Existing values are left alone, and the write lock on
				// the table name keeps other row writers out while the defaults go in.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
					if (Row["VaccineMfrUid"] == DBNull.Value) {
						// A fresh Guid per created row stands in for the key, which the map's
						// NewGuidPkInitializer also generates for the funding source table.
						Row["VaccineMfrUid"] = Guid.NewGuid();
					} 
					if (Row["UserDefined"] == DBNull.Value) {
						// New manufacturers default to UserDefined = 1, so a row created here
						// counts as user defined unless a caller sets it otherwise.
						Row["UserDefined"] = (Int16)1;
					} 
					if (Row["Inactive"] == DBNull.Value) {
						Row["Inactive"] = false;
					} 
					if (Row["LastModifiedDate"] == DBNull.Value) {
						// Stored in UTC to match the LastModifiedDate setter, which converts local
						// time to universal before writing.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					} 
				});			}
			// Both relations use Rule.None for update and delete, so changing or removing a
			// manufacturer does not cascade to immunization history or vaccine default rows.
			_ImmunizationHistoryVaccineMfr = new ImmunizationHistoryRelation(this, "ImmunizationHistoryVaccineMfr", System.Data.Rule.None, System.Data.Rule.None);
			// The name passed here must match a relation name known to the entity map, because
			// GetRelationInfo looks it up by that string.
			AddRelation<ImmunizationHistory>("ImmunizationHistoryVaccineMfr", (RelationInfo)EntityMap.GetRelationInfo("ImmunizationHistoryVaccineMfr"), (ObjectRelationBase<ImmunizationHistory>)_ImmunizationHistoryVaccineMfr);
			_TypeofVaccineDefaultVaccineMfr = new TypeofVaccineDefaultRelation(this, "TypeofVaccineDefaultVaccineMfr", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<TypeofVaccineDefault>("TypeofVaccineDefaultVaccineMfr", (RelationInfo)EntityMap.GetRelationInfo("TypeofVaccineDefaultVaccineMfr"), (ObjectRelationBase<TypeofVaccineDefault>)_TypeofVaccineDefaultVaccineMfr);
		}

		
		public virtual System.Guid VaccineMfrUid
		{
			get
			{
				return (Guid)GetRowValue<System.Guid>("VaccineMfrUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VaccineMfrUid", value, true);
			}
		}
		
		
		public virtual System.String ExternalID
		{
			get
			{
				return (String)GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}
		
		
		public virtual System.String Name
		{
			get
			{
				return (String)GetRowValue<System.String>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		}
		
		
		public virtual System.Int16 UserDefined
		{
			get
			{
				return (Int16)GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}
		
		
		public virtual System.Boolean Inactive
		{
			get
			{
				return (Boolean)GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}
		
		
		public virtual System.String Notes
		{
			get
			{
				return (String)GetRowValue<System.String>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}
		
		
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return (Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue passes through unconverted, so an unset value is never shifted
				// by the local offset into a different instant.
				DateTime val = (DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
				// The column holds UTC and the getter returns local time; a local 10:00 in a UTC+2
				// zone is stored as 08:00 and read back as 10:00.
				DateTime val = (DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				// MinValue is stored as is for the same reason the getter skips it.
				SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		
		public ImmunizationHistoryRelation ImmunizationHistoryVaccineMfr
		{
			get
			{
				return _ImmunizationHistoryVaccineMfr;
			}
		}
		public TypeofVaccineDefaultRelation TypeofVaccineDefaultVaccineMfr
		{
			get
			{
				return _TypeofVaccineDefaultVaccineMfr;
			}
		}
		
		public override bool IsDBNullValue(string propName)
		{
			// The read lock keyed by the table name guards the DBNull check against concurrent row
			// writes. Unknown property names report false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { 			switch (propName) {
				case "VaccineMfrUid":
					return Row["VaccineMfrUid"] == DBNull.Value;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value;
				case "Name":
					return Row["Name"] == DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value;
				case "Notes":
					return Row["Notes"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;

				default:
					return false;
			}
});		}
		public override bool IsComplete
		{
			get
			{
				// Only these four columns decide completeness. LastModifiedDate is left out even
				// though the constructor defaults it.
				return (
					Row["VaccineMfrUid"] != DBNull.Value && 
					Row["Name"] != DBNull.Value && 
					Row["UserDefined"] != DBNull.Value && 
					Row["Inactive"] != DBNull.Value
				);
			}
		}
		public override object GetProperty(string propName)
		{
			switch(propName) {
				case "VaccineMfrUid":
					return VaccineMfrUid;
				case "ExternalID":
					// Nullable columns come back as null rather than DBNull; the typed getter is
					// only reached when a value exists.
					return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
				case "Name":
					return Row["Name"] == DBNull.Value ? null : Name;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : Notes;
				case "LastModifiedByUid":
					// Guid columns are returned through the typed getter without a DBNull check,
					// unlike the other nullable columns.
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
			}
			// Names not handled above go to the base implementation.
			return base.GetProperty(propName);
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch (propName) {
				case "VaccineMfrUid":
					// A null key is turned into Guid.Empty rather than DBNull, so the key column
					// never receives a database null through this path.
					VaccineMfrUid = (System.Guid) System.Convert.ChangeType(value==null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ExternalID":
// A null writes DBNull straight to the row under the write lock, bypassing the typed setter.
if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ExternalID"] = DBNull.Value; }); return;}
					ExternalID = (System.String) System.Convert.ChangeType(value, typeof(System.String));
					return;
				case "Name":
if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = DBNull.Value; }); return;}
					Name = (System.String) System.Convert.ChangeType(value, typeof(System.String));
					return;
				case "UserDefined":
if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; }); return;}
					UserDefined = (System.Int16) System.Convert.ChangeType(value, typeof(System.Int16));
					return;
				case "Inactive":
if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; }); return;}
					Inactive = (System.Boolean) System.Convert.ChangeType(value, typeof(System.Boolean));
					return;
				case "Notes":
if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; }); return;}
					Notes = (System.String) System.Convert.ChangeType(value, typeof(System.String));
					return;
				case "LastModifiedByUid":
					// As with the key, null becomes Guid.Empty instead of DBNull.
					LastModifiedByUid = (System.Guid) System.Convert.ChangeType(value==null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "LastModifiedDate":
if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; }); return;}
					LastModifiedDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
					return;
			}
			// Unknown names are passed to the base implementation.
			base.SetProperty(propName, value);
		}
	}
	#region Relation Class
	[ExcludeFromCodeCoverage()]
	public class ListVaccineMfrRelation : ObjectRelationBase<ListVaccineMfr>
	{
		public ListVaccineMfrRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		
		public ListVaccineMfrRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		
		/// <summary>
		/// Get a clone of related objects as IEntityObjectList&gt;ListVaccineMfr&lt;
		/// List is marked readonly so that it cannot be changed even if attempted
		/// There is no way to make it readwrite again
		/// </summary>
		/// <returns>List of ListVaccineMfr objects as IEntityObjectList&gt;ListVaccineMfr&lt;It could be readonly, because the flag was set on</returns>
		public Neo.Core.IEntityObjectList<ListVaccineMfr> GetReadOnlyList()
		{
			// The new list is filled with copies of the related objects and then locked; it cannot
			// be made writable again.
			Neo.Core.IEntityObjectList<ListVaccineMfr> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineMfr>() as Neo.Core.IEntityObjectList<ListVaccineMfr>;
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Get a clone of related objects in sorted order as IEntityObjectList&gt;ListVaccineMfr&lt;
		/// </summary>
		/// <param name="propName">Property name to sort</param>
		/// <param name="dir">SortDirection value to sort</param>
		/// <returns>List of sorted ListVaccineMfr objects</returns>
		public Neo.Core.IEntityObjectList<ListVaccineMfr> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListVaccineMfr> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineMfr>() as Neo.Core.IEntityObjectList<ListVaccineMfr>;
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Get a clone of related objects in sorted order as IEntityObjectList&gt;ListVaccineMfr&lt;
		/// </summary>
		/// <param name="propertyNames">Propert names to sort</param>
		/// <param name="dir">Sort direction SortDirection</param>
		/// <returns>List of sorted ListVaccineMfr objects</returns>
		public Neo.Core.IEntityObjectList<ListVaccineMfr> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListVaccineMfr> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineMfr>() as Neo.Core.IEntityObjectList<ListVaccineMfr>;
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Get a clone of related objects in sorted order as IEntityObjectList&gt;ListVaccineMfr&lt;
		/// </summary>
		/// <param name="comparer">IComparer to sort with</param>
		/// <returns>List of sorted ListVaccineMfr objects</returns>
		public Neo.Core.IEntityObjectList<ListVaccineMfr> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ListVaccineMfr> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineMfr>() as Neo.Core.IEntityObjectList<ListVaccineMfr>;
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		public Neo.Core.IEntityObjectList<ListVaccineMfr> Find(string qualifierFormat, params object[] parameters)
		{
			// The as cast returns null if the base result has a different list type.
			return base.Find(qualifierFormat, parameters) as Neo.Core.IEntityObjectList<ListVaccineMfr>;
		}
	}
	#endregion
	[ExcludeFromCodeCoverage()]
	public class ListVaccineMfrFactory : ObjectFactoryTable<ListVaccineMfr>
	{
		public ListVaccineMfrFactory(ObjectContext context) : base(context)
		{
		}
		
		
		/// <summary>
		/// Create an object of type ListVaccineMfr from the table 
		/// </summary>
		/// <returns>New persistent ListVaccineMfrVaccineMfrUid object.</returns>
		public ListVaccineMfr CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array to match the single primary key column.
			return (ListVaccineMfr) CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Reload an object of type ListVaccineMfr from the table 
		/// </summary>
		/// <returns>Refreshed persistent ListVaccineMfrVaccineMfrUid object.</returns>
		public ListVaccineMfr ReplaceObject(System.Guid arg0)
		{
			// Reloads the row for this key, discarding its cached state.
			return (ListVaccineMfr) ReloadObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Find the ListVaccineMfr with the specified key.
		/// </summary>
		/// <param name="arg0">VaccineMfrUid</param>
		/// <returns>Persistent ListVaccineMfr object.</returns>
		public ListVaccineMfr FindObject(System.Guid arg0)
		{
			return (ListVaccineMfr)FindObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Finds all ListVaccineMfr entity objects with the Qualifier.  
		/// </summary>
		/// <param name="q">Qualifier object to be used for this query.</param>
		/// <returns>The entity list that contains only the objects that matches the given qualifier.</returns>
		public Neo.Core.IEntityObjectList<ListVaccineMfr> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds all ListVaccineMfr entity objects with the qualifier format string.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier string to be used to get entity objects.</param>
		/// <param name="parameters">Qualifier string parameters</param>
		/// <returns>The entity list that contains only the objects that matches the given qualifier string.</returns>
		public Neo.Core.IEntityObjectList<ListVaccineMfr> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are passed to Qualifier.Format rather than concatenated into the format
			// string.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}
		
		/// <summary>
		/// Construct the list of ListVaccineMfr from the database query specified by the arguments
		/// </summary>
		/// <param name="sSPName">Store procedure name to be used to query.</param>
		/// <param name="args">Store procedure parameters parameters</param>
		/// <returns>Persistent EntityList of ListVaccineMfr objects</returns>
		public Neo.Core.IEntityObjectList<ListVaccineMfr> FetchEntityList(string sSPName, params object[] args)
		{
			// The result is cast with as, so it is null if the procedure yields some other list
			// type.
			return (FindStoredProcedure(sSPName, args) as Neo.Core.IEntityObjectList<ListVaccineMfr>);
		}
		
		/// <summary>
		/// Find all ListVaccineMfr entity objects.
		/// </summary>
		/// <returns>The entity list that contains all ListVaccineMfr objects</returns>
		public Neo.Core.IEntityObjectList<ListVaccineMfr> FindAllObjects()
		{
			return (base.FindAllObjects() as Neo.Core.IEntityObjectList<ListVaccineMfr>);
		}
		
		/// <summary>
		/// Replace the list of ListVaccineMfr from the database query specified by the arguments
		/// </summary>
		/// <param name="sSPName">Store procedure name to be used to query.</param>
		/// <param name="args">Store procedure parameters parameters</param>
		/// <returns>Reloaded persistent EntityList of ListVaccineMfr objects</returns>
		public Neo.Core.IEntityObjectList<ListVaccineMfr> ReplaceEntityList(string sSPName, params object[] args)
		{
			// The stored procedure results replace the objects already held in the context.
			return (Context.ReplaceEntityList(sSPName, args) as Neo.Core.IEntityObjectList<ListVaccineMfr>);
		}
		
		/// <summary>
		/// Finds ListVaccineMfr entity objects by the specified query.
		/// </summary>
		/// <param name="limit">Limit to be used to get entity objects.</param>
		/// <param name="qualifierFormat">Qualifier string to be used to get entity objects.</param>
		/// <param name="parameters">Qualifier string parameters</param>
		/// <returns>The entity list that contains only the objects that matches the given qualifier string.</returns>
		public Neo.Core.IEntityObjectList<ListVaccineMfr> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps the number of objects returned; the result is null if the list type
			// differs.
			return base.FindWithLimit(limit, qualifier) as Neo.Core.IEntityObjectList<ListVaccineMfr>;
		}
	}
}
