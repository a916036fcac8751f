/*
 * Describes one table to the Neo persistence framework and supplies the typed business-object
 * layer for a second table. ListCalendarTemplateDaySlotMap tells the framework how to handle slot
 * rows: the table name, key and column lists, SQL and CLR types, required flags, and the
 * foreign-key links to appointment types and template days, which it writes into a DataSet schema.
 * ListCalendarTemplateHeadBase wraps one DataRow of template heads. On creation it fills in column
 * defaults, and it exposes the columns as typed properties and by property name, with reads and
 * writes guarded by the context's EntityObjectLock keyed by table name.
 * ListCalendarTemplateHeadRelation returns related heads as newly filled lists.
 * ListCalendarTemplateHeadFactory looks up, creates and queries heads by their single Guid key, by
 * qualifier or through stored procedures.
 */
using System;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region ListCalendarTemplateDaySlotMap
	/// <summary>
	/// Metadata-only map for slot rows. All array and dictionary fields are static, so every
	/// instance of this map hands out the same objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCalendarTemplateDaySlotMap : Neo.Framework.EntityMap
	{
		#region Implementation of EntityMap
		/// <summary>
		/// Wraps the given objects in a typed list of slots. A null argument yields an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ListCalendarTemplateDaySlot> newList = new Neo.Framework.EntityObjectList<ListCalendarTemplateDaySlot>();
			if (list != null)
				newList.AddRange(list);
			return newList;
		}
		public override System.Type ObjectType { get { return typeof(ListCalendarTemplateDaySlot); } }
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ListCalendarTemplateDaySlot>); } }
		public override string TableName { get { return "ListCalendarTemplateDaySlot"; } }
		/// <summary>
		/// Returns the static array itself rather than a copy, so the same array is seen by every
		/// caller. The same holds for the other array-returning properties below.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// Both classMaps and ClassMapColumn are null here, so no class-map dictionary or column is
		/// reported for this table.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return @""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for every index name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Builds the relation table keyed by the names listed in the relations field. Each
		/// RelationInfo pairs a parent type with this slot type on a column that has the same name
		/// on both sides. The Hashtable capacity of 2 matches the two entries added.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary map = new Hashtable(2);
			map.Add(@"AppointmentType", new RelationInfo(Factory, typeof(ListAppointmentType), typeof(ListCalendarTemplateDaySlot), "AppointmentTypeUid", "AppointmentTypeUid"));
			map.Add(@"CalendarTemplateDay", new RelationInfo(Factory, typeof(ListCalendarTemplateDay), typeof(ListCalendarTemplateDaySlot), "CalendarTemplateDayUid", "CalendarTemplateDayUid"));
			return map;
		}
		/// <summary>
		/// Each new slot gets a freshly generated Guid as its primary key.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer(); }
		/// <summary>
		/// Adds the columns in the same order as the columns field. Assigning PrimaryKey last makes
		/// the key column unique and non-nullable in the DataTable. Requiredness of the other
		/// columns is reported by IsRequired, not by the schema.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			column = table.Columns.Add(@"CalendarTemplateDaySlotUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add(@"CalendarTemplateDayUid", typeof(System.Guid));
			column = table.Columns.Add(@"AppointmentTypeUid", typeof(System.Guid));
			column = table.Columns.Add(@"StartTime", typeof(System.Int16));
			column = table.Columns.Add(@"EndTime", typeof(System.Int16));
			column = table.Columns.Add(@"DisplayOrder", typeof(System.Int16));
			column = table.Columns.Add(@"Inactive", typeof(System.Boolean));
			column = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns[@"CalendarTemplateDaySlotUid"] };
		}
		/// <summary>
		/// Each relation is added only when it is not already in the DataSet and its parent table
		/// has been loaded, so repeated calls do not add duplicates. A relation whose parent table
		/// is absent is skipped and not created by this call.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation relation;
			if( table.DataSet.Relations["ListAppointmentType*ListCalendarTemplateDaySlot.AppointmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAppointmentType"))
			{
				relation = table.DataSet.Relations.Add(@"ListAppointmentType*ListCalendarTemplateDaySlot.AppointmentTypeUid",
					table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], table.DataSet.Tables["ListCalendarTemplateDaySlot"].Columns["AppointmentTypeUid"]);
				// For the appointment-type link, both rules are None, so changing or deleting an
				// appointment-type row does not touch its slots in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if( table.DataSet.Relations["ListCalendarTemplateDay*ListCalendarTemplateDaySlot.CalendarTemplateDayUid"] == null && table.DataSet.Tables.Contains("ListCalendarTemplateDay"))
			{
				relation = table.DataSet.Relations.Add(@"ListCalendarTemplateDay*ListCalendarTemplateDaySlot.CalendarTemplateDayUid",
					table.DataSet.Tables["ListCalendarTemplateDay"].Columns["CalendarTemplateDayUid"], table.DataSet.Tables["ListCalendarTemplateDaySlot"].Columns["CalendarTemplateDayUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// For the template-day link, deleting a day row cascades and removes that day's
				// slot rows from the DataSet, while key updates are not propagated.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		/// <summary>
		/// Linear scan using C# string equality, which is ordinal and case-sensitive: "starttime"
		/// is not found, while "StartTime" is.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName) return true;
			return false;
		}
		/// <summary>
		/// Every mapped column except LastModifiedByUid is required. Unknown names report false
		/// rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "CalendarTemplateDaySlotUid": return true;
				case "CalendarTemplateDayUid": return true;
				case "AppointmentTypeUid": return true;
				case "StartTime": return true;
				case "EndTime": return true;
				case "DisplayOrder": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		public override bool IsHidden(string propName) { return false; }
		public override bool IsLargeProperty(string propName) { return false; }
		public override int GetPropertyMaxSize(string propName) { return -1; }
		public override int GetPropertyScale(string propName) { return -1; }
		/// <summary>
		/// The three SMALLINT columns report precision 5. Every other name gets -1, as all names do
		/// in GetPropertyMaxSize and GetPropertyScale.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "StartTime": return 5;
				case "EndTime": return 5;
				case "DisplayOrder": return 5;
				default: return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is flagged as UTC. Every other name, including unknown ones, gets
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;

			return DateTimeBehavior.None;
		}
		/// <summary>
		/// An unknown name throws an ApplicationException here, whereas GetPropertyType passes
		/// unknown names on to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CalendarTemplateDaySlotUid": return @"UNIQUEIDENTIFIER";
				case "CalendarTemplateDayUid": return @"UNIQUEIDENTIFIER";
				case "AppointmentTypeUid": return @"UNIQUEIDENTIFIER";
				case "StartTime": return @"SMALLINT";
				case "EndTime": return @"SMALLINT";
				case "DisplayOrder": return @"SMALLINT";
				case "Inactive": return @"BIT";
				case "LastModifiedByUid": return @"UNIQUEIDENTIFIER";
				case "LastModifiedDate": return @"DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "CalendarTemplateDaySlotUid": return typeof(Guid);
				case "CalendarTemplateDayUid": return typeof(Guid);
				case "AppointmentTypeUid": return typeof(Guid);
				case "StartTime": return typeof(Int16);
				case "EndTime": return typeof(Int16);
				case "DisplayOrder": return typeof(Int16);
				case "Inactive": return typeof(Boolean);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Creates a new RelationInfo on each call, with the same arguments as the matching entry
		/// in GetRelationInfos. Any column that is not one of the two foreign keys returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if(propName == "AppointmentTypeUid")
				return new RelationInfo(Factory, typeof(ListAppointmentType), typeof(ListCalendarTemplateDaySlot), "AppointmentTypeUid", "AppointmentTypeUid");
			if(propName == "CalendarTemplateDayUid")
				return new RelationInfo(Factory, typeof(ListCalendarTemplateDay), typeof(ListCalendarTemplateDaySlot), "CalendarTemplateDayUid", "CalendarTemplateDayUid");
			return null;
		}
		/// <summary>
		/// Throws for every name, including the mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) { throw new ApplicationException("Unable to find property " + propName); }
		#endregion

		#region Constructor
		public ListCalendarTemplateDaySlotMap(): base() { }
		#endregion

		#region Private declarations
		/// <summary>
		/// The slot table has a single key column, the Guid that GetPkInitializer generates.
		/// </summary>
		private readonly static System.String[] pkcolumns = new System.String[] { @"CalendarTemplateDaySlotUid" };
		/// <summary>
		/// columns and attributes list the same nine names in the same order, and HasColumn
		/// searches this array.
		/// </summary>
		private readonly static System.String[] columns = new System.String[] { @"CalendarTemplateDaySlotUid", @"CalendarTemplateDayUid", @"AppointmentTypeUid", @"StartTime", @"EndTime", @"DisplayOrder", @"Inactive", @"LastModifiedByUid", @"LastModifiedDate" };
		private readonly static System.String[] attributes = new System.String[] { @"CalendarTemplateDaySlotUid", @"CalendarTemplateDayUid", @"AppointmentTypeUid", @"StartTime", @"EndTime", @"DisplayOrder", @"Inactive", @"LastModifiedByUid", @"LastModifiedDate" };
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private readonly static System.String[] relations = new System.String[] { @"AppointmentType", @"CalendarTemplateDay" };
		private readonly static System.String[] uniqueindexes = new System.String[] {  };
		private readonly static System.String[] largeProperties = new System.String[] {  };
		private readonly static System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private readonly static System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		#endregion
	}
	#endregion
}
#region ListCalendarTemplateHead
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base for one template-head DataRow. The typed properties read and write that row
	/// through GetRowValue and SetRowValue, and name-based access goes through GetProperty and
	/// SetProperty.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCalendarTemplateHeadBase : Neo.Framework.EntityObject<ListCalendarTemplateHead>
	{
		/// <summary>
		/// Both relation fields are readonly and are assigned once at the end of the constructor.
		/// </summary>
		private readonly ListCalendarTemplateDayRelation _ListCalendarTemplateDayCalendarTemplateHead;
		private readonly RelCalendarCalendarTemplateHeadRelation _RelCalendarCalendarTemplateHeadCalendarTemplateHead;
		public ListCalendarTemplateHeadBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only to newly created objects, and only to columns that are still
			// DBNull, so values supplied before construction are kept. For example, an unset
			// NumDays becomes 1, while a NumDays already set to 3 stays 3. The writes run under
			// the table's write lock.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if(Row[@"CalendarTemplateHeadUid"] == System.DBNull.Value)
						Row[@"CalendarTemplateHeadUid"] = System.Guid.NewGuid();
					if(Row[@"Color"] == System.DBNull.Value)
						Row[@"Color"] = @"FFFFFF";
					if(Row[@"NumDays"] == System.DBNull.Value)
						Row[@"NumDays"] = 1;
					if(Row[@"StartTime"] == System.DBNull.Value)
						Row[@"StartTime"] = 480;
					if(Row[@"EndTime"] == System.DBNull.Value)
						Row[@"EndTime"] = 1080;
					if(Row[@"DisplayInterval"] == System.DBNull.Value)
						Row[@"DisplayInterval"] = 15;
					if(Row[@"Inactive"] == System.DBNull.Value)
						Row[@"Inactive"] = false;
					// The default timestamp is stored in UTC, the same form the LastModifiedDate
					// setter writes.
					if(Row[@"LastModifiedDate"] == System.DBNull.Value)
						Row[@"LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			
			 // The relation objects are built after the defaults are filled. Their update rule is
			 // None and their delete rule is Cascade, and each is registered under the same name
			 // used to look up its RelationInfo.
			 _ListCalendarTemplateDayCalendarTemplateHead = new ListCalendarTemplateDayRelation(this, "ListCalendarTemplateDayCalendarTemplateHead", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation("ListCalendarTemplateDayCalendarTemplateHead", EntityMap.GetRelationInfo("ListCalendarTemplateDayCalendarTemplateHead"), _ListCalendarTemplateDayCalendarTemplateHead);
			_RelCalendarCalendarTemplateHeadCalendarTemplateHead = new RelCalendarCalendarTemplateHeadRelation(this, "RelCalendarCalendarTemplateHeadCalendarTemplateHead", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation("RelCalendarCalendarTemplateHeadCalendarTemplateHead", EntityMap.GetRelationInfo("RelCalendarCalendarTemplateHeadCalendarTemplateHead"), _RelCalendarCalendarTemplateHeadCalendarTemplateHead);
		}
		public virtual System.Guid CalendarTemplateHeadUid
		{
			// The key Guid is read through GetRowValue, the same helper the other columns use.
			get { return GetRowValue<System.Guid>("CalendarTemplateHeadUid", false); }
			set { SetRowValue<System.Guid>("CalendarTemplateHeadUid", value, true);}
		}
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value); }
		}
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true);}
		}
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value); }
		}
		public virtual System.String Color
		{
			get { return GetRowValue<System.String>("Color", true); }
			set { SetRowValue<System.String>("Color", value, true);}
		}
		public virtual System.Int16 NumDays
		{
			get { return GetRowValue<System.Int16>("NumDays", true); }
			set { SetRowValue<System.Int16>("NumDays", value, true);}
		}
		public virtual System.Int16 StartTime
		{
			get { return GetRowValue<System.Int16>("StartTime", true); }
			set { SetRowValue<System.Int16>("StartTime", value, true);}
		}
		public virtual System.Int16 EndTime
		{
			get { return GetRowValue<System.Int16>("EndTime", true); }
			set { SetRowValue<System.Int16>("EndTime", value, true);}
		}
		public virtual System.Int16 DisplayInterval
		{
			get { return GetRowValue<System.Int16>("DisplayInterval", true); }
			set { SetRowValue<System.Int16>("DisplayInterval", value, true);}
		}
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true);}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value); }
		}
		/// <summary>
		/// The row stores UTC, and this property converts to and from local time at the boundary.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// Converts the stored value to local time. DateTime.MinValue is passed through
			// unchanged instead of being shifted. For example, a stored 12:00 reads as 14:00 in a
			// UTC+2 zone, because ToLocalTime treats an Unspecified kind as UTC.
			get { System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true); return (value == System.DateTime.MinValue ? value : value.ToLocalTime()); }
			// Converts to UTC before storing, again leaving MinValue as it is. ToUniversalTime
			// treats an Unspecified or Local value as local time, so 14:00 set in a UTC+2 zone is
			// stored as 12:00.
			set { System.DateTime tmp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", tmp == System.DateTime.MinValue ? tmp : tmp.ToUniversalTime(), true); }
		}
		/// <summary>
		/// Exposes the relation objects that were created and registered in the constructor.
		/// </summary>
		public ListCalendarTemplateDayRelation ListCalendarTemplateDayCalendarTemplateHead { get { return _ListCalendarTemplateDayCalendarTemplateHead; } }
		public RelCalendarCalendarTemplateHeadRelation RelCalendarCalendarTemplateHeadCalendarTemplateHead { get { return _RelCalendarCalendarTemplateHeadCalendarTemplateHead; } }

		/// <summary>
		/// Checks the raw row cell under the table's read lock. Names that are not mapped columns
		/// report false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch( propName )
				{
					case "CalendarTemplateHeadUid": return Row[@"CalendarTemplateHeadUid"] == System.DBNull.Value;
					case "ExternalID": return Row[@"ExternalID"] == System.DBNull.Value;
					case "Name": return Row[@"Name"] == System.DBNull.Value;
					case "Notes": return Row[@"Notes"] == System.DBNull.Value;
					case "Color": return Row[@"Color"] == System.DBNull.Value;
					case "NumDays": return Row[@"NumDays"] == System.DBNull.Value;
					case "StartTime": return Row[@"StartTime"] == System.DBNull.Value;
					case "EndTime": return Row[@"EndTime"] == System.DBNull.Value;
					case "DisplayInterval": return Row[@"DisplayInterval"] == System.DBNull.Value;
					case "Inactive": return Row[@"Inactive"] == System.DBNull.Value;
					case "LastModifiedByUid": return Row[@"LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return Row[@"LastModifiedDate"] == System.DBNull.Value;
					default : return false;
				}
			});
		}
	
		/// <summary>
		/// True when all eight of these columns hold a value. ExternalID, Notes, LastModifiedByUid
		/// and LastModifiedDate may be DBNull without making the object incomplete.
		/// </summary>
		public override bool IsComplete {
			get {
				return Row[@"CalendarTemplateHeadUid"] != System.DBNull.Value && 
					Row[@"Name"] != System.DBNull.Value && 
					Row[@"Color"] != System.DBNull.Value && 
					Row[@"NumDays"] != System.DBNull.Value && 
					Row[@"StartTime"] != System.DBNull.Value && 
					Row[@"EndTime"] != System.DBNull.Value && 
					Row[@"DisplayInterval"] != System.DBNull.Value && 
					Row[@"Inactive"] != System.DBNull.Value;
			}
		}
		
		/// <summary>
		/// Returns null for a DBNull cell instead of calling the typed getter. The value-type
		/// properties are cast to object so the conditional can mix null with a boxed value. The
		/// two Guid columns go straight to their getters without a DBNull check, and unknown names
		/// fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch( propName )
			{
				case @"CalendarTemplateHeadUid": return CalendarTemplateHeadUid;
				case @"ExternalID": return Row[@"ExternalID"] == System.DBNull.Value ? null : ExternalID; 
				case @"Name": return Row[@"Name"] == System.DBNull.Value ? null : Name; 
				case @"Notes": return Row[@"Notes"] == System.DBNull.Value ? null : Notes; 
				case @"Color": return Row[@"Color"] == System.DBNull.Value ? null : Color; 
				case @"NumDays": return Row[@"NumDays"] == System.DBNull.Value ? null : (object)NumDays; 
				case @"StartTime": return Row[@"StartTime"] == System.DBNull.Value ? null : (object)StartTime; 
				case @"EndTime": return Row[@"EndTime"] == System.DBNull.Value ? null : (object)EndTime; 
				case @"DisplayInterval": return Row[@"DisplayInterval"] == System.DBNull.Value ? null : (object)DisplayInterval; 
				case @"Inactive": return Row[@"Inactive"] == System.DBNull.Value ? null : (object)Inactive; 
				case @"LastModifiedByUid": return LastModifiedByUid;
				case @"LastModifiedDate": return Row[@"LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate; 
			}
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// A null value writes DBNull directly into the row under the write lock, bypassing the
		/// typed setter. A non-null value is converted with Convert.ChangeType, which throws for
		/// incompatible input. For example, "42" becomes 42 for NumDays, while 40000 overflows
		/// Int16 and throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch( propName )
			{
				// Unlike the other columns, a null key becomes Guid.Empty rather than DBNull.
				case @"CalendarTemplateHeadUid": CalendarTemplateHeadUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "ExternalID": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object col; Row[@"ExternalID"] = col = System.DBNull.Value; return col; });
					else
						ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String)); 
					break;
				case "Name": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object col; Row[@"Name"] = col = System.DBNull.Value; return col; });
					else
						Name = (System.String) Convert.ChangeType(value, typeof(System.String)); 
					break;
				case "Notes": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object col; Row[@"Notes"] = col = System.DBNull.Value; return col; });
					else
						Notes = (System.String) Convert.ChangeType(value, typeof(System.String)); 
					break;
				case "Color": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object col; Row[@"Color"] = col = System.DBNull.Value; return col; });
					else
						Color = (System.String) Convert.ChangeType(value, typeof(System.String)); 
					break;
				case "NumDays": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object col; Row[@"NumDays"] = col = System.DBNull.Value; return col; });
					else
						NumDays = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); 
					break;
				case "StartTime": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object col; Row[@"StartTime"] = col = System.DBNull.Value; return col; });
					else
						StartTime = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); 
					break;
				case "EndTime": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object col; Row[@"EndTime"] = col = System.DBNull.Value; return col; });
					else
						EndTime = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); 
					break;
				case "DisplayInterval": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object col; Row[@"DisplayInterval"] = col = System.DBNull.Value; return col; });
					else
						DisplayInterval = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); 
					break;
				case "Inactive": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object col; Row[@"Inactive"] = col = System.DBNull.Value; return col; });
					else
						Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); 
					break;
				// A null here likewise stores Guid.Empty instead of DBNull.
				case @"LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "LastModifiedDate": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object col; Row[@"LastModifiedDate"] = col = System.DBNull.Value; return col; });
					else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
					break;
				// Names not handled here are passed to the base class.
				default: base.SetProperty(propName, value); break;
			}
		}
	}
	
	/// <summary>
	/// Typed relation wrapper. Each list method asks the shared EntityMapFactory for a new typed
	/// list on every call and fills it from the relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCalendarTemplateHeadRelation : Neo.Framework.ObjectRelationBase<ListCalendarTemplateHead>
	{
		public ListCalendarTemplateHeadRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public ListCalendarTemplateHeadRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		
		/// <summary>
		/// The returned list is filled and then made read-only by CopyToListAndMakeReadOnly.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListCalendarTemplateHead> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ListCalendarTemplateHead> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCalendarTemplateHead>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}
		
		/// <summary>
		/// Sorts by one property name in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListCalendarTemplateHead> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListCalendarTemplateHead> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCalendarTemplateHead>();
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}
		
		/// <summary>
		/// Sorts by several property names in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListCalendarTemplateHead> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListCalendarTemplateHead> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCalendarTemplateHead>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}
		
		/// <summary>
		/// Sorts using the caller's non-generic IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListCalendarTemplateHead> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ListCalendarTemplateHead> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCalendarTemplateHead>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}
		
		/// <summary>
		/// Hides the base Find and casts its result through object to the typed list. If the base
		/// returns a different list type, this cast throws InvalidCastException.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ListCalendarTemplateHead> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ListCalendarTemplateHead>)(object) base.Find(qualifierFormat, parameters);
		}
	}
	
	/// <summary>
	/// Typed factory over the head table. Key lookups wrap the single Guid in a one-element array,
	/// matching a primary key of one column.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCalendarTemplateHeadFactory : Neo.Framework.ObjectFactoryTable<ListCalendarTemplateHead>
	{
		public ListCalendarTemplateHeadFactory(Neo.Core.ObjectContext context) : base(context) { }

		/// <summary>
		/// Creates a head whose key is the given Guid.
		/// </summary>
		public new ListCalendarTemplateHead CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Despite its name, this delegates to ReloadObject with the given key.
		/// </summary>
		public new ListCalendarTemplateHead ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Casts the base lookup result to ListCalendarTemplateHead.
		/// </summary>
		public new ListCalendarTemplateHead FindObject(System.Guid arg0)
		{
			return (ListCalendarTemplateHead) base.FindObject(new object[] { arg0 });
		}
		/// <summary>
		/// Returns the base query result for an already built qualifier.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ListCalendarTemplateHead> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same query
		/// path as Find(Qualifier).
		/// </summary>
		public new Neo.Core.IEntityObjectList<ListCalendarTemplateHead> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the returned list
		/// through object to the typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListCalendarTemplateHead> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListCalendarTemplateHead>)(object)
				base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Returns all heads, cast through object to the typed list.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ListCalendarTemplateHead> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ListCalendarTemplateHead>)(object) base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than a base-class method, and casts
		/// the result like the other list methods.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListCalendarTemplateHead> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListCalendarTemplateHead>)(object) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way Find does, then passes the limit and qualifier to the
		/// base FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListCalendarTemplateHead> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListCalendarTemplateHead>)(object) base.FindWithLimit(limit, qualifier);
		}
	}
}
#endregion
