/*
 * Describes how ViewFindCCSystem entities map onto the ViewFindCCSystem database view for the Neo
 * object framework: its ten columns, primary key, types, sizes and its single link to
 * ViewFindCCSymptom. The static arrays are shared by every instance and feed both the metadata
 * properties and HasColumn. WriteBasicSchema builds the DataTable columns and key, and
 * WriteRelations then ties that table to a ViewFindCCSymptom table in the same DataSet, if that
 * table is present. The per-property methods match the exact, case-sensitive property name through
 * switch statements. They differ on unknown names: most return a default, GetPropertyTypeName and
 * GetXmlPropertyRootName throw, and GetPropertyType defers to the base map.
 */
using System;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Data.SqlTypes;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The map holds no instance state; every override reads a static array or a constant, so any
    /// instance gives the same answers.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindCCSystemMap : EntityMap
    {
        /// <summary>
        /// Creates the appropriate EntityList for the object type.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input yields an empty typed list rather than null, so the caller can always
            // enumerate the result.
            EntityObjectList<ViewFindCCSystem> retList = new EntityObjectList<ViewFindCCSystem>();
            if (list != null) retList.AddRange(list);
            return retList;
        }


        /// <summary>
        /// Metadata properties
        /// </summary>
        public override System.Type ObjectType { get { return typeof(ViewFindCCSystem); } }
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindCCSystem>); } }
        public override string TableName { get { return ("ViewFindCCSystem"); } }
        /// <summary>
        /// The single key column; it is also the join column to ViewFindCCSymptom in both the
        /// relation info and the DataSet relation.
        /// </summary>
        private static readonly string[] pkcolumns = { "CCSystemUid" };
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        /// <summary>
        /// The order here matches the order in which WriteBasicSchema adds the DataTable columns;
        /// HasColumn scans this array.
        /// </summary>
        private static readonly string[] columns = { "CCSystemUid","ExternalID","Name","DisplayOrder","UserDefined","ClinicCenterOverride","ProviderOverride","Notes","Inactive","LicenseCode"};
        public override string[] Columns { get { return columns; } }
        /// <summary>
        /// The attribute names are identical to the column names, so each property name is also its
        /// database column name.
        /// </summary>
        private static readonly string[] attributes = { "CCSystemUid","ExternalID","Name","DisplayOrder","UserDefined","ClinicCenterOverride","ProviderOverride","Notes","Inactive","LicenseCode"};
        public override string[] Attributes { get { return attributes; } }
        /// <summary>
        /// This relation name must match the key used in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = {"ViewFindCCSymptomCCSystem"};
        public override string[] Relations { get { return relations; } }
        /// <summary>
        /// Both arrays are empty: there is no unique index besides the key and no large property,
        /// which agrees with GetUniqueIndexColumns and IsLargeProperty.
        /// </summary>
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = { };
        public override string[] LargeProperties { get { return largeProperties; } }
        /// <summary>
        /// The dictionary is created empty and is left empty here, so ExtendedProperties returns an
        /// empty dictionary.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// ClassMaps returns null rather than an empty dictionary, and ClassMapColumn is null as
        /// well.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return(""); } }
        public override string ClassMapColumn { get { return (null); } }
        public override string[] UniqueIndexes { get { return (uniqueindexes); } }
        /// <summary>
        /// Returns null for any index name, since uniqueindexes is empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties { get { return (extendedProperties); } }

        /// <summary>
        /// Builds one RelationInfo, keyed by the same name as in the relations array, with
        /// ViewFindCCSystem as parent and ViewFindCCSymptom as child, joined on CCSystemUid on both
        /// sides. Rule.None for update and delete means that key changes and deletions are not
        /// carried over to child rows.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(1);
            //Relations
            relationInfos.Add("ViewFindCCSymptomCCSystem", new Neo.Core.Util.RelationInfo(Factory, typeof(ViewFindCCSystem), typeof(ViewFindCCSymptom), "CCSystemUid", "CCSystemUid", System.Data.Rule.None, System.Data.Rule.None));

            return relationInfos;
        }

        /// <summary>
        /// Returns a new initializer object on each call; the key column is a Guid.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array. These are the in-memory
        /// DataTable types, so the two XML columns are held as string even though GetPropertyType
        /// reports KdbOverrideCC for them.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("CCSystemUid", typeof(Guid));
            // Unique is set explicitly here, and the PrimaryKey assignment at the end also makes
            // this column unique and non-null.
            column.Unique = true;

            
            column = table.Columns.Add("ExternalID", typeof(string));
            // AllowDBNull defaults to true for a new DataColumn, so this line marks the column as
            // optional; the five required columns are reported by IsRequired.
            column.AllowDBNull = true;
            
            
            column = table.Columns.Add("Name", typeof(string)); // is null? no; maxsize 50; 
            column = table.Columns.Add("DisplayOrder", typeof(int));
            // UserDefined is held as Int16 in the table, while GetPropertyTypeName reports TINYINT
            // for it.
            column = table.Columns.Add("UserDefined", typeof(Int16));
            
            // ClinicCenterOverride and ProviderOverride hold XML text as strings;
            // GetXmlPropertyRootName supplies their root element name.
            column = table.Columns.Add("ClinicCenterOverride", typeof(string));
            column.AllowDBNull = true;
            
            
            column = table.Columns.Add("ProviderOverride", typeof(string));
            column.AllowDBNull = true;
            
            
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            
            
            column = table.Columns.Add("Inactive", typeof(bool));
            
            column = table.Columns.Add("LicenseCode", typeof(string)); // maxsize 50; 
            column.AllowDBNull = true;
            

            //PK
            table.PrimaryKey = new DataColumn[1] {
            table.Columns["CCSystemUid"]};
        }

        /// <summary>
        /// Reads table.DataSet, so the table must already belong to a DataSet. The guard lets this
        /// method run again, or run before the child table is loaded, without a duplicate-name
        /// error from Relations.Add.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // The relation name combines the parent table, the child table and the join column, in
            // the form parent*child.column.
            if (table.DataSet.Relations["ViewFindCCSystem*ViewFindCCSymptom.CCSystemUid"] == null && table.DataSet.Tables.Contains("ViewFindCCSymptom"))
            {
                // The parent side is looked up by name in the DataSet rather than taken from the
                // table argument. Add also creates a foreign key constraint on the child column,
                // whose rules are set next.
                DataRelation relation = table.DataSet.Relations.Add("ViewFindCCSystem*ViewFindCCSymptom.CCSystemUid", table.DataSet.Tables["ViewFindCCSystem"].Columns["CCSystemUid"], table.DataSet.Tables["ViewFindCCSymptom"].Columns["CCSystemUid"]);
                // Rule.None keeps a change to, or a deletion of, a parent CCSystemUid from
                // cascading into ViewFindCCSymptom rows, matching the rules in GetRelationInfos.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// A linear, case-sensitive scan of the ten column names; for example, "Name" returns true
        /// but "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
            {
                if (s == propName)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// True only for CCSystemUid, Name, DisplayOrder, UserDefined and Inactive; every other
        /// name, including an unknown one, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "CCSystemUid":
                    {
                        return true;
                    }
                case "Name":
                    {
                        return true;
                    }
                case "DisplayOrder":
                    {
                        return true;
                    }
                case "UserDefined":
                    {
                        return true;
                    }
                case "Inactive":
                    {
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }


        /// <summary>
        /// No property is hidden, whatever the name.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }
        
        
        /// <summary>
        /// Every name returns false, matching the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    {
                        return false;
                    }
            }
        }


        /// <summary>
        /// Lengths are given only for the three VARCHAR columns: ExternalID 25, Name 50 and
        /// LicenseCode 50. Other names, including the TEXT column Notes and the XML columns, return
        /// -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    {
                        return 25;
                    }
                case "Name":
                    {
                        return 50;
                    }
                case "LicenseCode":
                    {
                        return 50;
                    }
                default:
                    {
                        return -1;
                    }

            }
        }

        /// <summary>
        /// Returns -1 for every name, since no column here has a type with a scale.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    {
                        return -1;
                    }
            }
        }

        /// <summary>
        /// Precision counts decimal digits. DisplayOrder, an INTEGER, gets 10 because the largest
        /// int, 2,147,483,647, has ten digits. UserDefined, a TINYINT, gets 3 because its largest
        /// value, 255, has three. Other names get -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder":
                    {
                        return 10;
                    }
                case "UserDefined":
                    {
                        return 3;
                    }
                default:
                    {
                        return -1;
                    }
            }
        }

        /// <summary>
        /// No column holds a date, so every name gets DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                default:
                    {
                        return DateTimeBehavior.None;
                    }
            }
        }
        
        /// <summary>
        /// Gives the SQL type name of each column. An unknown name throws ApplicationException
        /// instead of falling back to the base, unlike GetPropertyType.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "CCSystemUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                case "ExternalID":
                    {
                        return "VARCHAR";
                    }
                case "Name":
                    {
                        return "VARCHAR";
                    }
                case "DisplayOrder":
                    {
                        return "INTEGER";
                    }
                case "UserDefined":
                    {
                        return "TINYINT";
                    }
                case "ClinicCenterOverride":
                    {
                        return "XML";
                    }
                case "ProviderOverride":
                    {
                        return "XML";
                    }
                case "Notes":
                    {
                        return "TEXT";
                    }
                case "Inactive":
                    {
                        return "BIT";
                    }
                case "LicenseCode":
                    {
                        return "VARCHAR";
                    }
                default:
                    {
                        throw new ApplicationException("Unable to find property " + propName);
                    }

            }
        }

        /// <summary>
        /// Gives the .NET type that the entity property exposes. The two XML columns map to
        /// KdbOverrideCC, and any name not listed falls through to the base map.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "CCSystemUid":
                    {
                        return typeof(Guid);
                    }
                case "ExternalID":
                    {
                        return typeof(string);
                    }
                case "Name":
                    {
                        return typeof(string);
                    }
                case "DisplayOrder":
                    {
                        return typeof(Int32);
                    }
                case "UserDefined":
                    {
                        return typeof(Int16);
                    }
                case "ClinicCenterOverride":
                    {
                        return typeof(KdbOverrideCC);
                    }
                case "ProviderOverride":
                    {
                        return typeof(KdbOverrideCC);
                    }
                case "Notes":
                    {
                        return typeof(string);
                    }
                case "Inactive":
                    {
                        return typeof(bool);
                    }
                case "LicenseCode":
                    {
                        return typeof(string);
                    }
                default:
                    {
                        return base.GetPropertyType(propName);
                    }
            }
        }

        /// <summary>
        /// Returns null for every property; the view's only relation is reached by name through
        /// GetRelationInfos, not through a property.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    {
                        return null;
                    }

            }
        }

        // kdb properties
        public override string GetXmlPropertyRootName(string propName)
        {
            // Both XML columns share the root element name KdbOverrideCCBase.RootName; any other
            // name throws ApplicationException with the property name in the message.
            switch (propName)
            {
                case "ClinicCenterOverride":
                    {
                        return KdbOverrideCCBase.RootName;
                    }
                case "ProviderOverride":
                    {
                        return KdbOverrideCCBase.RootName;
                    }
                default:
                    {
                        throw new ApplicationException("Unable to find property " + propName);
                    }
            }
        }
    }
}
