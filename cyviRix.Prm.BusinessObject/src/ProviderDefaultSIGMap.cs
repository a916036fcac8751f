/*
 * Describes how ProviderDefaultSIG entities map onto a ProviderDefaultSIG table, through overrides
 * of EntityMap that return fixed metadata. Static arrays hold the key, column, attribute and
 * relation names. The per-property switch methods answer questions about requirement, size,
 * precision, SQL type and CLR type for the twelve columns. WriteBasicSchema builds the DataTable
 * columns and primary key. WriteRelations then links that table to ListKdbConfiguration and
 * MedicationSIG when those tables are in the same DataSet. GetRelationInfos and
 * GetPropertyRelationInfo describe the same two foreign keys, so the two must be kept in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ProviderDefaultSIGMap: EntityMap
    {

        /// <summary>
        /// Builds a typed ProviderDefaultSIG list. A null input gives an empty list rather than
        /// null; otherwise every item of the input is added in its original order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ProviderDefaultSIG> eoList = new EntityObjectList<ProviderDefaultSIG>();
            if (list != null)
            {
                eoList.AddRange(list);
            }
            return eoList;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof(ProviderDefaultSIG);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ProviderDefaultSIG>);
            }
        }

        public override string TableName
        {
            get
            {
                return @"ProviderDefaultSIG";
            }
        }

        /// <summary>
        /// Holds only the Guid key column. This name must match the column that WriteBasicSchema
        /// makes the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {@"ProviderDefaultSIGUid"};
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// Holds the twelve table column names that HasColumn scans. Any column added here also
        /// needs a case in GetPropertyTypeName and GetPropertyType, and a column in
        /// WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = new string[] {@"ProviderDefaultSIGUid",
			@"MedicationSIGUid",
			@"KdbConfigurationUid",
			@"FDB_MEDID",
			@"FDB_HIC_SEQN",
			@"ExternalID",
			@"Name",
			@"Notes",
			@"Inactive",
			@"UserDefined",
			@"LastModifiedByUid",
			@"LastModifiedDate"};
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// Holds the same twelve names in the same order as columns, so property names and column
        /// names are identical for this entity.
        /// </summary>
        private static readonly string[] attributes = new string[] {@"ProviderDefaultSIGUid",
			@"MedicationSIGUid",
			@"KdbConfigurationUid",
			@"FDB_MEDID",
			@"FDB_HIC_SEQN",
			@"ExternalID",
			@"Name",
			@"Notes",
			@"Inactive",
			@"UserDefined",
			@"LastModifiedByUid",
			@"LastModifiedDate"};
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// Lists the keys that GetRelationInfos adds to its Hashtable, so the names must match
        /// there exactly.
        /// </summary>
        private static readonly string[] relations = new string[] {@"KdbConfiguration",
			@"MedicationSIG"};
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        private static readonly string[] uniqueindexes = new string[] {};
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// The switch has only a default branch, so every index name, including null, gives null;
        /// this fits the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
                default:
                    return null;
            }
        }

        private static readonly string[] largeProperties = new string[] { };
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

        /// <summary>
        /// A single static instance is shared by every ProviderDefaultSIGMap and returned as-is by
        /// ExtendedProperties. Any entry added through that property is therefore seen by all of
        /// them.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();


        /// <summary>
        /// Stays null because it is static readonly with no assignment, so ClassMaps returns null
        /// rather than an empty dictionary.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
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

        /// <summary>
        /// Builds the two relations in a Hashtable sized for two entries. Each relation joins the
        /// parent type to ProviderDefaultSIG on a column name shared by both sides, for example
        /// KdbConfigurationUid to KdbConfigurationUid.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relations = new Hashtable(2);
				relations.Add(@"KdbConfiguration", new RelationInfo(Factory, typeof(ListKdbConfiguration), typeof(ProviderDefaultSIG), @"KdbConfigurationUid", @"KdbConfigurationUid"));
				relations.Add(@"MedicationSIG", new RelationInfo(Factory, typeof(MedicationSIG), typeof(ProviderDefaultSIG), @"MedicationSIGUid", @"MedicationSIGUid"));
            return relations;
        }

        /// <summary>
        /// Returns a new initializer on every call rather than a shared one.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds columns in the same order as the columns array, using CLR types that match
        /// GetPropertyType. AllowDBNull is set explicitly only on the six columns that IsRequired
        /// reports as optional.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
				col = table.Columns.Add("ProviderDefaultSIGUid", typeof(Guid));
				col.Unique = true;
				col = table.Columns.Add("MedicationSIGUid", typeof(Guid));
				col = table.Columns.Add("KdbConfigurationUid", typeof(Guid));
				col = table.Columns.Add("FDB_MEDID", typeof(Int32));
				col.AllowDBNull = true;
				col = table.Columns.Add("FDB_HIC_SEQN", typeof(Int32));
				col.AllowDBNull = true;
				col = table.Columns.Add("ExternalID", typeof(String));
				col.AllowDBNull = true;
				col = table.Columns.Add("Name", typeof(String));
				col.AllowDBNull = true;
				col = table.Columns.Add("Notes", typeof(String));
				col.AllowDBNull = true;
				col = table.Columns.Add("Inactive", typeof(Boolean));
				col = table.Columns.Add("UserDefined", typeof(Int16));
				col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
				col.AllowDBNull = true;
				col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
				// Runs after all columns are added, because it looks the key column up by name. In
				// ADO.NET, making it the primary key also stops it from accepting DBNull.
				table.PrimaryKey = new DataColumn[] { table.Columns["ProviderDefaultSIGUid"]};
        }

        /// <summary>
        /// Links this table to each parent table only if the parent is already in the same DataSet
        /// and the relation name is not yet registered. Because of this, calling it again, or
        /// calling it before the parent table is loaded, does not throw. The child table is looked
        /// up in the DataSet by the name ProviderDefaultSIG rather than through the table argument,
        /// so the table must carry that name and already hold the columns from WriteBasicSchema.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            if (table.DataSet.Relations["ListKdbConfiguration*ProviderDefaultSIG.KdbConfigurationUid"] == null &&
				table.DataSet.Tables.Contains("ListKdbConfiguration"))
            {
				DataRelation relation = table.DataSet.Relations.Add("ListKdbConfiguration*ProviderDefaultSIG.KdbConfigurationUid",
					table.DataSet.Tables["ListKdbConfiguration"].Columns["KdbConfigurationUid"],
					table.DataSet.Tables["ProviderDefaultSIG"].Columns["KdbConfigurationUid"]);
				// With Rule.None, changing or deleting a parent row does nothing to
				// ProviderDefaultSIG rows that point at it.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["MedicationSIG*ProviderDefaultSIG.MedicationSIGUid"] == null &&
				table.DataSet.Tables.Contains("MedicationSIG"))
            {
				DataRelation relation = table.DataSet.Relations.Add("MedicationSIG*ProviderDefaultSIG.MedicationSIGUid",
					table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"],
					table.DataSet.Tables["ProviderDefaultSIG"].Columns["MedicationSIGUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Does a linear, case-sensitive ordinal match against columns. For example, "Name" gives
        /// true, while "name" and null give false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string c in columns)
            {
                if (c == propName)
                {
                    return true;
                }
            }
            return false;
        }

        			/// <summary>
        			/// Returns true for exactly six properties: the three Guid keys, Inactive,
        			/// UserDefined and LastModifiedDate. Any other name, including an unknown one,
        			/// falls to the default and gives false.
        			/// </summary>
        			public override bool IsRequired(string propName)
			{
				switch (propName)
				{
					default:
						return false;
					case "ProviderDefaultSIGUid":
						return true;
					case "MedicationSIGUid":
						return true;
					case "KdbConfigurationUid":
						return true;
					case "Inactive":
						return true;
					case "UserDefined":
						return true;
					case "LastModifiedDate":
						return true;
				}

			}

            /// <summary>
            /// Every listed case and the default give false, so no property is reported as hidden.
            /// </summary>
            public override bool IsHidden(string propName)
			{
				switch (propName)
				{
					default:
						return false;
					case "ProviderDefaultSIGUid":
						return false;
					case "MedicationSIGUid":
						return false;
					case "KdbConfigurationUid":
						return false;
					case "FDB_MEDID":
						return false;
					case "FDB_HIC_SEQN":
						return false;
					case "ExternalID":
						return false;
					case "Name":
						return false;
					case "Notes":
						return false;
					case "Inactive":
						return false;
					case "UserDefined":
						return false;
					case "LastModifiedByUid":
						return false;
					case "LastModifiedDate":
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

            /// <summary>
            /// Only the two VARCHAR properties have a size, 25 for ExternalID and 100 for Name.
            /// Every other name, including Notes, gives -1.
            /// </summary>
            public override int GetPropertyMaxSize(string propName)
			{
				switch (propName)
				{
					default:
						return -1;
					case "ExternalID":
						return 25;
					case "Name":
						return 100;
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

            /// <summary>
            /// Gives 10 for the two INTEGER columns and 3 for the TINYINT UserDefined column. Any
            /// other name gives -1.
            /// </summary>
            public override int GetPropertyPrecision(string propName)
			{
				switch (propName)
				{
					default:
						return -1;
					case "FDB_MEDID":
						return 10;
					case "FDB_HIC_SEQN":
						return 10;
					case "UserDefined":
						return 3;
				}

			}

            public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
			{
				switch (propName)
				{
					default:
						return DateTimeBehavior.None;
					case "LastModifiedDate":
						return DateTimeBehavior.None;
				}

			}

            /// <summary>
            /// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
            /// falling back to the base class. UserDefined is reported as TINYINT, while its CLR
            /// type is Int16.
            /// </summary>
            public override string GetPropertyTypeName(string propName)
			{
				switch (propName)
				{
					case "ProviderDefaultSIGUid":
						return "UNIQUEIDENTIFIER";
					case "MedicationSIGUid":
						return "UNIQUEIDENTIFIER";
					case "KdbConfigurationUid":
						return "UNIQUEIDENTIFIER";
					case "FDB_MEDID":
						return "INTEGER";
					case "FDB_HIC_SEQN":
						return "INTEGER";
					case "ExternalID":
						return "VARCHAR";
					case "Name":
						return "VARCHAR";
					case "Notes":
						return "TEXT";
					case "Inactive":
						return "BIT";
					case "UserDefined":
						return "TINYINT";
					case "LastModifiedByUid":
						return "UNIQUEIDENTIFIER";
					case "LastModifiedDate":
						return "DATETIME";
					default:
						throw new ApplicationException("Unable to find property " + propName);
				}

			}

            /// <summary>
            /// Must agree with the column types in WriteBasicSchema. Names outside the twelve
            /// columns are passed on to the base implementation.
            /// </summary>
            public override Type GetPropertyType(string propName)
			{
				switch (propName)
				{
					case "ProviderDefaultSIGUid":
						return typeof(Guid);
					case "MedicationSIGUid":
						return typeof(Guid);
					case "KdbConfigurationUid":
						return typeof(Guid);
					case "FDB_MEDID":
						return typeof(Int32);
					case "FDB_HIC_SEQN":
						return typeof(Int32);
					case "ExternalID":
						return typeof(String);
					case "Name":
						return typeof(String);
					case "Notes":
						return typeof(String);
					case "Inactive":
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

            /// <summary>
            /// Builds a new RelationInfo on each call, with the same arguments that
            /// GetRelationInfos uses for the two foreign-key columns. Any other property gives
            /// null.
            /// </summary>
            public override RelationInfo GetPropertyRelationInfo(string propName)
			{
				switch (propName)
				{
					default:
						return null;
					case "KdbConfigurationUid":
						return new RelationInfo(Factory, typeof(ListKdbConfiguration), typeof(ProviderDefaultSIG), @"KdbConfigurationUid", @"KdbConfigurationUid");
					case "MedicationSIGUid":
						return new RelationInfo(Factory, typeof(MedicationSIG), typeof(ProviderDefaultSIG), @"MedicationSIGUid", @"MedicationSIGUid");
				}

			}

            /// <summary>
            /// The switch has only a throwing default, so every name, including a listed column,
            /// throws ApplicationException.
            /// </summary>
            public override string GetXmlPropertyRootName(string propName)
			{
				switch (propName)
				{
					default:
						throw new ApplicationException("Unable to find property " + propName);
				}

			}
		


    }
}
