/*
 * Describes to the Neo entity framework how RelTypeofVaccineTypeofVaccineElement rows map to a
 * table of the same name: eight columns, one Guid key, and links to vaccine, vaccine-type and
 * vaccine-type-element list tables. The static arrays feed the property getters. WriteBasicSchema
 * builds the in-memory DataTable columns and key, and WriteRelations then ties that table to
 * whichever parent tables already sit in the same DataSet. The per-property lookups (required,
 * precision, SQL type name, CLR type, relation) switch on the same column names, so adding a
 * column means updating the arrays, the schema and each switch together.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	
	using log4net;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
        using cyviRix;
        using cyviRix.Prm.BusinessObject;
	
	#region Entity Map
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelTypeofVaccineTypeofVaccineElementMap : EntityMap
	{
		#region Static Fields
		
		/// <summary>
		/// The key has one column, which GetPkInitializer fills with a new Guid and
		/// WriteBasicSchema makes the table's primary key.
		/// </summary>
		private static readonly string[] pkcolumns = { "RelTypeofVaccineTypeofVaccineElementUid" };
		/// <summary>
		/// columns and attributes hold the same names in the same order, so each property name
		/// equals its column name; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = { "RelTypeofVaccineTypeofVaccineElementUid", "VaccineUid", "TypeofVaccineUid", "TypeofVaccineElementUid", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = { "RelTypeofVaccineTypeofVaccineElementUid", "VaccineUid", "TypeofVaccineUid", "TypeofVaccineElementUid", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Each name here must match a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { "TypeofVaccine", "TypeofVaccineElement", "Vaccine" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null means no subclass mapping, and ClassMapColumn also returns null, so rows of this
		/// table map to the one entity type.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		#endregion

		#region EntityList
		
		/// <summary>
		/// Wraps any sequence of entities in a typed list; a null input yields an empty list rather
		/// than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelTypeofVaccineTypeofVaccineElement> eol = new EntityObjectList<RelTypeofVaccineTypeofVaccineElement>();
			if (list != null)
			{
				eol.AddRange(list);
			}
			return eol;
		}
		
		#endregion

		#region Map Properties
		
		public override Type ObjectType
		{
			get
			{
				return typeof(RelTypeofVaccineTypeofVaccineElement);
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelTypeofVaccineTypeofVaccineElement>);
			}
		}
		
		public override string TableName
		{
			get
			{
				return "RelTypeofVaccineTypeofVaccineElement";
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
		
		/// <summary>
		/// uniqueindexes is empty, so any index name gets null instead of a column list.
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

		#endregion

		#region Relation Info
		
		/// <summary>
		/// Builds one RelationInfo per name in relations, each joining a parent list table to this
		/// table on a Uid column that has the same name on both sides; the Hashtable is sized for
		/// those three entries.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new Hashtable(3);
			relInfos.Add("TypeofVaccine", new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(RelTypeofVaccineTypeofVaccineElement), "TypeofVaccineUid", "TypeofVaccineUid"));
			relInfos.Add("TypeofVaccineElement", new RelationInfo(Factory, typeof(ListTypeofVaccineElement), typeof(RelTypeofVaccineTypeofVaccineElement), "TypeofVaccineElementUid", "TypeofVaccineElementUid"));
			relInfos.Add("Vaccine", new RelationInfo(Factory, typeof(ListVaccine), typeof(RelTypeofVaccineTypeofVaccineElement), "VaccineUid", "VaccineUid"));
			return relInfos;
		}
		
		#endregion

		#region Create Schema
		
		/// <summary>
		/// New rows get their key from a freshly generated Guid instead of from the database.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Column names, order and .NET types follow the columns array and GetPropertyType.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("RelTypeofVaccineTypeofVaccineElementUid", typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("VaccineUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("TypeofVaccineUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("TypeofVaccineElementUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("DisplayOrder", typeof(int));
			c = table.Columns.Add("UserDefined", typeof(short));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		
			// Setting the primary key lets DataTable.Rows.Find locate rows by the Guid, and it
			// also makes that column non-nullable.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelTypeofVaccineTypeofVaccineElementUid"] };
		}
		
		/// <summary>
		/// A relation is added only when it is not yet in the DataSet and its parent table is
		/// present. Calling this again adds nothing, and calling it before a parent table exists
		/// skips that link instead of throwing. A later call, once the parent table appears, fills
		/// in the missing link.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation drel;
			// The relation name combines parent table, child table and column, and it serves as
			// the lookup key for the duplicate check.
			if (table.DataSet.Relations["ListTypeofVaccine*RelTypeofVaccineTypeofVaccineElement.TypeofVaccineUid"] == null && table.DataSet.Tables.Contains("ListTypeofVaccine"))
			{
				drel = table.DataSet.Relations.Add("ListTypeofVaccine*RelTypeofVaccineTypeofVaccineElement.TypeofVaccineUid",
				 table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"],
				 table.DataSet.Tables["RelTypeofVaccineTypeofVaccineElement"].Columns["TypeofVaccineUid"]);
				// With DeleteRule Cascade, deleting a ListTypeofVaccine row in the DataSet also
				// deletes its link rows here; with UpdateRule None, changing the parent's key does
				// not rewrite the children.
				drel.ChildKeyConstraint.UpdateRule = Rule.None;
				drel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListTypeofVaccineElement*RelTypeofVaccineTypeofVaccineElement.TypeofVaccineElementUid"] == null && table.DataSet.Tables.Contains("ListTypeofVaccineElement"))
			{
				drel = table.DataSet.Relations.Add("ListTypeofVaccineElement*RelTypeofVaccineTypeofVaccineElement.TypeofVaccineElementUid",
				 table.DataSet.Tables["ListTypeofVaccineElement"].Columns["TypeofVaccineElementUid"],
				 table.DataSet.Tables["RelTypeofVaccineTypeofVaccineElement"].Columns["TypeofVaccineElementUid"]);
				drel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Unlike the other two links, deleting a vaccine-type element does not cascade:
				// Rule.None leaves the DataSet to take no action on the link rows that reference
				// it.
				drel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListVaccine*RelTypeofVaccineTypeofVaccineElement.VaccineUid"] == null && table.DataSet.Tables.Contains("ListVaccine"))
			{
				drel = table.DataSet.Relations.Add("ListVaccine*RelTypeofVaccineTypeofVaccineElement.VaccineUid",
				 table.DataSet.Tables["ListVaccine"].Columns["VaccineUid"],
				 table.DataSet.Tables["RelTypeofVaccineTypeofVaccineElement"].Columns["VaccineUid"]);
				drel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a vaccine row likewise cascades to its link rows.
				drel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		
		#endregion

		#region Properties Info
		
		/// <summary>
		/// Linear, case-sensitive match against the eight column names; null or unknown names give
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}
		
		/// <summary>
		/// Only the key, DisplayOrder, UserDefined and LastModifiedDate are required. The three
		/// foreign keys and LastModifiedByUid are optional, matching the columns WriteBasicSchema
		/// sets to allow DBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelTypeofVaccineTypeofVaccineElementUid" : return true;
				case "DisplayOrder" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
			}
			return false;
		}
		
		/// <summary>
		/// The switch has no cases, so every name, known or not, is reported as not hidden.
		/// </summary>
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
		
		/// <summary>
		/// Every name, known or not, falls through to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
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
		
		/// <summary>
		/// Precision is given only for the numeric columns: 10 for the INTEGER DisplayOrder and 3
		/// for the TINYINT UserDefined; every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder" : return 10;
				case "UserDefined" : return 3;
			}
			return -1;
		}
		
		/// <summary>
		/// LastModifiedDate and every other name both get DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike most lookups here, an unknown name throws instead of returning a default, so
		/// callers must pass one of the eight column names.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelTypeofVaccineTypeofVaccineElementUid" : return "UNIQUEIDENTIFIER";
				case "VaccineUid" : return "UNIQUEIDENTIFIER";
				case "TypeofVaccineUid" : return "UNIQUEIDENTIFIER";
				case "TypeofVaccineElementUid" : return "UNIQUEIDENTIFIER";
				case "DisplayOrder" : return "INTEGER";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Known columns map to the same .NET types WriteBasicSchema uses; any other name, such as
		/// a relation name, goes to the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelTypeofVaccineTypeofVaccineElementUid" : return typeof(System.Guid);
				case "VaccineUid" : return typeof(System.Guid);
				case "TypeofVaccineUid" : return typeof(System.Guid);
				case "TypeofVaccineElementUid" : return typeof(System.Guid);
				case "DisplayOrder" : return typeof(System.Int32);
				case "UserDefined" : return typeof(System.Int16);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Returns a fresh RelationInfo for each foreign-key column, built the same way as in
		/// GetRelationInfos. The key column, the audit columns and unknown names yield null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
            switch (propName)
            {
                case "TypeofVaccineUid": return new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(RelTypeofVaccineTypeofVaccineElement), "TypeofVaccineUid", "TypeofVaccineUid");
                case "TypeofVaccineElementUid": return new RelationInfo(Factory, typeof(ListTypeofVaccineElement), typeof(RelTypeofVaccineTypeofVaccineElement), "TypeofVaccineElementUid", "TypeofVaccineElementUid");
                case "VaccineUid": return new RelationInfo(Factory, typeof(ListVaccine), typeof(RelTypeofVaccineTypeofVaccineElement), "VaccineUid", "VaccineUid");
            }
			return null;
		}
		
		/// <summary>
		/// Every call throws, whatever the name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		#endregion
	}
	
	#endregion
	
}
