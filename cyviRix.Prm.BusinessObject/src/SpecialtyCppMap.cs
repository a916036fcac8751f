/*
 * Tells the Neo mapping layer how SpecialtyCpp rows are stored: a Guid-keyed table that links a
 * ListSpecialty row to a ListCpp row, with a display order and status flags. The static name
 * arrays feed the list properties. WriteBasicSchema builds the DataTable columns and key, and
 * WriteRelations then links the table to its two parent tables when they are in the same DataSet.
 * The per-property switch methods answer metadata questions by column name, so a new column must
 * be added to the arrays, the schema and each switch together.
 */
using Neo.Framework;
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// SpecialtyCppMap
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class SpecialtyCppMap : EntityMap
	{

		/// <summary>
		/// The properties below return these static arrays directly, so every caller shares one
		/// instance, and changing an element changes the map for all of them.
		/// </summary>
		private static readonly string[] pkcolumns = {"SpecialtyCppUid"};

		/// <summary>
		/// Attributes repeats these names in the same order; HasColumn searches only this array.
		/// </summary>
		private static readonly string[] columns = {"SpecialtyCppUid", "SpecialtyUid", "CppUid", "DisplayOrder", "Inactive", "Hide", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};

		private static readonly string[] attributes = {"SpecialtyCppUid", "SpecialtyUid", "CppUid", "DisplayOrder", "Inactive", "Hide", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};

		private static readonly string[] relations = { "Cpp", "Specialty" };

		private static readonly string[] uniqueindexes = {};

		private static readonly string[] largeProperties = {};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// This null and the null ClassMapColumn mean no column picks a subclass per row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var result = new EntityObjectList<SpecialtyCpp>();
			// A null input yields an empty typed list, never null.
			if (list != null)
				result.AddRange(list);
			return result;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(SpecialtyCpp);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<SpecialtyCpp>);
			}
		}

		public override string TableName
		{
			get
			{
				return "SpecialtyCpp";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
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

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// This should never be called because no unique indexes are defined
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary result = new Hashtable();
			// The column pairs here must match GetPropertyRelationInfo, which builds the same two
			// RelationInfo objects again for each property.
			result.Add("Cpp", new Neo.Core.Util.RelationInfo(Factory, typeof(ListCpp), typeof(SpecialtyCpp), "CppUid", "CppUid"));
			result.Add("Specialty", new Neo.Core.Util.RelationInfo(Factory, typeof(ListSpecialty), typeof(SpecialtyCpp), "SpecialtyUid", "SpecialtyUid"));
			return result;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each call returns a new initializer; the key column it serves is typed Guid.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			var c = table.Columns.Add("SpecialtyCppUid", typeof(Guid));
			// Unique, together with the PrimaryKey set at the end, makes ADO.NET reject a second
			// row with the same SpecialtyCppUid and disallow null in it.
			c.Unique = true;

			c = table.Columns.Add("SpecialtyUid", typeof(Guid));
			c.AllowDBNull = true;

			c = table.Columns.Add("CppUid", typeof(Guid));
			c.AllowDBNull = true;

			c = table.Columns.Add("DisplayOrder", typeof(Int32));
				
			c = table.Columns.Add("Inactive", typeof(Boolean));
				
			c = table.Columns.Add("Hide", typeof(Boolean));
				
			c = table.Columns.Add("UserDefined", typeof(Int16));
				
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;

			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
				
			// This runs after all columns are added because the key column must already exist in
			// table.Columns.
			table.PrimaryKey = new DataColumn[] { table.Columns["SpecialtyCppUid"] };
		} 

		protected override void WriteRelations(DataTable table)
		{
			// The name check keeps a repeated call from adding a duplicate relation, which
			// DataRelationCollection.Add would reject. The Contains check skips the link while
			// ListCpp is not in the DataSet. Child columns are looked up under the name
			// SpecialtyCpp, so the table must be registered under that name.
			if (table.DataSet.Relations["ListCpp*SpecialtyCpp.CppUid"] == null && table.DataSet.Tables.Contains("ListCpp"))
			{
				DataRelation r = table.DataSet.Relations.Add("ListCpp*SpecialtyCpp.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["SpecialtyCpp"].Columns["CppUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade means that deleting a ListCpp row in the DataSet also deletes its
				// SpecialtyCpp rows.
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListSpecialty*SpecialtyCpp.SpecialtyUid"] == null && table.DataSet.Tables.Contains("ListSpecialty"))
			{
				DataRelation r = table.DataSet.Relations.Add("ListSpecialty*SpecialtyCpp.SpecialtyUid", table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], table.DataSet.Tables["SpecialtyCpp"].Columns["SpecialtyUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// With Rule.None, deleting a ListSpecialty row that still has SpecialtyCpp
				// children breaks the constraint while constraints are enforced, so the children
				// must go first.
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// The match is exact and case-sensitive: "cppuid" returns false, and so does null.
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// These cases match the columns left without AllowDBNull in WriteBasicSchema; the
				// three optional Guid columns fall to false.
				case "SpecialtyCppUid":
					return true;
					
				case "DisplayOrder":
					return true;
					
				case "Inactive":
					return true;
					
				case "Hide":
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

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				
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

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				
				// Only the two integer columns have a precision; every other name gets -1, as in
				// GetPropertyMaxSize and GetPropertyScale.
				case "DisplayOrder":
					return 10;
					
				case "UserDefined":
					return 3;
					
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
            // Both branches return None, so every property, LastModifiedDate included, gets the
            // same behavior.
            if (propName == "LastModifiedDate")
            {
                return DateTimeBehavior.None;
            }
			else
				return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				
				case "SpecialtyCppUid":
					return "UNIQUEIDENTIFIER";
					
				case "SpecialtyUid":
					return "UNIQUEIDENTIFIER";
					
				case "CppUid":
					return "UNIQUEIDENTIFIER";
					
				case "DisplayOrder":
					return "INTEGER";
					
				case "Inactive":
					return "BIT";
					
				case "Hide":
					return "BIT";
					
				case "UserDefined":
					return "TINYINT";
					
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
					
				case "LastModifiedDate":
					return "DATETIME";
					
				default:
					// An unknown name throws here, while GetPropertyType falls back to the base
					// map.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				
				case "SpecialtyCppUid":
					return typeof(Guid);
					
				case "SpecialtyUid":
					return typeof(Guid);
					
				case "CppUid":
					return typeof(Guid);
					
				case "DisplayOrder":
					return typeof(Int32);
					
				case "Inactive":
					return typeof(Boolean);
					
				case "Hide":
					return typeof(Boolean);
					
				case "UserDefined":
					return typeof(Int16);
					
				case "LastModifiedByUid":
					return typeof(Guid);
					
				case "LastModifiedDate":
					return typeof(DateTime);
					
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				
				case "CppUid":
					// Each call builds a new RelationInfo; only the two foreign-key columns have
					// one, and other names return null.
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListCpp), typeof(SpecialtyCpp), "CppUid", "CppUid");
					
				case "SpecialtyUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListSpecialty), typeof(SpecialtyCpp), "SpecialtyUid", "SpecialtyUid");
					
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					// No property has an XML root name, so every call throws.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
