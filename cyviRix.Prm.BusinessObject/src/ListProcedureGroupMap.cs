/*
 * Describes how the ListProcedureGroup table maps to its entity type: fixed name arrays for the
 * key, columns, attributes and relation, a DataTable schema, and switch lookups that answer
 * per-property questions. The name arrays are static and readonly, so every instance of this map
 * shares them. WriteBasicSchema adds the columns before setting the primary key. WriteRelations
 * needs the table to belong to a DataSet that also holds ListProcedureGroup under that exact name.
 * The relation name in relations must match the key used in GetRelationInfos.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maps the ListProcedureGroup table: one Guid key, eight columns and a single relation to
	/// ListProcedure on ProcedureGroupUid.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListProcedureGroupMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null source gives an empty typed list rather than null; otherwise the entries are
		/// added in the order they are enumerated.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList( IEnumerable<Neo.Core.IEntityObject> list )
		{
			Neo.Framework.EntityObjectList<ListProcedureGroup> aList = new Neo.Framework.EntityObjectList<ListProcedureGroup>(); 
			if ( list != null )
				aList.AddRange( list );
			return aList;			
		}

		public override Type ObjectType { get { return typeof(ListProcedureGroup); } }
		public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ListProcedureGroup>); } }		
		public override string TableName { get { return "ListProcedureGroup"; }	}

		/// <summary>
		/// PrimaryKeyColumns returns this same shared array on every call, so callers must not
		/// write into it or every map would see the change.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"ProcedureGroupUid"};
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// Must stay aligned with attributes, the schema columns and the switch cases; unlike the
		/// code type table there is no ANSICode column.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"ProcedureGroupUid", "ExternalID", "Inactive", "Name", 
			"Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Holds the same names in the same order as columns, but as a separate array.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"ProcedureGroupUid", "ExternalID", "Inactive", "Name", 
			"Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// This name is the key that GetRelationInfos stores, so the two must be spelled alike for
		/// a lookup by name to succeed.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"ListProcedureProcedureGroup"};
		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// UniqueIndexes returns this empty array, while GetUniqueIndexColumns returns null for any
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
			};
		private static readonly string[] largeProperties = new string[] {
			};
		public override string[] LargeProperties {get { return largeProperties; } }
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = 
			new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null here agrees with ClassMapColumn returning null, so no subclass mapping is declared.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type > classMaps = 
			null;
		public override System.Collections.Generic.IDictionary<object, Type > ClassMaps { get { return classMaps; } }
		public override bool IsView 			{ get {  return	false; }	}
		public override bool IsUDFView 		{ get {  return	false; }	}
		public override bool CustomUpdateCommand { get { 	return false; }	}
		public override bool CustomInsertCommand { get { 	return false; }	}
		public override bool CustomDeleteCommand { get { 	return false; }	}
		public override string DatabaseSuffix 	{ get { return ""; }}
		public override string ClassMapColumn 	{ get { return null; }	}
		public override string[] UniqueIndexes 	{ get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)	{ return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos() 
		{
			// Capacity 1 for the one relation, with no cascading on update or delete.
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(1);
			relationInfos.Add("ListProcedureProcedureGroup", 
				new RelationInfo(Factory, typeof(ListProcedureGroup), typeof(ListProcedure),
				"ProcedureGroupUid", "ProcedureGroupUid",
				Rule.None, Rule.None));
			return relationInfos;
		}

		/// <summary>
		/// Each call creates a new initializer instance, so no initializer state is shared between
		/// calls.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Only ProcedureGroupUid is marked unique; nullability of required columns is checked
		/// through IsRequired, not the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("ProcedureGroupUid", typeof(Guid));
			c.Unique = true;
			c = table.Columns.Add("ExternalID", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Inactive", typeof(bool));
			c = table.Columns.Add("Name", typeof(string));
			c = table.Columns.Add("Notes", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// UserDefined is a short in the DataTable, so the column itself accepts any short
			// value even though its type name is TINYINT with precision 3.
			c = table.Columns.Add("UserDefined", typeof(short));
			// This must follow the Add calls; before them the indexer would return null. Once the
			// key is set, Rows.Find can locate a row by its Guid.
			table.PrimaryKey = new DataColumn[] {table.Columns["ProcedureGroupUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			// Added once per DataSet and only when ListProcedure is loaded, avoiding a
			// duplicate-name or missing-table exception.
			if ((table.DataSet.Relations["ListProcedureGroup*ListProcedure.ProcedureGroupUid"] == null)
					&& table.DataSet.Tables.Contains("ListProcedure"))
			{
				// Relations.Add throws if the two columns differ in type. It also builds
				// constraints, which is why ChildKeyConstraint is available below.
				DataRelation r;
				r = table.DataSet.Relations.Add(
					"ListProcedureGroup*ListProcedure.ProcedureGroupUid", 
					table.DataSet.Tables["ListProcedureGroup"].Columns["ProcedureGroupUid"],
					table.DataSet.Tables["ListProcedure"].Columns["ProcedureGroupUid"]);
				// With Rule.None, changing or deleting a group key neither cascades to nor nulls
				// ProcedureGroupUid in ListProcedure rows.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)	
		{
			// The scan is linear and compares exactly, so case matters: "Name" returns true,
			// "name" returns false, and a null name returns false.
			foreach (string col in columns)
			if (col == propName)
				return true;
			return false;
		}

		/// <summary>
		/// A null or unknown name falls through the switch without an exception and returns false.
		/// For example, "Notes" returns false and "Name" returns true.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ProcedureGroupUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
			}
			return false;
		}

		/// <summary>
		/// The switch has no cases, so every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Every name returns false here, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Character limits: ExternalID 25, Name 50; -1 for all others.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 50;
			}
			return -1;
		}

		/// <summary>
		/// No column declares a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Only UserDefined has a precision, which is 3 to match its TINYINT type name; every other
		/// name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined": return 3;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Tells the framework to store this value as UTC, matching the entity conversions.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ProcedureGroupUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
			}
			// Unknown property names throw rather than returning a default type name.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Each case here matches the DataColumn type in WriteBasicSchema. Unlike
		/// GetPropertyTypeName, an unknown name defers to the base class instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ProcedureGroupUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "UserDefined": return typeof(short);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// No property of this map carries a relation, so every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			return null;
		}

		/// <summary>
		/// With no cases in the switch, every call throws, even for names that are real columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
