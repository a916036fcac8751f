/*
 * Describes the ListTimespan table to the entity framework: its twelve column names, a single Guid
 * primary key, SQL type names, sizes, precisions, required flags and one relation to
 * ListObservationDefaultSetting. Static arrays hold the name lists and the property lookups switch
 * on the exact property name, so the arrays, the switches and the schema writer must be kept in
 * step by hand. WriteBasicSchema builds the matching DataTable columns and key, and WriteRelations
 * then links that table to ListObservationDefaultSetting inside the same DataSet. Deleting a
 * timespan sets the child TimespanUid to null rather than deleting the child rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ListTimespanMap

	[ExcludeFromCodeCoverage]
	public class ListTimespanMap : EntityMap
	{
		/// <summary>
		/// Single key column; WriteBasicSchema makes the same column the DataTable primary key, and
		/// GetPkInitializer fills it with a new Guid.
		/// </summary>
		private static readonly string[] pkcolumns = { "TimespanUid" };
		/// <summary>
		/// Holds the same twelve names, in the same order, as attributes; HasColumn searches only
		/// this array.
		/// </summary>
		private static readonly string[] columns = 
			{ "TimespanUid", "ExternalID", "Name", "Notes", "DataXml", "ProcessorAQN", "DisplayOrder", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "IsModified" };
		private static readonly string[] attributes = 
			{ "TimespanUid", "ExternalID", "Name", "Notes", "DataXml", "ProcessorAQN", "DisplayOrder", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "IsModified" };
		/// <summary>
		/// This name must equal the key used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = 
			{ "ListObservationDefaultSettingTimespan" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps returns this null as is, so callers get null rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null list yields an empty typed list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListTimespan> retVal = new EntityObjectList<ListTimespan>();
			if (list != null)
			{
				retVal.AddRange(list);
			}
			return retVal;
		}

		public override Type ObjectType
		{
			get { return typeof (ListTimespan); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListTimespan>); }
		}

		public override string TableName
		{
			get { return "ListTimespan"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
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

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// One entry keyed by the relation name, joining TimespanUid to TimespanUid with update
			// rule None and delete rule SetNull, the same rules WriteRelations puts on the DataSet
			// constraint.
			IDictionary tmpMap = new Hashtable(1);
			tmpMap.Add("ListObservationDefaultSettingTimespan", 
				new RelationInfo(Factory, typeof(ListTimespan), typeof(ListObservationDefaultSetting), "TimespanUid", "TimespanUid", Rule.None, Rule.SetNull));
			return tmpMap;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the order of the columns array; the four with AllowDBNull set are
		/// the ones IsRequired reports as not required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("TimespanUid", typeof (Guid));
			
			// Setting table.PrimaryKey below also makes this column unique and non-nullable in
			// ADO.NET.
			column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof (string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Name", typeof (string));
			
			column = table.Columns.Add("Notes", typeof (string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DataXml", typeof (string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ProcessorAQN", typeof (string));
			
			column = table.Columns.Add("DisplayOrder", typeof (Int16));
			
			column = table.Columns.Add("Inactive", typeof (bool));
			
			// Stored as Int16 here and in GetPropertyType, while GetPropertyTypeName reports
			// TINYINT with precision 3.
			column = table.Columns.Add("UserDefined", typeof (Int16));
			
			column = table.Columns.Add("LastModifiedDate", typeof (DateTime));
			
			column = table.Columns.Add("LastModifiedByUid", typeof (Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("IsModified", typeof (bool));
	


			table.PrimaryKey = new DataColumn[] {
				table.Columns["TimespanUid"]
				};
		}

		protected override void WriteRelations(DataTable table)
		{

			// Adds the relation only once and only if the child table is already in the DataSet;
			// if it is not, no relation is created by this call.
			if (table.DataSet.Relations["ListTimespan*ListObservationDefaultSetting.TimespanUid"] == null
				&& table.DataSet.Tables.Contains("ListObservationDefaultSetting")){
				DataRelation dataRelation = table.DataSet.Relations.Add("ListTimespan*ListObservationDefaultSetting.TimespanUid",
					table.DataSet.Tables["ListTimespan"].Columns["TimespanUid"],
					table.DataSet.Tables["ListObservationDefaultSetting"].Columns["TimespanUid"]);
				// Relations.Add with two columns creates a foreign key constraint, so
				// ChildKeyConstraint is set. Key changes on this table are not cascaded, and a
				// deleted timespan leaves its child rows with a null TimespanUid.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
		}

		/// <summary>
		/// Linear, case-sensitive match, so "timespanuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
			{
				if (c == propName)
				{
					return true;
					}
			}
			return false;
		}
		/// <summary>
		/// Eight of the twelve columns are required; ExternalID, Notes, DataXml, LastModifiedByUid
		/// and any unknown name return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "TimespanUid" :
					return true;
				case "Name" :
					return true;
				case "ProcessorAQN" :
					return true;
				case "DisplayOrder" :
					return true;
				case "Inactive" :
					return true;
				case "UserDefined" :
					return true;
				case "LastModifiedDate" :
					return true;
				case "IsModified" :
					return true;
				default :
					return false;
			}
		}

		/// <summary>
		/// Returns false for every name, known or not.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
 			{
				default :
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
 			{
				default :
					return false;
			}
		}
		
		/// <summary>
		/// Only four string columns have a limit; Notes (TEXT) and every non-string column return
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID" :
					return 25;
				case "Name" :
					return 255;
				case "DataXml" :
					return 1000;
				case "ProcessorAQN" :
					return 1000;
				default :
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)	
		{
			switch (propName)
			{
				default :
					return -1;
			}
		}

		/// <summary>
		/// Precision applies only to the two integer columns: 5 digits for SMALLINT, 3 for TINYINT.
		/// </summary>
		public override int GetPropertyPrecision(string propName)	
		{
			switch (propName)
			{
				case "DisplayOrder" :
					return 5;
				case "UserDefined" :
					return 3;
				default :
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is treated as UTC; all other names, including unknown ones, get
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)	
		{
			switch (propName)
			{
				case "LastModifiedDate" :
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType hands unknown
		/// names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "TimespanUid" :
					return "UNIQUEIDENTIFIER";
				case "ExternalID" :
					return "VARCHAR";
				case "Name" :
					return "VARCHAR";
				case "Notes" :
					return "TEXT";
				case "DataXml" :
					return "VARCHAR";
				case "ProcessorAQN" :
					return "VARCHAR";
				case "DisplayOrder" :
					return "SMALLINT";
				case "Inactive" :
					return "BIT";
				case "UserDefined" :
					return "TINYINT";
				case "LastModifiedDate" :
					return "DATETIME";
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";
				case "IsModified" :
					return "BIT";
				default :
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "TimespanUid" :
					return typeof (Guid);
				case "ExternalID" :
					return typeof (string);
				case "Name" :
					return typeof (string);
				case "Notes" :
					return typeof (string);
				case "DataXml" :
					return typeof (string);
				case "ProcessorAQN" :
					return typeof (string);
				case "DisplayOrder" :
					return typeof (Int16);
				case "Inactive" :
					return typeof (bool);
				case "UserDefined" :
					return typeof (Int16);
				case "LastModifiedDate" :
					return typeof (DateTime);
				case "LastModifiedByUid" :
					return typeof (Guid);
				case "IsModified" :
					return typeof (bool);
				default :
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)	
		{
			switch (propName)
			{
				default :
					return null;
			}
		}

		/// <summary>
		/// Throws for any name, including the twelve known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

	}

	#endregion // ListTimespanMap
}
