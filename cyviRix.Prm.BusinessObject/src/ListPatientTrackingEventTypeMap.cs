/*
 * Describes the ListPatientTrackingEventType table to the Neo framework: its column names, single
 * Guid primary key, one relation to PatientTrackingEvent, and per-column facts such as required
 * flags, sizes, SQL type names and CLR types. WriteBasicSchema builds the DataTable columns and
 * key, and WriteRelations then links that table to a PatientTrackingEvent table in the same
 * DataSet. The lookup methods switch on the property name. For an unknown name they return a
 * default, defer to the base class, or throw, depending on the method. The static arrays are
 * shared by every instance and are returned directly by the matching properties.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Framework = Neo.Framework;
	using Neo.Core.Util;
	using Neo.Core;
	
	/// <summary>
	/// Metadata about the ListPatientTrackingEventType table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPatientTrackingEventTypeMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// GetPkInitializer pairs this single key column with a NewGuidPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PatientTrackingEventTypeUid"};
		/// <summary>
		/// HasColumn searches this array, so it alone decides which names count as columns; it
		/// lists the same nine names, in the same order, as attributes and WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] {"PatientTrackingEventTypeUid", "ExternalID", "Name", "Notes", "GraphByDefault", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"PatientTrackingEventTypeUid", "ExternalID", "Name", "Notes", "GraphByDefault", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] relations = new string[] {"PatientTrackingEventPatientTrackingEventType"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps and ClassMapColumn both return null, so this map declares no class-map column.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ListPatientTrackingEventType> entityList = new Neo.Framework.EntityObjectList<ListPatientTrackingEventType>();
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}

		public override System.Type ObjectType { get { return typeof(ListPatientTrackingEventType); } }
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ListPatientTrackingEventType>); } }
		public override string TableName { get { return @"ListPatientTrackingEventType"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		
		/// <summary>
		/// Builds a one-entry table keyed by relation name. The key must match the name the entity
		/// constructor passes to EntityMap.GetRelationInfo. The entry joins
		/// PatientTrackingEventTypeUid here to the same-named column on PatientTrackingEvent, with
		/// Rule.None for both update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(1);
			relations.Add("PatientTrackingEventPatientTrackingEventType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListPatientTrackingEventType), typeof(PatientTrackingEvent), "PatientTrackingEventTypeUid", "PatientTrackingEventTypeUid", Rule.None, Rule.None));
			return relations;
		}
		
		public override IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer(); }
		
		/// <summary>
		/// Adds one DataColumn per name in columns. ExternalID, Notes and LastModifiedByUid are
		/// explicitly set to allow DBNull, and the other columns keep the DataColumn default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add(@"PatientTrackingEventTypeUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add(@"ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"Name", typeof(string));
			column = table.Columns.Add(@"Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"GraphByDefault", typeof(bool));
			column = table.Columns.Add(@"Inactive", typeof(bool));
			column = table.Columns.Add(@"UserDefined", typeof(short));
			column = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add(@"LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
		
			// The primary key can be set only after all columns exist, since it refers to the
			// column by name.
			table.PrimaryKey = new DataColumn[] { table.Columns[@"PatientTrackingEventTypeUid"] };
		
		}
		
		
		/// <summary>
		/// Nothing is added if PatientTrackingEvent is not yet in the DataSet. The name check stops
		/// a repeat call from adding a second relation with the same name, which
		/// DataRelationCollection.Add would reject.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["ListPatientTrackingEventType*PatientTrackingEvent.PatientTrackingEventTypeUid"] == null && table.DataSet.Tables.Contains(@"PatientTrackingEvent"))
			{
				DataRelation parentRelation = table.DataSet.Relations.Add("ListPatientTrackingEventType*PatientTrackingEvent.PatientTrackingEventTypeUid", table.DataSet.Tables[@"ListPatientTrackingEventType"].Columns["PatientTrackingEventTypeUid"], table.DataSet.Tables[@"PatientTrackingEvent"].Columns["PatientTrackingEventTypeUid"]);
				// Rule.None leaves child PatientTrackingEvent rows untouched when a parent key
				// changes or its row is deleted.
				parentRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				parentRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		/// <summary>
		/// A linear, case-sensitive scan: for example, "Name" returns true but "name" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in this.Columns)
			{
				if (column == propName)
					return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// LastModifiedDate is listed as required here. The entity constructor fills it with the
		/// current UTC time when a new row is created.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{	
				case "PatientTrackingEventTypeUid":
					return true;
				case "Name":
					return true;
				case "GraphByDefault":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
					
				default:
					return false;
					
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{	
					
				default:
					return false;
					
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{	
					
				default:
					return false;
					
			}
		}
		
		/// <summary>
		/// Only the two VARCHAR columns report a size. Every other name, including an unknown one,
		/// gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{	
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
					
				default:
					return -1;
					
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{	
					
				default:
					return -1;
					
			}
		}
		
		/// <summary>
		/// Precision 3 fits TINYINT, whose largest value, 255, has three digits, although the CLR
		/// type used is short.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{	
				case "UserDefined":
					return 3;
					
				default:
					return -1;
					
			}
		}
		
		/// <summary>
		/// The entity's LastModifiedDate property converts to UTC on set and back to local time on
		/// get, but passes DateTime.MinValue through unchanged.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{	
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
					
				default:
					return Neo.Core.DateTimeBehavior.None;
					
			}
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PatientTrackingEventTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "GraphByDefault":
					return "BIT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					// GetPropertyType and WriteBasicSchema both map this TINYINT column to short.
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PatientTrackingEventTypeUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "GraphByDefault":
					return typeof(bool);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
			
				default:
					return base.GetPropertyType(propName);
					
			}
		}
		
		/// <summary>
		/// No property maps to a relation, so every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
					
				default:
					return null;
			}
		}
		
		/// <summary>
		/// No XML root names are defined, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
