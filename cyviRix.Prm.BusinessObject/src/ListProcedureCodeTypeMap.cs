/*
 * Describes the ListProcedureCodeType table to the Neo entity framework: its column names, key,
 * value types, sizes, nullability and two child relations keyed by ProcedureCodeTypeUid. Static
 * arrays back the name-list properties. The per-property switch methods answer lookups by column
 * name. WriteBasicSchema and WriteRelations build the matching DataTable columns and DataSet
 * relations from the same names. New keys come from the Guid initializer returned by
 * GetPkInitializer.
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
	[ExcludeFromCodeCoverage]
	public class ListProcedureCodeTypeMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a typed list; a null argument yields an empty list rather
		/// than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList( IEnumerable<Neo.Core.IEntityObject> list )
		{
			Neo.Framework.EntityObjectList<ListProcedureCodeType> aList = new Neo.Framework.EntityObjectList<ListProcedureCodeType>(); 
			if ( list != null )
				aList.AddRange( list );
			return aList;			
		}

		public override Type ObjectType { get { return typeof(ListProcedureCodeType); } }
		public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ListProcedureCodeType>); } }		
		public override string TableName { get { return "ListProcedureCodeType"; }	}

		/// <summary>
		/// The key has a single column. That name also heads the columns list and is the column
		/// WriteBasicSchema sets as the table's primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"ProcedureCodeTypeUid"};
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		private static readonly string[] columns = new string[] {
			"ProcedureCodeTypeUid", "ExternalID", "Inactive", "Name", 
			"ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", 
			"UserDefined"};
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Holds the same nine names in the same order as columns, so each column maps to a
		/// property of the same name.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"ProcedureCodeTypeUid", "ExternalID", "Inactive", "Name", 
			"ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", 
			"UserDefined"};
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// These names are the keys GetRelationInfos registers, so renaming an entry here means
		/// renaming it there too.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"ListProcedureProcedureCodeType", "ListProcedureModifierProcedureCodeType"};
		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// This array is empty, so UniqueIndexes reports no unique indexes and
		/// GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
			};
		private static readonly string[] largeProperties = new string[] {
			};
		public override string[] LargeProperties {get { return largeProperties; } }
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = 
			new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// This stays null rather than an empty dictionary, and ClassMapColumn is null as well, so
		/// callers of ClassMaps get null.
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
			// The capacity of 2 matches the two entries added. Both entries use this type as
			// parent and ProcedureCodeTypeUid on each side, with Rule.None for update and delete.
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(2);
			relationInfos.Add("ListProcedureProcedureCodeType", 
				new RelationInfo(Factory, typeof(ListProcedureCodeType), typeof(ListProcedure),
				"ProcedureCodeTypeUid", "ProcedureCodeTypeUid",
				Rule.None, Rule.None));
			relationInfos.Add("ListProcedureModifierProcedureCodeType", 
				new RelationInfo(Factory, typeof(ListProcedureCodeType), typeof(ListProcedureModifier),
				"ProcedureCodeTypeUid", "ProcedureCodeTypeUid",
				Rule.None, Rule.None));
			return relationInfos;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Key values come from new Guids, matching the Guid type of ProcedureCodeTypeUid.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// Only ExternalID, ANSICode, Notes and LastModifiedByUid set AllowDBNull explicitly.
			// The five columns left at the default are exactly the names IsRequired returns true
			// for. Setting the primary key at the end also makes ADO.NET mark ProcedureCodeTypeUid
			// as unique and non-null.
			DataColumn c;
			c = table.Columns.Add("ProcedureCodeTypeUid", typeof(Guid));
			c.Unique = true;
			c = table.Columns.Add("ExternalID", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Inactive", typeof(bool));
			c = table.Columns.Add("Name", typeof(string));
			c = table.Columns.Add("ANSICode", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Notes", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// UserDefined is a short here and in GetPropertyType, with precision 3 from
			// GetPropertyPrecision.
			c = table.Columns.Add("UserDefined", typeof(short));
			table.PrimaryKey = new DataColumn[] {table.Columns["ProcedureCodeTypeUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			// A relation is added only when none with this name exists yet and the child table is
			// already in the DataSet. Without the name check, a second call would throw for a
			// duplicate relation name. Without the table check, the child column lookup would
			// fail. Calling again after ListProcedure is added creates the missing relation.
			if ((table.DataSet.Relations["ListProcedureCodeType*ListProcedure.ProcedureCodeTypeUid"] == null)
					&& table.DataSet.Tables.Contains("ListProcedure"))
			{
				r = table.DataSet.Relations.Add(
					"ListProcedureCodeType*ListProcedure.ProcedureCodeTypeUid", 
					table.DataSet.Tables["ListProcedureCodeType"].Columns["ProcedureCodeTypeUid"],
					table.DataSet.Tables["ListProcedure"].Columns["ProcedureCodeTypeUid"]);
				// With Rule.None, changing or deleting a parent key is not cascaded to the child
				// rows.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The same guarded add runs for ListProcedureModifier, so either relation can exist
			// without the other.
			if ((table.DataSet.Relations["ListProcedureCodeType*ListProcedureModifier.ProcedureCodeTypeUid"] == null)
					&& table.DataSet.Tables.Contains("ListProcedureModifier"))
			{
				r = table.DataSet.Relations.Add(
					"ListProcedureCodeType*ListProcedureModifier.ProcedureCodeTypeUid", 
					table.DataSet.Tables["ListProcedureCodeType"].Columns["ProcedureCodeTypeUid"],
					table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureCodeTypeUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)	
		{
			// This is an ordinal, case-sensitive scan of the column names: "Name" is found, but
			// "name" is not.
			foreach (string col in columns)
			if (col == propName)
				return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// The required names are the key, Inactive, Name, LastModifiedDate and UserDefined.
			// Any other name, including an unknown one or null, returns false.
			switch (propName)
			{
				case "ProcedureCodeTypeUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Only the three VARCHAR columns get limits; every other name, including the TEXT
			// column Notes, gets -1.
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 50;
				case "ANSICode": return 10;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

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
				// Only LastModifiedDate is marked UTC; every other name returns None.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Returns the database type name for each column. Unlike GetPropertyType, an unknown
			// name throws ApplicationException instead of falling back to the base class.
			switch (propName)
			{
				case "ProcedureCodeTypeUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "ANSICode": return "VARCHAR";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ProcedureCodeTypeUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "ANSICode": return typeof(string);
				case "Notes": return typeof(string);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "UserDefined": return typeof(short);
			}
			// Names outside the nine columns are resolved by the base map.
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// No property maps to a relation, so this returns null for every name.
			switch (propName)
			{
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// With no cases, every name, known or not, reaches the exception below.
			switch (propName)
			{
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
