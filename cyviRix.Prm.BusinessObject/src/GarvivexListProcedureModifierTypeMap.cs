/*
 * Describes the GarvivexListProcedureModifierType table to the entity framework. Static arrays
 * hold the column, attribute, key and relation names, and every instance shares them.
 * WriteBasicSchema builds the in-memory DataTable columns and primary key. WriteRelations then
 * links that table to GarvivexListProcedureModifier, but only when both tables are in the same
 * DataSet. The per-property methods (IsRequired, GetPropertyMaxSize, GetPropertyTypeName,
 * GetPropertyType and others) each switch on the exact column name. Adding or renaming a column
 * therefore means editing the arrays, the schema and every one of these switches together.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Maps the GarvivexListProcedureModifierType table to GarvivexListProcedureModifierType entities, so its
    /// schema, sizes and type names must match the database columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexListProcedureModifierTypeMap : EntityMap
    {
        /// <summary>
        /// Single key column; the same name is the table's PrimaryKey in WriteBasicSchema and the
        /// parent column of the relation to GarvivexListProcedureModifier.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "ProcedureModifierTypeUid" };
        /// <summary>
        /// HasColumn searches this array, so a column left out here is reported as absent even if
        /// WriteBasicSchema adds it.
        /// </summary>
        private static readonly string[] columns = new string[] {
                                                               "ProcedureModifierTypeUid",
                                                               "ExternalID",
                                                               "Inactive",
                                                               "Name",
                                                               "Notes",
                                                               "UserDefined",
                                                               "LastModifiedByUid",
                                                               "LastModifiedDate" 
                                                           };
        /// <summary>
        /// Holds the same eight names as columns, one attribute per column.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                                                                      "ProcedureModifierTypeUid",
                                                                      "ExternalID",
                                                                      "Inactive",
                                                                      "Name",
                                                                      "Notes",
                                                                      "UserDefined",
                                                                      "LastModifiedByUid",
                                                                      "LastModifiedDate" 
                                                                  };
        /// <summary>
        /// The relation name here must equal the key that GetRelationInfos adds to its dictionary.
        /// </summary>
        private static readonly string[] relations = new string[] {
                                                            "GarvivexListProcedureModifierProcedureModifierType",
                                                        };
        /// <summary>
        /// No unique indexes or large properties are declared; the arrays are empty rather than
        /// null, so callers can iterate them.
        /// </summary>
        private static readonly  string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null class map, matching ClassMapColumn returning null: the table has no column that
        /// picks a subclass per row.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Wraps the given objects in a typed list; a null argument yields an empty list rather
        /// than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<GarvivexListProcedureModifierType> entityList = new EntityObjectList<GarvivexListProcedureModifierType>();
            if (list != null) entityList.AddRange(list);
            return entityList;
        }
        public override Type ObjectType { get { return typeof(GarvivexListProcedureModifierType); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<GarvivexListProcedureModifierType>); } }
        public override string TableName { get { return "GarvivexListProcedureModifierType"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// All three custom-command flags are false, and the table is marked as neither a view nor
        /// a UDF view.
        /// </summary>
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any index name, which agrees with uniqueindexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties;}}

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Capacity 1 because exactly one relation is registered.
            System.Collections.IDictionary info = new System.Collections.Hashtable(1);
            // Links each modifier type to the GarvivexListProcedureModifier rows that carry its key;
            // Rule.None means updating or deleting a type does not cascade to those rows.
            info.Add("GarvivexListProcedureModifierProcedureModifierType", new RelationInfo(Factory, typeof(GarvivexListProcedureModifierType), typeof(GarvivexListProcedureModifier), "ProcedureModifierTypeUid", "ProcedureModifierTypeUid", Rule.None, Rule.None));
            return info; 
        }

        public override IPkInitializer GetPkInitializer()
        {
            // Supplies the initializer used for the key of new rows; the key column is a Guid.
            return new NewGuidPkInitializer(); ;
        }

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("ProcedureModifierTypeUid", typeof(System.Guid));
			// Marks the key unique at once; setting table.PrimaryKey below enforces this too.
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			// ADO.NET columns accept DBNull by default, so Inactive, Name, UserDefined and
			// LastModifiedDate also accept it at the DataTable level; IsRequired is what marks
			// them as mandatory.
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			// A short in .NET holds the column that GetPropertyTypeName reports as TINYINT with
			// precision 3.
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Setting PrimaryKey also makes the key column reject DBNull, unlike the other
			// required columns.
			table.PrimaryKey = new DataColumn[] { table.Columns["ProcedureModifierTypeUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// The check keeps the relation to one per DataSet, since adding a second relation with
			// the same name throws. It also waits for the child table to be loaded, so whichever
			// table arrives last creates the link.
			if(table.DataSet.Relations["GarvivexListProcedureModifierType*GarvivexListProcedureModifier.ProcedureModifierTypeUid"] == null 
           && table.DataSet.Tables.Contains("GarvivexListProcedureModifier"))
			{
				// DataRelationCollection.Add with two columns also creates a unique constraint on
				// the parent column and a foreign-key constraint on the child column.
				DataRelation r = table.DataSet.Relations.Add("GarvivexListProcedureModifierType*GarvivexListProcedureModifier.ProcedureModifierTypeUid",
				                                             table.DataSet.Tables["GarvivexListProcedureModifierType"].Columns["ProcedureModifierTypeUid"],
				                                             table.DataSet.Tables["GarvivexListProcedureModifier"].Columns["ProcedureModifierTypeUid"]);
				// Both rules are set to None, matching the Rule.None pair passed to RelationInfo
				// in GetRelationInfos.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// The string == comparison is ordinal and case-sensitive, so "name" returns false
			// while "Name" returns true.
			foreach(string s in columns)
			{
				if(s == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Five columns are required; ExternalID, Notes and LastModifiedByUid are not, and these
		/// are the three that WriteBasicSchema sets AllowDBNull on. Unknown names also return
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ProcedureModifierTypeUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		/// <summary>
		/// No property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Always false, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Only the two VARCHAR columns have a length: ExternalID 25 and Name 50. Every other name,
		/// including the TEXT column Notes, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
			}
			return -1;
		}

		/// <summary>
		/// Every property reports a scale of -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// Precision 3 fits the TINYINT range, whose largest value 255 has three digits.
			if(propName == "UserDefined")
				return 3;
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// LastModifiedDate is the one property stored as UTC, which matches the
			// DateTime.UtcNow default.
			if(propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the database type name for each column. An unknown name throws
		/// ApplicationException, whereas GetPropertyType hands unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ProcedureModifierTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ProcedureModifierTypeUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
			}
			// Names outside the eight columns fall back to the base class instead of failing here.
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Returns null for every name; the only relation is reached through Relations and
			// GetRelationInfos.
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, known columns included.
			throw new ApplicationException("Unable to find property " + propName);
		}


	}

}
