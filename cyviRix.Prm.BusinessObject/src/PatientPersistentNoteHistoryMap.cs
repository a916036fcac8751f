/*
 * Describes how PatientPersistentNoteHistory entities map onto the PatientPersistentNoteHistory
 * table: which columns exist, which column is the key, how keys are made and how rows link to
 * Patient. The static arrays at the bottom back the list properties. The per-property methods
 * answer by switching on the same fifteen column names, so a new column has to be added to the
 * arrays, to WriteBasicSchema and to each switch together. WriteBasicSchema builds the DataTable
 * columns and key, and WriteRelations then links that table to a Patient table already in the same
 * DataSet.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PatientPersistentNoteHistoryMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed list; a null input gives an empty list instead of
		/// throwing.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{ 
			var entityList = new Neo.Framework.EntityObjectList<PatientPersistentNoteHistory>();
			if(list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}

		public override System.Type ObjectType
		{
			get { return typeof(PatientPersistentNoteHistory); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<PatientPersistentNoteHistory>); }
		}

		public override string TableName
		{
			get { return "PatientPersistentNoteHistory"; }
		}

		/// <summary>
		/// Returns the shared static array itself, not a copy, so changing an element changes it
		/// for every instance of this map.
		/// </summary>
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

		/// <summary>
		/// The backing field is null, which matches ClassMapColumn also returning null.
		/// </summary>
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

		/// <summary>
		/// Returns null for any name, including unknown ones, rather than an empty array; callers
		/// must handle null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Holds one entry keyed "Patient", linking Patient.PersonUid as the parent to this table's
		/// PatientUid. GetPropertyRelationInfo builds the same RelationInfo for "PatientUid", so
		/// the two must be kept in step.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			var relations = new Hashtable(1);
			relations.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(PatientPersistentNoteHistory), "PersonUid", "PatientUid"));
			return relations;
		}

		/// <summary>
		/// A new Guid per key matches the single Guid primary-key column declared in
		/// WriteBasicSchema.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. DataColumn.AllowDBNull already
		/// defaults to true, so columns without the explicit line also accept DBNull in the
		/// DataTable; which properties must be filled is reported separately by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add("PatientPersistentNoteHistoryUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("DataTypeId", typeof(System.Int16));
			column = table.Columns.Add("GroupingUid", typeof(System.Guid));
			  column.AllowDBNull = true;
			column = table.Columns.Add("IsCurrentHistoryRow", typeof(System.Boolean));
			  column.AllowDBNull = true;
			column = table.Columns.Add("IsDelete", typeof(System.Boolean));
			column = table.Columns.Add("PPDHGroupingUid", typeof(System.Guid));
			  column.AllowDBNull = true;
			column = table.Columns.Add("PPHGroupingUid", typeof(System.Guid));
			  column.AllowDBNull = true;
			column = table.Columns.Add("NotesHTML", typeof(System.String));
			  column.AllowDBNull = true;
			column = table.Columns.Add("NotesRTF", typeof(System.String));
			  column.AllowDBNull = true;
			column = table.Columns.Add("ActiveDate", typeof(System.DateTime));
			  column.AllowDBNull = true;
			column = table.Columns.Add("InactiveDate", typeof(System.DateTime));
			  column.AllowDBNull = true;
			// Sequence holds a DateTime rather than a number, and GetPropertyDateTimeBehavior
			// marks it Local.
			column = table.Columns.Add("Sequence", typeof(System.DateTime));
			  column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			  column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// The key can only be set after its column has been added; it also enforces uniqueness
			// alongside the Unique flag set above.
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientPersistentNoteHistoryUid"]};
		}

		/// <summary>
		/// The relation is added only when the Patient table is already in the DataSet and no
		/// relation with this name exists, so repeated calls do not throw on a duplicate name. If
		/// Patient is added later, this call links nothing.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if(table.DataSet.Relations["Patient*PatientPersistentNoteHistory.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				DataRelation relation;
				relation = table.DataSet.Relations.Add("Patient*PatientPersistentNoteHistory.PatientUid",
					table.DataSet.Tables["Patient"].Columns["PersonUid"],
					table.DataSet.Tables["PatientPersistentNoteHistory"].Columns["PatientUid"]);
				// Changing a parent PersonUid is not pushed to child rows, while deleting a
				// Patient row removes its history rows from the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive search of the columns array: "PatientUid" gives true, while
		/// "patientuid" gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				if (col == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// The five required names are the columns that WriteBasicSchema adds without an explicit
		/// AllowDBNull line; any other or unknown name gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "PatientPersistentNoteHistoryUid":
				{
					return true;
				}
				case "PatientUid":
				{
					return true;
				}
				case "DataTypeId":
				{
					return true;
				}
				case "IsDelete":
				{
					return true;
				}
				case "LastModifiedDate":
				{
					return true;
				}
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

		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// A SMALLINT holds at most 32767, which is five digits; every other property reports -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DataTypeId":
				{
					return 5;
				}
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only the two DATETIME columns are Local. ActiveDate and InactiveDate are DATE columns
		/// exposed as NeoDate and report None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "Sequence":
				{
					return DateTimeBehavior.Local;
				}
				case "LastModifiedDate":
				{
					return DateTimeBehavior.Local;
				}
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType defers to the
		/// base class and IsRequired returns false.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PatientPersistentNoteHistoryUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "PatientUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "DataTypeId":
				{
					return "SMALLINT";
				}
				case "GroupingUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "IsCurrentHistoryRow":
				{
					return "BIT";
				}
				case "IsDelete":
				{
					return "BIT";
				}
				case "PPDHGroupingUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "PPHGroupingUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "NotesHTML":
				{
					return "TEXT";
				}
				case "NotesRTF":
				{
					return "TEXT";
				}
				case "ActiveDate":
				{
					return "DATE";
				}
				case "InactiveDate":
				{
					return "DATE";
				}
				case "Sequence":
				{
					return "DATETIME";
				}
				case "LastModifiedByUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "LastModifiedDate":
				{
					return "DATETIME";
				}
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// ActiveDate and InactiveDate report NeoDate, even though their DataTable columns are
		/// created as System.DateTime.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PatientPersistentNoteHistoryUid":
				{
					return typeof(System.Guid);
				}
				case "PatientUid":
				{
					return typeof(System.Guid);
				}
				case "DataTypeId":
				{
					return typeof(System.Int16);
				}
				case "GroupingUid":
				{
					return typeof(System.Guid);
				}
				case "IsCurrentHistoryRow":
				{
					return typeof(System.Boolean);
				}
				case "IsDelete":
				{
					return typeof(System.Boolean);
				}
				case "PPDHGroupingUid":
				{
					return typeof(System.Guid);
				}
				case "PPHGroupingUid":
				{
					return typeof(System.Guid);
				}
				case "NotesHTML":
				{
					return typeof(System.String);
				}
				case "NotesRTF":
				{
					return typeof(System.String);
				}
				case "ActiveDate":
				{
					return typeof(Neo.Core.NeoDate);
				}
				case "InactiveDate":
				{
					return typeof(Neo.Core.NeoDate);
				}
				case "Sequence":
				{
					return typeof(System.DateTime);
				}
				case "LastModifiedByUid":
				{
					return typeof(System.Guid);
				}
				case "LastModifiedDate":
				{
					return typeof(System.DateTime);
				}
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the foreign-key column has relation info; every other name, including "Patient",
		/// gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "PatientUid":
				{
					return new RelationInfo(Factory, typeof(Patient), typeof(PatientPersistentNoteHistory), "PersonUid", "PatientUid");
				}
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, so no property of this entity has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		private static readonly string[] pkcolumns = {"PatientPersistentNoteHistoryUid"};
		/// <summary>
		/// These are the fifteen names HasColumn searches, in schema order; attributes below
		/// repeats the same list in the same order.
		/// </summary>
		private static readonly string[] columns = {"PatientPersistentNoteHistoryUid","PatientUid","DataTypeId","GroupingUid","IsCurrentHistoryRow","IsDelete","PPDHGroupingUid","PPHGroupingUid","NotesHTML","NotesRTF","ActiveDate","InactiveDate","Sequence","LastModifiedByUid","LastModifiedDate"};
		private static readonly string[] attributes = {"PatientPersistentNoteHistoryUid","PatientUid","DataTypeId","GroupingUid","IsCurrentHistoryRow","IsDelete","PPDHGroupingUid","PPHGroupingUid","NotesHTML","NotesRTF","ActiveDate","InactiveDate","Sequence","LastModifiedByUid","LastModifiedDate"};
		private static readonly string[] relations = {"Patient"};
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// A single empty dictionary shared by all instances through ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, System.Type> classMaps = null;
	}
}
