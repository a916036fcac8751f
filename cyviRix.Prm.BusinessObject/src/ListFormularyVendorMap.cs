/*
 * Describes how ListFormularyVendor objects map onto the ListFormularyVendor table: eight columns,
 * a single Guid primary key, per-column type, size and required rules, and seven one-to-many
 * relations keyed on FormularyVendorUid. Static arrays hold the column, attribute and relation
 * name lists that the overriding properties return, and HasColumn scans the same columns array.
 * GetRelationInfos builds Neo RelationInfo objects under the same seven names listed in relations.
 * WriteBasicSchema and WriteRelations build the matching ADO.NET DataTable columns and DataSet
 * relations. WriteRelations finds the ListFormularyVendor table and its FormularyVendorUid column
 * through the table's DataSet, so the table must already be in a DataSet and already have the
 * columns WriteBasicSchema adds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Marked ExcludeFromCodeCoverage, so coverage tools leave this map out of their results.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListFormularyVendorMap : EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a list typed for ListFormularyVendor; a null input returns
        /// an empty list rather than null, so callers can iterate the result without a null check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var eoList = new EntityObjectList<ListFormularyVendor>();
            if (list != null)
            {
                eoList.AddRange(list);
            }
            return eoList;
        }
        public override System.Type ObjectType
        {
            get { return typeof(ListFormularyVendor); }
        }

        /// <summary>
        /// The list type reported here is the same generic list that CreateEntityList builds.
        /// </summary>
        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListFormularyVendor>); }
        }

        public override string TableName
        {
            get { return "ListFormularyVendor"; }
        }

        /// <summary>
        /// The key is the single column FormularyVendorUid, which is also the column every relation
        /// in GetRelationInfos and WriteRelations joins on.
        /// </summary>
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
        
        private static readonly string[] pkcolumns = new string[] {"FormularyVendorUid"};
        /// <summary>
        /// The order here matches the order WriteBasicSchema adds the DataTable columns, and
        /// HasColumn searches this array, so a column added to the schema must also be added here
        /// for HasColumn to report it.
        /// </summary>
        private static readonly string[] columns = new string[] {"FormularyVendorUid","ExternalID","Inactive","Name","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"};
        /// <summary>
        /// Holds the same eight names as columns; the map exposes them separately through
        /// Attributes.
        /// </summary>
        private static readonly string[] attributes = new string[] {"FormularyVendorUid","ExternalID","Inactive","Name","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"};
        /// <summary>
        /// Each name here has a matching key in GetRelationInfos, so the two must be kept in step
        /// when a relation is added or removed.
        /// </summary>
        private static readonly string[] relations = new string[] {"FormularyAlternativesOrgFormularyVendor","FormularyCopayOrgFormularyVendor","FormularyCoverageOrgFormularyVendor","FormularyOrgFormularyVendor","ListFormularyIdentifierFormularyVendor","ListFormularyProdCostIndexFormularyVendor","ListFormularyProdFormuStatFormularyVendor"};
        /// <summary>
        /// No unique indexes or large properties are defined, so UniqueIndexes and LargeProperties
        /// return empty arrays rather than null; classMaps, by contrast, is null, as is
        /// ClassMapColumn below.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly IDictionary<Object, System.Type> classMaps = null;
        
        public override IDictionary<Object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Reports a plain table rather than a view or UDF view, and asks for no custom insert,
        /// update or delete command.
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
            get { return uniqueindexes; }
        }
        
        /// <summary>
        /// Returns null for every index name, in line with UniqueIndexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Builds a new table on each call, sized for its seven entries; Hashtable.Add throws
        /// ArgumentException if the same relation name is added twice. Every entry has
        /// ListFormularyVendor as parent, a different child entity type, FormularyVendorUid on both
        /// sides, and Rule.None for both update and delete.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary dict = new Hashtable(7);
            dict.Add("FormularyAlternativesOrgFormularyVendor", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyVendor), typeof(FormularyAlternativesOrg), "FormularyVendorUid", "FormularyVendorUid", Rule.None, Rule.None));
            dict.Add("FormularyCopayOrgFormularyVendor", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyVendor), typeof(FormularyCopayOrg), "FormularyVendorUid", "FormularyVendorUid", Rule.None, Rule.None));
            dict.Add("FormularyCoverageOrgFormularyVendor", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyVendor), typeof(FormularyCoverageOrg), "FormularyVendorUid", "FormularyVendorUid", Rule.None, Rule.None));
            dict.Add("FormularyOrgFormularyVendor", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyVendor), typeof(FormularyOrg), "FormularyVendorUid", "FormularyVendorUid", Rule.None, Rule.None));
            dict.Add("ListFormularyIdentifierFormularyVendor", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyVendor), typeof(ListFormularyIdentifier), "FormularyVendorUid", "FormularyVendorUid", Rule.None, Rule.None));
            dict.Add("ListFormularyProdCostIndexFormularyVendor", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyVendor), typeof(ListFormularyProdCostIndex), "FormularyVendorUid", "FormularyVendorUid", Rule.None, Rule.None));
            dict.Add("ListFormularyProdFormuStatFormularyVendor", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyVendor), typeof(ListFormularyProdFormuStat), "FormularyVendorUid", "FormularyVendorUid", Rule.None, Rule.None));
            return dict;
        }
        
        /// <summary>
        /// New objects get their primary key from the initializer returned here; each call creates
        /// a new instance.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }


        /// <summary>
        /// Adds the eight columns in the same order and with the same CLR types that
        /// GetPropertyType reports. AllowDBNull is set explicitly only for ExternalID, Notes and
        /// LastModifiedByUid, the three columns IsRequired does not list.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn column;
            column = table.Columns.Add("FormularyVendorUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(System.Boolean));
            column = table.Columns.Add("Name", typeof(System.String));
            column = table.Columns.Add("UserDefined", typeof(System.Boolean));
            column = table.Columns.Add("Notes", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Setting the primary key makes ADO.NET enforce both uniqueness and non-null on
            // FormularyVendorUid, in addition to the Unique flag set above.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["FormularyVendorUid"]};
        }
        
        /// <summary>
        /// Adds one DataRelation per child table, named in the form
        /// ListFormularyVendor*Child.FormularyVendorUid. Each block runs only when no relation with
        /// that name exists yet and the child table is in the DataSet. Calling this again therefore
        /// adds no duplicates, and a child table absent from the DataSet is passed over without
        /// error. Both rules on each child key constraint are Rule.None, so changing or deleting a
        /// vendor key does not cascade to child rows.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation rel;
            // The name check has to come first, because DataRelationCollection.Add throws when a
            // relation with the same name is already present.
            if (table.DataSet.Relations["ListFormularyVendor*FormularyAlternativesOrg.FormularyVendorUid"] == null && table.DataSet.Tables.Contains("FormularyAlternativesOrg"))
            {
                rel = table.DataSet.Relations.Add("ListFormularyVendor*FormularyAlternativesOrg.FormularyVendorUid", table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"], table.DataSet.Tables["FormularyAlternativesOrg"].Columns["FormularyVendorUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListFormularyVendor*FormularyCopayOrg.FormularyVendorUid"] == null && table.DataSet.Tables.Contains("FormularyCopayOrg"))
            {
                rel = table.DataSet.Relations.Add("ListFormularyVendor*FormularyCopayOrg.FormularyVendorUid", table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"], table.DataSet.Tables["FormularyCopayOrg"].Columns["FormularyVendorUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListFormularyVendor*FormularyCoverageOrg.FormularyVendorUid"] == null && table.DataSet.Tables.Contains("FormularyCoverageOrg"))
            {
                rel = table.DataSet.Relations.Add("ListFormularyVendor*FormularyCoverageOrg.FormularyVendorUid", table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"], table.DataSet.Tables["FormularyCoverageOrg"].Columns["FormularyVendorUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListFormularyVendor*FormularyOrg.FormularyVendorUid"] == null && table.DataSet.Tables.Contains("FormularyOrg"))
            {
                rel = table.DataSet.Relations.Add("ListFormularyVendor*FormularyOrg.FormularyVendorUid", table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"], table.DataSet.Tables["FormularyOrg"].Columns["FormularyVendorUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListFormularyVendor*ListFormularyIdentifier.FormularyVendorUid"] == null && table.DataSet.Tables.Contains("ListFormularyIdentifier"))
            {
                rel = table.DataSet.Relations.Add("ListFormularyVendor*ListFormularyIdentifier.FormularyVendorUid", table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"], table.DataSet.Tables["ListFormularyIdentifier"].Columns["FormularyVendorUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListFormularyVendor*ListFormularyProdCostIndex.FormularyVendorUid"] == null && table.DataSet.Tables.Contains("ListFormularyProdCostIndex"))
            {
                rel = table.DataSet.Relations.Add("ListFormularyVendor*ListFormularyProdCostIndex.FormularyVendorUid", table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"], table.DataSet.Tables["ListFormularyProdCostIndex"].Columns["FormularyVendorUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListFormularyVendor*ListFormularyProdFormuStat.FormularyVendorUid"] == null && table.DataSet.Tables.Contains("ListFormularyProdFormuStat"))
            {
                rel = table.DataSet.Relations.Add("ListFormularyVendor*ListFormularyProdFormuStat.FormularyVendorUid", table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"], table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyVendorUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        

        /// <summary>
        /// A linear, case-sensitive scan of columns; a name that differs only in case, or a null
        /// name, returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
            {
                if (s == propName)
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// The five names returning true are the columns WriteBasicSchema does not mark
        /// AllowDBNull; every other name, including unknown ones, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "FormularyVendorUid" : return true;
                case "Inactive" : return true;
                case "Name" : return true;
                case "UserDefined" : return true;
                case "LastModifiedDate" : return true;
                default : return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Only the two VARCHAR columns have a size, ExternalID 25 and Name 100; every other name,
        /// including Notes and unknown names, gets -1.
        /// </summary>
        public override int  GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "ExternalID": 
                    return 25;
                case "Name": 
                    return 100;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Scale and precision are -1 for every name; none of the eight columns is a decimal type.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        
        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }
        
        /// <summary>
        /// Both branches return DateTimeBehavior.None, so every property name gets None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "LastModifiedDate": 
                    return Neo.Core.DateTimeBehavior.None;
                default:
                    return Neo.Core.DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Returns each column's SQL type name. Unlike GetPropertyType, an unknown name throws
        /// ApplicationException instead of falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "FormularyVendorUid": 
                    return "UNIQUEIDENTIFIER";
                case "ExternalID": 
                    return "VARCHAR";
                case "Inactive": 
                    return "BIT";
                case "Name": 
                    return "VARCHAR";
                case "UserDefined": 
                    return "BIT";
                case "Notes": 
                    return "TEXT";
                case "LastModifiedByUid": 
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": 
                    return "DATETIME";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        
        /// <summary>
        /// These types agree with the DataColumn types in WriteBasicSchema; names outside the eight
        /// columns go to the base implementation.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "FormularyVendorUid": 
                    return typeof(System.Guid);
                case "ExternalID": 
                    return typeof(System.String);
                case "Inactive": 
                    return typeof(System.Boolean);
                case "Name": 
                    return typeof(System.String);
                case "UserDefined": 
                    return typeof(System.Boolean);
                case "Notes": 
                    return typeof(System.String);
                case "LastModifiedByUid": 
                    return typeof(System.Guid);
                case "LastModifiedDate": 
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Has only a default branch, so every property name gets null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Has only a default branch, so every name, including the eight column names, throws
        /// ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default :
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
