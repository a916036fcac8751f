/*
 * Describes how ListEventType entities map onto the ListEventType table. It gives the eight
 * columns with their .NET and database types, sizes and required flags, the Guid primary key, and
 * one relation to Message keyed on EventTypeUid. WriteBasicSchema shapes the in-memory DataTable,
 * and WriteRelations then links it to a Message table already in the same DataSet. The static
 * arrays are shared by every instance and returned directly.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEventTypeMap : EntityMap
	{
		/// <summary>
		/// A null sequence gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var result = new EntityObjectList<ListEventType>();
			if (list != null)
			{
				result.AddRange(list);
			}
			return result;
		}

		#region Map Database Table

		static readonly string[] pkcolumns = new string[] {"EventTypeUid"};
		/// <summary>
		/// Matches attributes and the order in which WriteBasicSchema adds columns; HasColumn
		/// searches this array.
		/// </summary>
		static readonly string[] columns = new string[] {"EventTypeUid", "ExternalID", "Name", "Inactive", "LastModifiedDate", "LastModifiedByUid", "Notes", "UserDefined"};
		static readonly string[] attributes = new string[] {"EventTypeUid", "ExternalID", "Name", "Inactive", "LastModifiedDate", "LastModifiedByUid", "Notes", "UserDefined"};
		/// <summary>
		/// The only relation; ListEventTypeBase's constructor looks it up by this name.
		/// </summary>
		static readonly string[] relations = new string[] {"MessageEventType"};
		static readonly string[] uniqueindexes = new string[] {};
		static readonly string[] largeProperties = new string[] {};
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override Type ObjectType
		{
			get { return typeof(ListEventType); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListEventType>); }
		}
		public override string TableName
		{
			get { return "ListEventType"; }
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
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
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
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// One entry joins ListEventType.EventTypeUid to Message.EventTypeUid with Rule.None
			// for update and delete. Its key must stay equal to the name in relations.
			var retval = new System.Collections.Hashtable(1);
			retval.Add("MessageEventType", new RelationInfo(Factory, typeof(ListEventType), typeof(Message), "EventTypeUid", "EventTypeUid", Rule.None, Rule.None));
			return retval;
		}
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// ExternalID, LastModifiedByUid and Notes are explicitly set to allow DBNull. Assigning
		/// PrimaryKey at the end also makes EventTypeUid unique and non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("EventTypeUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(short));
			table.PrimaryKey = new DataColumn[] { table.Columns["EventTypeUid"] };
		}
		/// <summary>
		/// Adds the relation only when no relation of that name exists and a Message table is
		/// already in the DataSet, so repeat calls add nothing. Rule.None keeps key changes and
		/// deletes on ListEventType rows from cascading to Message rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["ListEventType*Message.EventTypeUid"] == null)
			{
				if (table.DataSet.Tables.Contains("Message"))
				{
					DataRelation rel = table.DataSet.Relations.Add("ListEventType*Message.EventTypeUid",
						table.DataSet.Tables["ListEventType"].Columns["EventTypeUid"], table.DataSet.Tables["Message"].Columns["EventTypeUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
		}
		public override bool HasColumn(string propName)
		{
			foreach (string columnName in columns)
			{
				if (columnName == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// LastModifiedDate is required here, and the ListEventTypeBase constructor defaults it to
		/// the current UTC time for created rows.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "EventTypeUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				default:
					return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Only the two VARCHAR columns have limits: ExternalID 25 and Name 50. Every other name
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
			return -1;
		}
		public override int GetPropertyPrecision(string propName)
		{
			// A precision of 3 matches the TINYINT type reported for UserDefined.
			if (propName == "UserDefined") return 3;
			return -1;
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Marked Utc; ListEventTypeBase stores UTC in the row and converts to local time on
			// read.
			if (propName == "LastModifiedDate") return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "EventTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				default:
					// An unknown name throws here, whereas GetPropertyType passes it to the base
					// class.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "EventTypeUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "Notes":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Null for every name; the Message relation comes from GetRelationInfos.
			return null;
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws ApplicationException for every name, known columns included.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
