/*
 * Describes the ListUserDefinedControl table to the entity framework: its name, primary key,
 * column list, two foreign-key relations and per-column metadata such as required flags, sizes,
 * precision, SQL type names and CLR types. WriteBasicSchema and WriteRelations build the in-memory
 * DataTable and its DataSet relations from the same column and relation names, while
 * GetRelationInfos and GetPropertyRelationInfo describe the same two links as RelationInfo
 * objects. Column names are repeated as literals in every method, so adding or renaming a column
 * means updating each array and switch together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListUserDefinedControlMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entities in a typed ListUserDefinedControl list; a null sequence
        /// yields an empty list rather than null.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
        {
            var entityList = new Neo.Framework.EntityObjectList<ListUserDefinedControl>();
            if(list != null)
            {
                entityList.AddRange(list);
            }
            return entityList;
        }


        public override System.Type ObjectType
        {
            get { return typeof(ListUserDefinedControl); }
        }
        public override System.Type ObjectTypeList
        {
            get { return typeof(Neo.Framework.EntityObjectList<ListUserDefinedControl>); }
        }
        public override String TableName
        {
            get { return "ListUserDefinedControl"; }
        }

  

        /// <summary>
        /// A single-column key, for which GetPkInitializer supplies new Guid values.
        /// </summary>
        private static readonly String[] pkcolumns = {
			"UserDefinedControlUid",
			};
        public override String[] PrimaryKeyColumns
        {
            get { return ListUserDefinedControlMap.pkcolumns; }
        }

        /// <summary>
        /// The order and spelling must match WriteBasicSchema and the switches below; HasColumn
        /// searches this array.
        /// </summary>
        private static readonly String[] columns = {
			"UserDefinedControlUid",
			"Name",
			"ExternalID",
			"Notes",
			"Inactive",
			"Label",
			"ControlTypeUid",
			"ControlProperties",
			"UserDefinedControlGroupUid",
			"SortOrder",
			"UserDefined",
			"RDLDesigner",
			"LastModifiedByUid",
			"LastModifiedDate",
			};
        public override String[] Columns
        {
            get { return ListUserDefinedControlMap.columns; }
        }

        /// <summary>
        /// Holds the same fourteen names as the columns array, so every column is exposed as an
        /// attribute of the same name.
        /// </summary>
        private static readonly String[] attributes = {
			"UserDefinedControlUid",
			"Name",
			"ExternalID",
			"Notes",
			"Inactive",
			"Label",
			"ControlTypeUid",
			"ControlProperties",
			"UserDefinedControlGroupUid",
			"SortOrder",
			"UserDefined",
			"RDLDesigner",
			"LastModifiedByUid",
			"LastModifiedDate",
			};
        public override String[] Attributes
        {
            get { return ListUserDefinedControlMap.attributes; }
        }

        /// <summary>
        /// These names are the keys GetRelationInfos puts in its dictionary.
        /// </summary>
        private static readonly String[] relations = {
			"ControlType",
			"UserDefinedControlGroup",
			};
        public override String[] Relations
        {
            get { return ListUserDefinedControlMap.relations; }
        }

        /// <summary>
        /// Left empty, which matches GetUniqueIndexColumns returning null for any name.
        /// </summary>
        private static readonly String[] uniqueindexes = { 
            
         };
        private static readonly String[] largeProperties = { 
          };

        public override String[] LargeProperties
        {
            get { return ListUserDefinedControlMap.largeProperties; }
        }
        /// <summary>
        /// Holds the single extended property CanTranslate with the string value "false".
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary()
            {
                { "CanTranslate", "false" },
            };
        /// <summary>
        /// Left null, as is ClassMapColumn below.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public override IDictionary<object, Type> ClassMaps
        {
            get { return ListUserDefinedControlMap.classMaps; }
        }
        /// <summary>
        /// Declares a plain table, not a view, with no custom insert, update or delete command.
        /// </summary>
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
            get { return ListUserDefinedControlMap.uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any index name, since the table lists no unique indexes.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return ListUserDefinedControlMap.extendedProperties; }
        }

        #region Relation creation
            
       /// <summary>
       /// Builds a fresh dictionary on each call with the two foreign keys. Each RelationInfo names
       /// ListControlType or ListUserDefinedControlGroup, then this type, then the same key column
       /// name for both ends.
       /// </summary>
       protected override IDictionary GetRelationInfos()
        {
            IDictionary dict = new Hashtable(2);
            
            dict.Add("ControlType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListControlType), typeof(ListUserDefinedControl),"ControlTypeUid", "ControlTypeUid")); 
            
            dict.Add("UserDefinedControlGroup", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListUserDefinedControlGroup), typeof(ListUserDefinedControl),"UserDefinedControlGroupUid", "UserDefinedControlGroupUid")); 
            return dict;

        }
            #endregion

            /// <summary>
            /// Creates a new NewGuidPkInitializer on each call; none is cached.
            /// </summary>
            public override Neo.Core.IPkInitializer GetPkInitializer()
            {
                var initializer = new Neo.Framework.NewGuidPkInitializer();
                    
                return initializer;
            }

            protected override void WriteBasicSchema(DataTable table)
            {
                DataColumn col = table.Columns.Add("UserDefinedControlUid", typeof(System.Guid));
                col.Unique = true;
                col = table.Columns.Add("Name", typeof(System.String));
                col = table.Columns.Add("ExternalID", typeof(System.String));
                col.AllowDBNull = true;
                col = table.Columns.Add("Notes", typeof(System.String));
                col.AllowDBNull = true;
                col = table.Columns.Add("Inactive", typeof(System.Boolean));
                col = table.Columns.Add("Label", typeof(System.String));
                col = table.Columns.Add("ControlTypeUid", typeof(System.Guid));
                col.AllowDBNull = true;
                col = table.Columns.Add("ControlProperties", typeof(System.String));
                col.AllowDBNull = true;
                col = table.Columns.Add("UserDefinedControlGroupUid", typeof(System.Guid));
                col.AllowDBNull = true;
                // SortOrder is an int (INTEGER, precision 10), while UserDefined below is an Int16
                // holding a TINYINT, whose 0 to 255 range fits in Int16.
                col = table.Columns.Add("SortOrder", typeof(int));
                col.AllowDBNull = true;
                col = table.Columns.Add("UserDefined", typeof(System.Int16));
                col = table.Columns.Add("RDLDesigner", typeof(System.Boolean));
                col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
                col.AllowDBNull = true;
                col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
                
                // Setting PrimaryKey makes UserDefinedControlUid unique and non-null in the
                // DataTable.
                table.PrimaryKey = new DataColumn[] {
					table.Columns["UserDefinedControlUid"],
					};
            }

           /// <summary>
           /// Each relation is added only if the DataSet has none by that name and the parent table
           /// is present. Calling this again, or before the parent table exists, therefore adds
           /// nothing.
           /// </summary>
           protected override  void WriteRelations(DataTable table)
            {
                
                    // Relation names follow the pattern parent*child.column, and that same string
                    // is the key checked for an existing relation.
                    if(table.DataSet.Relations["ListControlType*ListUserDefinedControl.ControlTypeUid"]==null 
					&& table.DataSet.Tables.Contains("ListControlType"))
                    {
                DataRelation relListUserDefinedControlListControlType = table.DataSet.Relations.Add("ListControlType*ListUserDefinedControl.ControlTypeUid",
                    table.DataSet.Tables["ListControlType"].Columns["ControlTypeUid"],
                    table.DataSet.Tables["ListUserDefinedControl"].Columns["ControlTypeUid"]);
                // Rule.None on both rules means changing or deleting a ListControlType row takes
                // no action on the controls that point to it.
                relListUserDefinedControlListControlType.ChildKeyConstraint.UpdateRule = Rule.None;
                relListUserDefinedControlListControlType.ChildKeyConstraint.DeleteRule = Rule.None;
                    }
                    if(table.DataSet.Relations["ListUserDefinedControlGroup*ListUserDefinedControl.UserDefinedControlGroupUid"]==null 
					&& table.DataSet.Tables.Contains("ListUserDefinedControlGroup"))
                    {
                DataRelation relListUserDefinedControlListUserDefinedControlGroup = table.DataSet.Relations.Add("ListUserDefinedControlGroup*ListUserDefinedControl.UserDefinedControlGroupUid",
                    table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"],
                    table.DataSet.Tables["ListUserDefinedControl"].Columns["UserDefinedControlGroupUid"]);
                relListUserDefinedControlListUserDefinedControlGroup.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a group row deletes its control rows in the DataSet, matching the
                // Rule.Cascade relation the group entity registers for its controls; a change to
                // the group key still takes no action.
                relListUserDefinedControlListUserDefinedControlGroup.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                    }
            }

        /// <summary>
        /// Uses an exact, case-sensitive match against the column array; attribute and relation
        /// names are not consulted.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string name in columns)
            {
                if(name==propName) 
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Seven columns are required. The other seven, ExternalID, Notes, ControlTypeUid,
        /// ControlProperties, UserDefinedControlGroupUid, SortOrder and LastModifiedByUid, are
        /// exactly the ones WriteBasicSchema marks AllowDBNull.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
					case "UserDefinedControlUid":
                        return true;
					case "Name":
                        return true;
					case "Inactive":
                        return true;
					case "Label":
                        return true;
					case "UserDefined":
                        return true;
					case "RDLDesigner":
                        return true;
					case "LastModifiedDate":
                        return true;
            }

            return false;
        }

        /// <summary>
        /// No column is hidden, and IsLargeProperty below likewise returns false for every name,
        /// matching the empty largeProperties array.
        /// </summary>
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

        /// <summary>
        /// Maximum lengths are given only for the three VARCHAR columns; -1 means no limit is
        /// declared, which includes the TEXT columns.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case("Name"):
                    return 100;
                case("ExternalID"):
                    return 25;
                case("Label"):
                    return 255;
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
        /// Precision is given only for the two integer columns, with -1 everywhere else.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case("SortOrder"):
                    return 10;
                case("UserDefined"):
                    return 3;
            }

            return -1;
        }

        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                    // LastModifiedDate is stored in UTC with its time of day.
                    case "LastModifiedDate":
                        return Neo.Core.DateTimeBehavior.Utc;
            }

            return Neo.Core.DateTimeBehavior.None;
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
        /// falling back to the base map.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case("UserDefinedControlUid"):
                    return "UNIQUEIDENTIFIER";
                case("Name"):
                    return "VARCHAR";
                case("ExternalID"):
                    return "VARCHAR";
                case("Notes"):
                    return "TEXT";
                case("Inactive"):
                    return "BIT";
                case("Label"):
                    return "VARCHAR";
                case("ControlTypeUid"):
                    return "UNIQUEIDENTIFIER";
                case("ControlProperties"):
                    return "TEXT";
                case("UserDefinedControlGroupUid"):
                    return "UNIQUEIDENTIFIER";
                case("SortOrder"):
                    return "INTEGER";
                case("UserDefined"):
                    return "TINYINT";
                case("RDLDesigner"):
                    return "BIT";
                case("LastModifiedByUid"):
                    return "UNIQUEIDENTIFIER";
                case("LastModifiedDate"):
                    return "DATETIME";
            }

            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// The CLR types match the DataColumn types in WriteBasicSchema, and names not listed fall
        /// back to the base map.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                    case "UserDefinedControlUid":
                        return typeof(System.Guid);
                    case "Name":
                        return typeof(String);
                    case "ExternalID":
                        return typeof(String);
                    case "Notes":
                        return typeof(String);
                    case "Inactive":
                        return typeof(System.Boolean);
                    case "Label":
                        return typeof(String);
                    case "ControlTypeUid":
                        return typeof(System.Guid);
                    case "ControlProperties":
                        return typeof(String);
                    case "UserDefinedControlGroupUid":
                        return typeof(System.Guid);
                    case "SortOrder":
                        return typeof(int);
                    case "UserDefined":
                        return typeof(Int16);
                    case "RDLDesigner":
                        return typeof(System.Boolean);
                    case "LastModifiedByUid":
                        return typeof(System.Guid);
                    case "LastModifiedDate":
                        return typeof(System.DateTime);
            }

            return base.GetPropertyType(propName);
        }

         /// <summary>
         /// Returns a new RelationInfo, with the same content as the GetRelationInfos entry, when
         /// the name is one of the two foreign-key columns. Other names, including the relation
         /// names themselves, give null.
         /// </summary>
         public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {

				case("ControlTypeUid"):
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListControlType), typeof(ListUserDefinedControl),"ControlTypeUid", "ControlTypeUid");
				case("UserDefinedControlGroupUid"):
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListUserDefinedControlGroup), typeof(ListUserDefinedControl),"UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
            }
            return null;
        }
        /// <summary>
        /// Throws ApplicationException for every name, including real columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }

    }
}
