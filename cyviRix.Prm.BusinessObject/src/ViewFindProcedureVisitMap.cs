/*
 * Describes to the entity framework a view named ViewFindProcedureVisit, keyed by
 * VisitProcedureUid, as fixed metadata: the column and attribute names, each column's SQL type,
 * CLR type, maximum size, precision and required flag, and a DataTable schema built to match.
 * Every lookup is a string switch or a scan over a static array, so the map keeps no per-instance
 * state. The name arrays, WriteBasicSchema, GetPropertyTypeName and GetPropertyType each repeat
 * the same 23 column names in the same order, so adding or renaming a column means editing all of
 * them together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFindProcedureVisitMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a new typed list; a null argument yields an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList < ViewFindProcedureVisit > ol = new EntityObjectList < ViewFindProcedureVisit > ();
			if (list !=  null)
				ol.AddRange(list);
			return ol;
		}
		public override Type ObjectType
		{
			get
			{ 
				return typeof(ViewFindProcedureVisit);
			}
		}
		public override Type ObjectTypeList
		{
			get
			{ 
				return typeof(EntityObjectList < ViewFindProcedureVisit >);
			}
		}
		public override string TableName
		{
			get
			{ 
				return "ViewFindProcedureVisit";
			}
		}
		/// <summary>
		/// Single-column key; WriteBasicSchema declares this column as a Guid and makes it the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"VisitProcedureUid"};
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		/// <summary>
		/// Holds the same names, in the same order, as the attributes array below and as the
		/// columns WriteBasicSchema adds; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"VisitProcedureUid", 		"VisitUid", 		"VisitProcedureName", 		"DisplayOrder", 		"ProcedureUid", 		"ExternalID", 		"Inactive", 		"Code", 		"ProcedureCodeTypeUid", 		"ProcedureCodeTypeName", 		"ShortDescription", 		"LongDescription", 		"IDDescription", 		"Notes", 		"IsEM", 		"ProcedureGroupUid", 		"LaboratoryUids", 		"Unit", 		"ProcedureModifier1Uid", 		"ProcedureModifier2Uid", 		"ProcedureModifier3Uid", 		"ProcedureModifier4Uid", 		"GenerateObservationOrder"};
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		/// <summary>
		/// Matches the columns array entry for entry, so each attribute name is spelled exactly as
		/// its column.
		/// </summary>
		private static readonly string[] attributes = new string[] {"VisitProcedureUid", 		"VisitUid", 		"VisitProcedureName", 		"DisplayOrder", 		"ProcedureUid", 		"ExternalID", 		"Inactive", 		"Code", 		"ProcedureCodeTypeUid", 		"ProcedureCodeTypeName", 		"ShortDescription", 		"LongDescription", 		"IDDescription", 		"Notes", 		"IsEM", 		"ProcedureGroupUid", 		"LaboratoryUids", 		"Unit", 		"ProcedureModifier1Uid", 		"ProcedureModifier2Uid", 		"ProcedureModifier3Uid", 		"ProcedureModifier4Uid", 		"GenerateObservationOrder"};
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		/// <summary>
		/// No relations are declared; GetRelationInfos and GetPropertyRelationInfo agree by
		/// returning an empty table and null.
		/// </summary>
		private static readonly string[] relations = new string[] {};
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		/// <summary>
		/// Empty, so UniqueIndexes reports none and GetUniqueIndexColumns has nothing to look up.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		/// <summary>
		/// Created empty and not filled anywhere in this class; being static, it is the same
		/// dictionary for every instance of the map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary ();
		/// <summary>
		/// Left null, so ClassMaps returns null rather than an empty dictionary, which agrees with
		/// the null ClassMapColumn.
		/// </summary>
		private static readonly IDictionary < object, Type > classMaps = null;
		public override IDictionary < object, Type > ClassMaps
		{
			get
			{ 
				return classMaps;
			}
		}
		/// <summary>
		/// Marks the mapped name as a view; the three Custom*Command flags below are all false.
		/// </summary>
		public override bool IsView
		{
			get
			{ 
				return true;
			}
		}
		public override bool IsUDFView
		{
			get
			{ 
				return false;
			}
		}
		public override bool CustomUpdateCommand
		{
			get
			{ 
				return false;
			}
		}
		public override bool CustomInsertCommand
		{
			get
			{ 
				return false;
			}
		}
		public override bool CustomDeleteCommand
		{
			get
			{ 
				return false;
			}
		}
		public override string DatabaseSuffix
		{
			get
			{ 
				return "";
			}
		}
		public override string ClassMapColumn
		{
			get
			{ 
				return null;
			}
		}
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		/// <summary>
		/// Returns null for any index name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{ 
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get
			{
				
				return extendedProperties;
			}
		}
		/// <summary>
		/// Builds a fresh empty Hashtable on each call, so anything a caller adds to it does not
		/// carry over to later calls.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			Hashtable relInfo = new Hashtable(0);
			return relInfo;
		}
		/// <summary>
		/// Returns a new initializer on each call; the key column it serves is the Guid column
		/// VisitProcedureUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Adds the columns in the same order as the columns array. Columns with no AllowDBNull
		/// line keep the DataColumn default, which allows nulls, so the schema by itself does not
		/// block nulls in the eight columns IsRequired reports.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c1 = table.Columns.Add("VisitProcedureUid", typeof(Guid));
			// Unique is set before the key is declared; declaring the primary key below also
			// implies uniqueness.
			c1.Unique = true;
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("VisitUid", typeof(Guid));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("VisitProcedureName", typeof(string));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("DisplayOrder", typeof(int));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("ProcedureUid", typeof(Guid));
			c1 = table.Columns.Add("ExternalID", typeof(string));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("Inactive", typeof(bool));
			c1 = table.Columns.Add("Code", typeof(string));
			c1 = table.Columns.Add("ProcedureCodeTypeUid", typeof(Guid));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("ProcedureCodeTypeName", typeof(string));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("ShortDescription", typeof(string));
			c1 = table.Columns.Add("LongDescription", typeof(string));
			c1 = table.Columns.Add("IDDescription", typeof(string));
			c1 = table.Columns.Add("Notes", typeof(string));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("IsEM", typeof(bool));
			c1 = table.Columns.Add("ProcedureGroupUid", typeof(Guid));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("LaboratoryUids", typeof(string));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("Unit", typeof(int));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("ProcedureModifier1Uid", typeof(Guid));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("ProcedureModifier2Uid", typeof(Guid));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("ProcedureModifier3Uid", typeof(Guid));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("ProcedureModifier4Uid", typeof(Guid));
			c1.AllowDBNull = true;
			c1 = table.Columns.Add("GenerateObservationOrder", typeof(bool));
			// In ADO.NET, assigning PrimaryKey sets AllowDBNull to false on the key column, so the
			// next line must come after this one to leave VisitProcedureUid nullable; with the two
			// lines swapped the column would end up non-null.
			table.PrimaryKey = new DataColumn[] {table.Columns["VisitProcedureUid"]};
			table.Columns["VisitProcedureUid"].AllowDBNull = true;
		}
		/// <summary>
		/// Linear, case-sensitive scan of the columns array; a name in a different case, or null,
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{ 
			foreach(String s in columns)
			{
				if (s == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Returns true for exactly eight names; every other name, including unknown ones and null
		/// (a switch on a null string matches no case), gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ProcedureUid":
				return true;
				case "Inactive":
				return true;
				case "Code":
				return true;
				case "ShortDescription":
				return true;
				case "LongDescription":
				return true;
				case "IDDescription":
				return true;
				case "IsEM":
				return true;
				case "GenerateObservationOrder":
				return true;
			}
			return false;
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
		/// Gives character limits for the VARCHAR columns only; -1 is returned for Notes (TEXT),
		/// LaboratoryUids (NVARCHAR) and every non-string column. Example: "Code" returns 30,
		/// "Notes" returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "VisitProcedureName":
				return 800;
				case "ExternalID":
				return 25;
				case "Code":
				return 30;
				case "ProcedureCodeTypeName":
				return 50;
				case "ShortDescription":
				return 750;
				case "LongDescription":
				return 4000;
				case "IDDescription":
				return 783;
			}
			return -1;
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// Only the two INTEGER columns report a precision, 10; every other name, Guid and bit
		/// columns included, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
				return 10;
				case "Unit":
				return 10;
			}
			return -1;
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Maps each column to its SQL type name; unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "VisitProcedureUid":
				return "UNIQUEIDENTIFIER";
				case "VisitUid":
				return "UNIQUEIDENTIFIER";
				case "VisitProcedureName":
				return "VARCHAR";
				case "DisplayOrder":
				return "INTEGER";
				case "ProcedureUid":
				return "UNIQUEIDENTIFIER";
				case "ExternalID":
				return "VARCHAR";
				case "Inactive":
				return "BIT";
				case "Code":
				return "VARCHAR";
				case "ProcedureCodeTypeUid":
				return "UNIQUEIDENTIFIER";
				case "ProcedureCodeTypeName":
				return "VARCHAR";
				case "ShortDescription":
				return "VARCHAR";
				case "LongDescription":
				return "VARCHAR";
				case "IDDescription":
				return "VARCHAR";
				case "Notes":
				return "TEXT";
				case "IsEM":
				return "BIT";
				case "ProcedureGroupUid":
				return "UNIQUEIDENTIFIER";
				case "LaboratoryUids":
				return "NVARCHAR";
				case "Unit":
				return "INTEGER";
				case "ProcedureModifier1Uid":
				return "UNIQUEIDENTIFIER";
				case "ProcedureModifier2Uid":
				return "UNIQUEIDENTIFIER";
				case "ProcedureModifier3Uid":
				return "UNIQUEIDENTIFIER";
				case "ProcedureModifier4Uid":
				return "UNIQUEIDENTIFIER";
				case "GenerateObservationOrder":
				return "BIT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// These CLR types agree with the DataColumn types WriteBasicSchema sets; any name outside
		/// the 23 is passed to base.GetPropertyType.
		/// </summary>
		public override Type GetPropertyType (string propName)
		{
			switch (propName)
			{
				case "VisitProcedureUid":
				return typeof(Guid);
				case "VisitUid":
				return typeof(Guid);
				case "VisitProcedureName":
				return typeof(string);
				case "DisplayOrder":
				return typeof(int);
				case "ProcedureUid":
				return typeof(Guid);
				case "ExternalID":
				return typeof(string);
				case "Inactive":
				return typeof(bool);
				case "Code":
				return typeof(string);
				case "ProcedureCodeTypeUid":
				return typeof(Guid);
				case "ProcedureCodeTypeName":
				return typeof(string);
				case "ShortDescription":
				return typeof(string);
				case "LongDescription":
				return typeof(string);
				case "IDDescription":
				return typeof(string);
				case "Notes":
				return typeof(string);
				case "IsEM":
				return typeof(bool);
				case "ProcedureGroupUid":
				return typeof(Guid);
				case "LaboratoryUids":
				return typeof(string);
				case "Unit":
				return typeof(int);
				case "ProcedureModifier1Uid":
				return typeof(Guid);
				case "ProcedureModifier2Uid":
				return typeof(Guid);
				case "ProcedureModifier3Uid":
				return typeof(Guid);
				case "ProcedureModifier4Uid":
				return typeof(Guid);
				case "GenerateObservationOrder":
				return typeof(bool);
			}
			return base.GetPropertyType(propName);
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		/// <summary>
		/// Throws for every name, known columns included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
