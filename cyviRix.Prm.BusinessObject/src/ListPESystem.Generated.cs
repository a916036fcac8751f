/*
 * Describes the ListPESystem table to the Neo framework: its eight columns, its Guid primary key,
 * metadata for each property, and three child relations keyed on PESystemUid. The framework reads
 * the static arrays through the overridden properties and asks the switch-based methods about
 * single property names. GetRelationInfos and WriteRelations describe the same three relations,
 * once as RelationInfo objects and once as DataSet relations, with matching update and delete
 * rules. WriteBasicSchema builds the DataTable columns. WriteRelations reads table.DataSet, so the
 * table must already belong to a DataSet when it runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPESystemMap : EntityMap
	{
		/// <summary>
		/// The single key column here must match the PrimaryKey that WriteBasicSchema sets on the
		/// DataTable.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			"PESystemUid",
		};

		/// <summary>
		/// Holds the same eight names in the same order as attributes. HasColumn searches only this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"PESystemUid",
			"ExternalID",
			"Inactive",
			"Name",
			"UserDefined",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
		};

		private static readonly string[] attributes = new string[]
		{
			"PESystemUid",
			"ExternalID",
			"Inactive",
			"Name",
			"UserDefined",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
		};
		
		/// <summary>
		/// Each name here is also a key in GetRelationInfos, so the two lists must be changed
		/// together.
		/// </summary>
		private static readonly string[] relations = new string[]
		{
			"CppPEDescriptionPESystem",
		"RelPETemplateSystemPESystem",
		"VisitPEPESystem",
		};

		private static readonly string[] uniqueindexes = new string[]
		{
		};

		private static readonly string[] largeProperties = new string[]
		{
		};

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary
			{
			};

		/// <summary>
		/// Stays null, and ClassMapColumn also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var entities = new EntityObjectList<ListPESystem>();
			// A null input yields an empty typed list instead of null.
			if (list != null)
				entities.AddRange(list);
			return entities;
		}

		public override System.Type ObjectType
		{
			get { return typeof(ListPESystem); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListPESystem>); }
		}

		public override string TableName
		{
			get { return "ListPESystem"; }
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

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 3 equals the number of relations added below.
			IDictionary tables = new Hashtable(3);
			
			// Arguments: parent type, child type, parent and child key columns (both PESystemUid),
			// update rule None, delete rule Cascade.
			tables.Add("CppPEDescriptionPESystem", new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListPESystem), typeof(CppPEDescription), "PESystemUid", "PESystemUid", System.Data.Rule.None, System.Data.Rule.Cascade));
		tables.Add("RelPETemplateSystemPESystem", new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListPESystem), typeof(RelPETemplateSystem), "PESystemUid", "PESystemUid", System.Data.Rule.None, System.Data.Rule.Cascade));
		// Unlike the two relations above, the delete rule is None, so deleting a system does not
		// remove its VisitPE rows through this relation.
		tables.Add("VisitPEPESystem", new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListPESystem), typeof(VisitPE), "PESystemUid", "PESystemUid", System.Data.Rule.None, System.Data.Rule.None));
			return tables;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each new row gets a freshly generated Guid as its PESystemUid.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			
			// Unique is set here, and the PrimaryKey assignment at the end makes the column the
			// table key as well.
			column = table.Columns.Add("PESystemUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			// ExternalID, Notes and LastModifiedByUid are explicitly nullable. These are exactly
			// the columns that IsRequired does not list.
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Assigning PrimaryKey also makes the DataTable reject nulls in PESystemUid.
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["PESystemUid"]};
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation dr;
			
			// Each relation is added only if no relation with that name exists yet and the child
			// table is present. This stops a duplicate-name exception when the method runs again
			// and a lookup failure when the child table is missing. Names follow the pattern
			// Parent*Child.Column.
			if (table.DataSet.Relations["ListPESystem*CppPEDescription.PESystemUid"] == null && table.DataSet.Tables.Contains("CppPEDescription"))
			{
				dr = table.DataSet.Relations.Add("ListPESystem*CppPEDescription.PESystemUid", table.DataSet.Tables["ListPESystem"].Columns["PESystemUid"], table.DataSet.Tables["CppPEDescription"].Columns["PESystemUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// These rules mirror the RelationInfo for the same child in GetRelationInfos.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		if (table.DataSet.Relations["ListPESystem*RelPETemplateSystem.PESystemUid"] == null && table.DataSet.Tables.Contains("RelPETemplateSystem"))
			{
				dr = table.DataSet.Relations.Add("ListPESystem*RelPETemplateSystem.PESystemUid", table.DataSet.Tables["ListPESystem"].Columns["PESystemUid"], table.DataSet.Tables["RelPETemplateSystem"].Columns["PESystemUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		if (table.DataSet.Relations["ListPESystem*VisitPE.PESystemUid"] == null && table.DataSet.Tables.Contains("VisitPE"))
			{
				dr = table.DataSet.Relations.Add("ListPESystem*VisitPE.PESystemUid", table.DataSet.Tables["ListPESystem"].Columns["PESystemUid"], table.DataSet.Tables["VisitPE"].Columns["PESystemUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// The rules here must stay equal to the VisitPE entry in GetRelationInfos.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Uses a linear, case-sensitive comparison. "name" returns false, while "Name" returns
			// true.
			foreach(string column in columns)
            {
				if (column == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Five properties are required. ExternalID, Notes and LastModifiedByUid, the nullable
			// schema columns, fall through to false.
			switch(propName)
			{ 
				case "PESystemUid" : return true;
				case "Inactive" : return true;
				case "Name" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{ 
			}
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{ 
			}
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// The sizes match the VARCHAR columns: ExternalID allows 25 characters and Name allows
			// 100. Every other name, including Notes, returns -1.
			switch(propName)
			{ 
				case "ExternalID" : return 25;
				case "Name" : return 100;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{ 
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// Only UserDefined, a TINYINT column, has a precision, which is 3 digits. All other
			// names return -1.
			switch(propName)
			{ 
				case "UserDefined" : return 3;
			}
			return -1;
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both the LastModifiedDate case and the default return None, so the result is the
			// same for every name.
			switch(propName)
			{ 
				case "LastModifiedDate" : 	return Neo.Core.DateTimeBehavior.None;
			}
			return Neo.Core.DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Gives the SQL column type names. An unknown name throws here, while GetPropertyType
			// passes unknown names to the base class.
			switch(propName)
			{ 
				case "PESystemUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Inactive" : return "BIT";
				case "Name" : return "VARCHAR";
				case "UserDefined" : return "TINYINT";
				case "Notes" : return "TEXT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				default: throw new System.ApplicationException("Unable to find property "+propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{ 
				case "PESystemUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(System.String);
				case "Inactive" : return typeof(System.Boolean);
				case "Name" : return typeof(System.String);
				case "UserDefined" : return typeof(System.Int16);
				case "Notes" : return typeof(System.String);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
			}
			// Names outside the eight columns are passed to the base implementation.
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{ 
			}
			return null;
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// No cases are handled, so every call reaches the throw below.
			switch(propName)
			{ 
			}
			throw new System.ApplicationException("Unable to find property "+propName);
		}

	}
}
