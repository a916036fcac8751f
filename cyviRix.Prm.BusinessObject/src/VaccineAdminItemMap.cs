using System;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Provides mapping information that is used when a Neo entity object
    /// is transferred to or from a data store. This class provides basic implementation
    /// for overriding the <see cref="T:Neo.Framework.EntityMap"/> class.
    /// </summary>
    /// <remarks>
    /// The constructor of this class can be used to set individual primary
    /// keys, column mappings, attributes, extended property, and unique indexes columns.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class VaccineAdminItemMap : EntityMap
    {
        /// <summary>
        /// Creates an entity object list based on the information mapped
        /// in this map class.
        /// </summary>
        /// <param name="list">A list of entity objects to add to the new list on creation.</param>
        /// <returns>A new entity object list that can contain entity objects of the current map.</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        { EntityObjectList<VaccineAdminItem> result = new EntityObjectList<VaccineAdminItem>();
        // A null list yields an empty typed list rather than a failure.
        if (list != null)
        { ((EntityObjectCollection<VaccineAdminItem>)result).AddRange(list);
        }

        // The cast exposes AddRange on the collection base; items that are not VaccineAdminItem
        // objects would fail there.
        return result;
        }

        /// <summary>
        /// Represents the underlying Neo entity object type that the map is for.
        /// </summary>
        public override Type ObjectType
        { get { return typeof(VaccineAdminItem); }
        }

        /// <summary>
        /// Represents the underlying Neo entity object list type that the map is for.
        /// </summary>
        public override Type ObjectTypeList
        { get { return typeof(EntityObjectList<VaccineAdminItem>); }
        }

        /// <summary>
        /// Returns the underlying table name of the map.
        /// </summary>
        public override string TableName
        { get { return "VaccineAdminItem"; }
        }

        /// <summary>
        /// The primary key is the single Guid column; GetPkInitializer fills it with a new Guid for
        /// each new object.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]
         { "VaccineAdminItemUid"
         };

        /// <summary>
        /// Names here must match the DataTable columns written in WriteBasicSchema, since HasColumn
        /// checks against this array.
        /// </summary>
        private static readonly string[] columns = new string[]
         { "VaccineAdminItemUid"
         , "VaccineAdminUid"
         , "Tradename"
         , "VaccineUid"
         , "MiscUid"
         , "TypeofVaccineUid"
         , "Inactive"
         , "DisplayOrder"
         , "UserDefined"
         , "LastModifiedByUid"
         , "LastModifiedDate"
         };

        /// <summary>
        /// Returns the primary key columns of the entity map.
        /// </summary>
        public override string[] PrimaryKeyColumns
        { get { return pkcolumns; }
        }

        /// <summary>
        /// Returns all column mapping properties of the entity map.
        /// </summary>
        public override string[] Columns
        { get { return columns; }
        }

        /// <summary>
        /// Every mapped column is also queryable, so this array mirrors the column list one for
        /// one.
        /// </summary>
        private static readonly string[] attributes = new string[]
         { "VaccineAdminItemUid"
         , "VaccineAdminUid"
         , "Tradename"
         , "VaccineUid"
         , "MiscUid"
         , "TypeofVaccineUid"
         , "Inactive"
         , "DisplayOrder"
         , "UserDefined"
         , "LastModifiedByUid"
         , "LastModifiedDate"
         };

        /// <summary>
        /// Returns all available properties of entity map that can be used in a data access object query.
        /// </summary>
        public override string[] Attributes
        { get { return attributes; }
        }

        /// <summary>
        /// Each relation name here must have an entry in GetRelationInfos under the same key.
        /// </summary>
        private static readonly string[] relations = new string[]
         { "Misc"
         , "TypeofVaccine"
         , "Vaccine"
         , "VaccineAdmin"
         };

        /// <summary>
        /// Returns the relations information as defined and mapped in this class.
        /// </summary>
        public override string[] Relations
        { get { return relations; }
        }

        /// <summary>
        /// No unique indexes are defined, so GetUniqueIndexColumns has no name to resolve.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]
         { };

        /// <summary>
        /// With no large properties, IsLargeProperty must keep returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[]
         { };

        /// <summary>
        /// Returns all properties in this map that are defined as a large property.
        /// These properties are segregated from the other properties and
        /// are not returned unless explicitly requested by its property name.
        /// </summary>
        public override string[] LargeProperties
        { get { return largeProperties; }
        }

        /// <summary>
        /// Returns all defined extended properties in the map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null class maps mean no subclass lookup applies; ClassMapColumn also returns null to
        /// match.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        { get { return classMaps; }
        }

        /// <summary>
        /// Kept null because this entity does not share a table with derived types.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Returns whether the entity object is represented as a database view.
        /// </summary>
        public override bool IsView { get { return false; } }

        /// <summary>
        /// Returns whether the entity object is a user-defined table function.
        /// </summary>
        public override bool IsUDFView { get { return false; } }

        /// <summary>
        /// Gets a property that indicates whether the entity map is using a custom update command defined in its DataAccessObject.
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }

        /// <summary>
        /// Gets a property that indicates whether the entity map is using a custom insert command defined in its DataAccessObject.
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }

        /// <summary>
        /// Gets a property that indicates whether the entity map is using a custom delete command defined in its DataAccessObject.
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        /// Returns a string that can be used to tag on the suffix
        /// of the entity's database. e.g. Cache
        /// </summary>
        public override string DatabaseSuffix { get { return ""; } }

        /// <summary>
        /// Returns the column that uniquely identifies an entity object (if any) derived
        /// from a common base class.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

        /// <summary>
        /// Returns all unique index names of entity map.
        /// </summary>
        public override string[] UniqueIndexes
        { get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns all columns of a specified unique index.
        /// </summary>
        /// <param name="uniqueIndex">The name of the unique index.</param>
        /// <returns>List of column names as defined by the unique index.</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // No index names exist, so every input, including null, falls through to the null
            // result.
            switch (uniqueIndex)
            {
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Returns a dictionary that may contain additional custom properties
        /// of the entity object, e.g. happyfaces, htmltribal, etc.
        /// </summary>
        public override StringDictionary ExtendedProperties
        { get { return extendedProperties; }
        }

        /// <summary>
        /// Returns the relations as defined as a collection of <see cref="T:Neo.Core.Util.RelationInfo"/> objects.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Capacity 4 matches the four relations listed in the relations array.
            IDictionary relationInfos = new Hashtable(4);
            // Each lookup table is parent and this table is child, joined on same-named key
            // columns.
            relationInfos.Add("Misc", new Neo.Core.Util.RelationInfo(Factory, typeof(ListMisc), typeof(VaccineAdminItem), "MiscUid", "MiscUid"));
            relationInfos.Add("TypeofVaccine", new Neo.Core.Util.RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(VaccineAdminItem), "TypeofVaccineUid", "TypeofVaccineUid"));
            relationInfos.Add("Vaccine", new Neo.Core.Util.RelationInfo(Factory, typeof(ListVaccine), typeof(VaccineAdminItem), "VaccineUid", "VaccineUid"));
            relationInfos.Add("VaccineAdmin", new Neo.Core.Util.RelationInfo(Factory, typeof(ListVaccineAdmin), typeof(VaccineAdminItem), "VaccineAdminUid", "VaccineAdminUid"));
            return relationInfos;
        }

        /// <summary>
        /// Returns a PK initializator that will be used when a new object is created.
        /// Returning <c>NULL</c> will leave the object as is.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // Each new item gets a fresh Guid key, so callers need not assign VaccineAdminItemUid.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Write the schema of this map as its corresponding schema in a typed dataset.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        { DataColumn column;
        // Unique on the key column keeps duplicate item Guids out of the typed dataset.
        column = table.Columns.Add("VaccineAdminItemUid", typeof (Guid));
        column.Unique = true;

        // Foreign key and optional columns allow nulls so items can exist before their links are
        // set.
        column = table.Columns.Add("VaccineAdminUid", typeof (Guid));
        column.AllowDBNull = true;

        column = table.Columns.Add("Tradename", typeof (String));
        column.AllowDBNull = true;

        column = table.Columns.Add("VaccineUid", typeof (Guid));
        column.AllowDBNull = true;

        column = table.Columns.Add("MiscUid", typeof (Guid));
        column.AllowDBNull = true;

        column = table.Columns.Add("TypeofVaccineUid", typeof (Guid));
        column.AllowDBNull = true;

        // The required columns Inactive, DisplayOrder, UserDefined and LastModifiedDate keep the
        // default DataColumn null setting.
        column = table.Columns.Add("Inactive", typeof (Boolean));
        column = table.Columns.Add("DisplayOrder", typeof (Int32));
        column = table.Columns.Add("UserDefined", typeof (Int16));
        column = table.Columns.Add("LastModifiedByUid", typeof (Guid));
        column.AllowDBNull = true;

        column = table.Columns.Add("LastModifiedDate", typeof (DateTime));
        // The primary key must be set after the column exists; it lets Rows.Find look up items by
        // Guid.
        table.PrimaryKey = new DataColumn[] {table.Columns["VaccineAdminItemUid"]};
        }

        /// <summary>
        /// Write the relations of this map as its corresponding schema in a typed dataset.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        { DataRelation dataRelation;
        // A relation is added only once per dataset and only when the parent table is present, so
        // schema writing can repeat in any table order.
        if (table.DataSet.Relations["ListMisc*VaccineAdminItem.MiscUid"] == null && table.DataSet.Tables.Contains("ListMisc"))
        { dataRelation = table.DataSet.Relations.Add("ListMisc*VaccineAdminItem.MiscUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["VaccineAdminItem"].Columns["MiscUid"]);
        // With Rule.None, changing or deleting a ListMisc row leaves item rows untouched.
        dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; // Rule.None;
        dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None; // Rule.None;
        }

        // Same pattern as ListMisc: no cascading from the type lookup into items.
        if (table.DataSet.Relations["ListTypeofVaccine*VaccineAdminItem.TypeofVaccineUid"] == null && table.DataSet.Tables.Contains("ListTypeofVaccine"))
        { dataRelation = table.DataSet.Relations.Add("ListTypeofVaccine*VaccineAdminItem.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["VaccineAdminItem"].Columns["TypeofVaccineUid"]);
        dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; // Rule.None;
        dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None; // Rule.None;
        }

        // Deleting a ListVaccine row in the dataset cascades and deletes the item rows that refer
        // to it.
        if (table.DataSet.Relations["ListVaccine*VaccineAdminItem.VaccineUid"] == null && table.DataSet.Tables.Contains("ListVaccine"))
        { dataRelation = table.DataSet.Relations.Add("ListVaccine*VaccineAdminItem.VaccineUid", table.DataSet.Tables["ListVaccine"].Columns["VaccineUid"], table.DataSet.Tables["VaccineAdminItem"].Columns["VaccineUid"]);
        dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; // Rule.None;
        dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade; // Rule.Cascade;
        }

        // Deleting a vaccine administration row in the dataset also removes its items.
        if (table.DataSet.Relations["ListVaccineAdmin*VaccineAdminItem.VaccineAdminUid"] == null && table.DataSet.Tables.Contains("ListVaccineAdmin"))
        { dataRelation = table.DataSet.Relations.Add("ListVaccineAdmin*VaccineAdminItem.VaccineAdminUid", table.DataSet.Tables["ListVaccineAdmin"].Columns["VaccineAdminUid"], table.DataSet.Tables["VaccineAdminItem"].Columns["VaccineAdminUid"]);
        dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; // Rule.None;
        dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade; // Rule.Cascade;
        }
        }

        /// <summary>
        /// Determines whether a property is mapped in this map.
        /// </summary>
        /// <param name="propName">The property name to check.</param>
        /// <returns>
        /// Returns <see langword="true"/> when a property is mapped to this map; otherwise, <see langword="false"/>.
        /// </returns>
        public override bool HasColumn(string propName)
        {
            // Matching is exact and case sensitive, so property names must be spelled as in the
            // column list.
            foreach (string col in columns)
            {
                if (col == propName)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether a property is required or is a mandatory property
        /// that must be specified to the object.
        /// </summary>
        /// <param name="propName">The property name to check.</param>
        /// <returns>
        /// Returns <see langword="true"/> when property is required; otherwise, <see langword="false"/>.
        /// </returns>
        public override bool IsRequired(string propName)
        { switch (propName)
        { case "VaccineAdminItemUid":
        return true;
        // These four and the key match the columns that WriteBasicSchema leaves without
        // AllowDBNull.
        case "Inactive":
        return true;
        case "DisplayOrder":
        return true;
        case "UserDefined":
        return true;
        case "LastModifiedDate":
        return true;
        default :
        return false;
        }
        }

        /// <summary>
        /// Determines whether a property is a hidden property or a property that must be 
        /// explicitly specified to be included when querying an object from a
        /// data store.
        /// </summary>
        /// <param name="propName">The property name to check.</param>
        /// <returns>
        /// Returns <see langword="true"/> a property is hidden; otherwise, <see langword="false"/>.
        /// </returns>
        public override bool IsHidden(string propName)
        { return false;
        }

        /// <summary>
        /// Determines whether a property is a large property or a property that can hold
        /// large amounts of data.
        /// </summary>
        /// <param name="propName">The property name to check.</param>
        /// <returns>
        /// Returns <see langword="true"/> when a property is a large property; otherwise, <see langword="false"/>.
        /// </returns>
        /// <remarks>
        /// Large properties are only be returned when explicitly specified when querying, by default
        /// they will not be fetched. Therefore, this method must always return false when
        /// <see cref="P:Neo.Framework.EntityMap.LargeProperties"/> returns an empty list.
        /// </remarks>
        public override bool IsLargeProperty(string propName)
        { return false;
        }

        /// <summary>
        /// Returns the specified metadata size of a property.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        { if (propName == "Tradename")
        { return 250;
        }

        // Minus one marks every other property as having no size limit; Tradename is capped at 250
        // characters.
        return -1;
        }

        /// <summary>
        /// Returns the specified metadata scale of a property.
        /// </summary>
        public override int GetPropertyScale(string propName)
        { return -1;
        }

        /// <summary>
        /// Returns the specified metadata precision of a property.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        { switch (propName)
        { case "DisplayOrder":
        return 10;
        // Precision 10 for the INTEGER order and 3 for the TINYINT flag give the digit widths;
        // other properties report -1.
        case "UserDefined":
        return 3;
        default :
        return -1;
        }
        }

        /// <summary>
        /// For a date time property, specifies how the date time value should be treated and formatted.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        { if (propName == "LastModifiedDate")
        { return DateTimeBehavior.Utc;
        }

        // Only LastModifiedDate is stored as UTC; other names get no date handling.
        return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns the specified metadata RDBMS type name of a property.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        { switch (propName)
        { case "VaccineAdminItemUid":
        return "UNIQUEIDENTIFIER";
        case "VaccineAdminUid":
        return "UNIQUEIDENTIFIER";
        case "Tradename":
        return "VARCHAR";
        case "VaccineUid":
        return "UNIQUEIDENTIFIER";
        case "MiscUid":
        return "UNIQUEIDENTIFIER";
        case "TypeofVaccineUid":
        return "UNIQUEIDENTIFIER";
        case "Inactive":
        return "BIT";
        case "DisplayOrder":
        return "INTEGER";
        case "UserDefined":
        return "TINYINT";
        case "LastModifiedByUid":
        return "UNIQUEIDENTIFIER";
        case "LastModifiedDate":
        return "DATETIME";
        default :
        // An unknown name throws here, unlike GetPropertyType, which defers to the base class.
        throw new ApplicationException("Unable to find property " + propName);
        }
        }

        /// <summary>
        /// Returns the specified data type of a property.
        /// </summary>
        public override Type GetPropertyType(string propName)
        { switch (propName)
        { case "VaccineAdminItemUid":
        return typeof (Guid);
        case "VaccineAdminUid":
        return typeof (Guid);
        case "Tradename":
        return typeof (string);
        case "VaccineUid":
        return typeof (Guid);
        case "MiscUid":
        return typeof (Guid);
        case "TypeofVaccineUid":
        return typeof (Guid);
        case "Inactive":
        return typeof (bool);
        case "DisplayOrder":
        return typeof (int);
        case "UserDefined":
        return typeof (short);
        case "LastModifiedByUid":
        return typeof (Guid);
        case "LastModifiedDate":
        return typeof (DateTime);
        default :
        // UserDefined maps to short here although its database type is TINYINT.
        return base.GetPropertyType(propName);
        }
        }

        /// <summary>
        /// Returns the Neo relation information that is defined for a given property.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        { if (propName == "MiscUid")
        { return new Neo.Core.Util.RelationInfo(Factory, typeof(ListMisc), typeof(VaccineAdminItem), "MiscUid", "MiscUid");
        }

        // Each key column returns the same relation info that GetRelationInfos registers for its
        // relation.
        if (propName == "TypeofVaccineUid")
        { return new Neo.Core.Util.RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(VaccineAdminItem), "TypeofVaccineUid", "TypeofVaccineUid");
        }

        if (propName == "VaccineUid")
        { return new Neo.Core.Util.RelationInfo(Factory, typeof(ListVaccine), typeof(VaccineAdminItem), "VaccineUid", "VaccineUid");
        }

        if (propName == "VaccineAdminUid")
        { return new Neo.Core.Util.RelationInfo(Factory, typeof(ListVaccineAdmin), typeof(VaccineAdminItem), "VaccineAdminUid", "VaccineAdminUid");
        }

        // Non-key properties have no relation, so callers get null.
        return null;
        }

        /// <summary>
        /// Returns the corresponding XML element name that will be assigned to a property
        /// if it is a complex property representing an XML fragment.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        { throw new ApplicationException("Unable to find property " + propName);
        }    }
}
