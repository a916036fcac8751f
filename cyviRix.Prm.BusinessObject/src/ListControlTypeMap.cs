/*
 * Describes the ListControlType table to the Neo entity framework: its table name, Guid primary
 * key, eleven columns, per-column metadata (required, maximum length, precision, database type
 * name, CLR type, DateTime handling), and three parent-to-child relations keyed on ControlTypeUid.
 * The property getters return static readonly arrays, so every instance hands out the same shared
 * objects. WriteBasicSchema builds the DataTable columns and key, and WriteRelations links that
 * table to child tables already in the same DataSet. GetRelationInfos registers the same three
 * relations by name. When a column is added or renamed, the columns and attributes arrays, the
 * schema and every switch lookup must be changed together.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Data;
    using Neo.Framework;
    using Neo.Core;
	using Neo.Core.Util;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListControlTypeMap : EntityMap
    {
        /// <summary>
        /// Wraps the given objects in a new typed EntityObjectList; a null argument yields an empty
        /// list instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListControlType> entityList = new EntityObjectList<ListControlType>();
            if (list != null)
            {
                entityList.AddRange(list);
            }
            return entityList;
        }

        // Returns the type of the business object for this EntityMap
        public override Type ObjectType
        {
            get
            {
                return typeof(ListControlType);
            }
        }

        // Returns the type of an EntityList of this type of business object
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<ListControlType>);
            }
        }

        /// <summary>
        /// WriteRelations looks up its own table by the literal "ListControlType" rather than
        /// through this name, so a rename must change both.
        /// </summary>
        public override string TableName
        {
            get
            {
                return MapTableName;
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

		/// <summary>
		/// This flag and the three Custom*Command flags below come from false static fields,
		/// marking the mapping as an ordinary table rather than a view and not requesting custom
		/// update, insert or delete commands.
		/// </summary>
		public override bool IsView
        {
            get
            {
                return IsViewInternal;
            }
        }

	public override bool IsUDFView
        {
            get
            {
                return IsUDFViewInternal;
            }
        }

		public override bool CustomUpdateCommand
        {
            get
            {
                return CustomUpdateInternal;
            }
        }

		public override bool CustomInsertCommand
        {
            get
            {
                return CustomInsertInternal;
            }
        }

		public override bool CustomDeleteCommand
        {
            get
            {
                return CustomDeleteInternal;
            }
        }

		public override string DatabaseSuffix
		{
			get { return @""; }
		}

		/// <summary>
		/// Null here matches the null classMaps field below.
		/// </summary>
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
		/// Returns null for any name, which is consistent with uniqueindexes being empty.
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

        protected override IDictionary GetRelationInfos()
        {
			// The three keys must match the relations array. Each entry links the ListControlType
			// ControlTypeUid to the child's ControlTypeUid with Rule.None for update and delete,
			// so changing or deleting a parent key takes no action on child rows.
			IDictionary relations = new Hashtable(3);
			relations.Add("ListObservationItemControlType", new RelationInfo(Factory, typeof(ListControlType), typeof(ListObservationItem), @"ControlTypeUid", "ControlTypeUid", Rule.None, Rule.None));
			relations.Add("ListSurveyControlTypeControlType", new RelationInfo(Factory, typeof(ListControlType), typeof(ListSurveyControlType), @"ControlTypeUid", "ControlTypeUid", Rule.None, Rule.None));
			relations.Add("ListUserDefinedControlControlType", new RelationInfo(Factory, typeof(ListControlType), typeof(ListUserDefinedControl), @"ControlTypeUid", "ControlTypeUid", Rule.None, Rule.None));
			return relations;
        }

        /// <summary>
        /// New keys come from NewGuidPkInitializer, which fits the Guid type of ControlTypeUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        // Used to create the DataTable schema.
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn tempColumn;
			// DataColumn.AllowDBNull defaults to true, so columns added without setting it, such
			// as Name or Inactive, also accept DBNull at the DataTable level; IsRequired is where
			// those columns are reported as required.
			tempColumn = table.Columns.Add(@"ControlTypeUid", typeof(Guid));
			tempColumn.Unique = true;

			tempColumn = table.Columns.Add(@"ExternalID", typeof(string));
			tempColumn.AllowDBNull = true;

			tempColumn = table.Columns.Add(@"Name", typeof(string));
			tempColumn = table.Columns.Add(@"Notes", typeof(string));
			tempColumn.AllowDBNull = true;

			tempColumn = table.Columns.Add(@"Inactive", typeof(bool));
			tempColumn = table.Columns.Add(@"DesignTimeClass", typeof(string));
			tempColumn.AllowDBNull = true;

			tempColumn = table.Columns.Add(@"RunTimeClass", typeof(string));
			tempColumn = table.Columns.Add(@"UserDefinedControlUid", typeof(Guid));
			tempColumn.AllowDBNull = true;

			tempColumn = table.Columns.Add(@"UserDefined", typeof(short));
			tempColumn = table.Columns.Add(@"LastModifiedByUid", typeof(Guid));
			tempColumn.AllowDBNull = true;

			tempColumn = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));

			// Assigning the primary key makes ControlTypeUid non-null as well as unique, and
			// enables key lookups on the table's rows.
			table.PrimaryKey = new DataColumn[] {table.Columns[@"ControlTypeUid"]};
        }

        protected override void WriteRelations(DataTable table)
        {
				// Each relation is added only if no relation of that name exists yet and the child
				// table is already in the DataSet, so repeated calls are harmless. A child table
				// added later is linked only when this method runs again. Relations.Add also
				// creates a foreign-key constraint on the child, which is why ChildKeyConstraint
				// can be set to Rule.None here. The method expects the table to belong to a
				// DataSet.
				if (table.DataSet.Relations["ListControlType*ListObservationItem.ControlTypeUid"] == null && table.DataSet.Tables.Contains("ListObservationItem"))
				{
						DataRelation dataRelation = table.DataSet.Relations.Add("ListControlType*ListObservationItem.ControlTypeUid", table.DataSet.Tables["ListControlType"].Columns["ControlTypeUid"], table.DataSet.Tables["ListObservationItem"].Columns["ControlTypeUid"]);
						dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
						dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
				if (table.DataSet.Relations["ListControlType*ListSurveyControlType.ControlTypeUid"] == null && table.DataSet.Tables.Contains("ListSurveyControlType"))
				{
						DataRelation dataRelation = table.DataSet.Relations.Add("ListControlType*ListSurveyControlType.ControlTypeUid", table.DataSet.Tables["ListControlType"].Columns["ControlTypeUid"], table.DataSet.Tables["ListSurveyControlType"].Columns["ControlTypeUid"]);
						dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
						dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
				if (table.DataSet.Relations["ListControlType*ListUserDefinedControl.ControlTypeUid"] == null && table.DataSet.Tables.Contains("ListUserDefinedControl"))
				{
						DataRelation dataRelation = table.DataSet.Relations.Add("ListControlType*ListUserDefinedControl.ControlTypeUid", table.DataSet.Tables["ListControlType"].Columns["ControlTypeUid"], table.DataSet.Tables["ListUserDefinedControl"].Columns["ControlTypeUid"]);
						dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
						dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
        }

        /// <summary>
        /// Linear, case-sensitive search of the columns array: "Name" returns true, "name" returns
        /// false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in Columns)
            {
                if (s == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Six of the eleven columns are required. Every other name, including unknown ones,
        /// returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
				case "ControlTypeUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "RunTimeClass":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
            }
            return false;
        }

		/// <summary>
		/// Returns false for every name; no column is marked hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
            return false;
		}

		/// <summary>
		/// Returns false for every name, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
            return false;
		}

		// The maximum length of a property, or -1 for properties that do not have a max size.
        public override int GetPropertyMaxSize(string propName)
		{
			// Only the four length-limited VARCHAR columns have a size. Notes, mapped to TEXT,
			// returns -1 like the non-string columns.
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "DesignTimeClass":
					return 255;
				case "RunTimeClass":
					return 255;
				default:
					return -1;
			}
		}

		// The scale of the property, or -1 for properties that do not have a scale.
        public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		// The precision of the property, or -1 for properties that do not have a precision.
        public override int GetPropertyPrecision(string propName)
		{
			// Only UserDefined has a precision. TINYINT values run from 0 to 255, so three digits,
			// even though the CLR type is short.
			switch (propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		// The DateTimeBehavior of the property, or DateTimeBehavior.None for properties without a DateTime type.
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Only LastModifiedDate is flagged as UTC. The other DateTime-free columns get
				// None.
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

        // Gets the database type of the property
		public override string GetPropertyTypeName(string propName)
        {
            // An unknown name throws here, whereas GetPropertyType defers to the base class.
            switch (propName)
            {
				case "ControlTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "DesignTimeClass":
					return "VARCHAR";
				case "RunTimeClass":
					return "VARCHAR";
				case "UserDefinedControlUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

		// Gets the Type of the property
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
				case "ControlTypeUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "DesignTimeClass":
					return typeof(string);
				case "RunTimeClass":
					return typeof(string);
				case "UserDefinedControlUid":
					return typeof(Guid);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
            }
            // Names outside this map are resolved by the base EntityMap.
            return base.GetPropertyType(propName);
        }

        // Gets the relation info for the specified property
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
            }
            // Returns null for any name; no property of this map is tied to a single relation.
            return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, so no property has an XML root name.
            throw new ApplicationException("Unable to find property " + propName);
        }

        private static readonly string MapTableName = @"ListControlType";
        private static readonly string[] pkcolumns = new string[]
		{
			"ControlTypeUid",
		};

		/// <summary>
		/// Same eleven names, in the same order, as the attributes array and the columns added in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"ControlTypeUid",
			"ExternalID",
			"Name",
			"Notes",
			"Inactive",
			"DesignTimeClass",
			"RunTimeClass",
			"UserDefinedControlUid",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate",
		};
        private static readonly string[] attributes = new string[]
		{
			"ControlTypeUid",
			"ExternalID",
			"Name",
			"Notes",
			"Inactive",
			"DesignTimeClass",
			"RunTimeClass",
			"UserDefinedControlUid",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate",
		};
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]
		{
			"ListObservationItemControlType",
			"ListSurveyControlTypeControlType",
			"ListUserDefinedControlControlType",
		};
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// A single empty dictionary shared by all instances and returned by reference from
		/// ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly bool IsViewInternal = false;
		private static readonly bool IsUDFViewInternal = false;
		private static readonly bool CustomUpdateInternal = false;
		private static readonly bool CustomInsertInternal = false;
		private static readonly bool CustomDeleteInternal = false;

		/// <summary>
		/// Null, so ClassMaps returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
    }
}
