/*
 * Describes how ViewHMRule maps onto the ViewHMRule table, which is marked as a view and keyed by
 * the Guid HMRuleUid. Its other columns are ExternalID, Name, Inactive and Notes. Static arrays
 * supply the column, attribute and key lists. Switches on the property name say which properties
 * are required, how long strings may be, and which database and CLR types each one has.
 * WriteBasicSchema lays out a DataTable with the same five columns and HMRuleUid as its primary
 * key. Relations, unique indexes, large properties and class maps are all left empty or null.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
 
    /// <summary>
    /// This object describes the ViewHMRule Object
    /// </summary>
    [ExcludeFromCodeCoverage]  // Code-gen only single line statements, no business rule
    public class ViewHMRuleMap : EntityMap
    {
        /// <summary>
        /// HMRuleUid is the only key column. PrimaryKeyColumns hands back this same shared array
        /// instance on every call.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "HMRuleUid" };

        /// <summary>
        /// HasColumn scans these names in this order. The attributes array repeats the same five
        /// names.
        /// </summary>
        private static readonly string[] columns = new string[] {"HMRuleUid", "ExternalID", "Name", "Inactive", "Notes" };

        private static readonly string[] attributes = new string[] {"HMRuleUid", "ExternalID", "Name", "Inactive", "Notes" };

        private static readonly string[] relations = new string[] { };

        private static readonly string[] uniqueindexes = new string[] { };

        private static readonly string[] largeProperties = new string[] { };

        /// <summary>
        /// A shared, empty dictionary; nothing in this class adds entries to it.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        // Dictionary of type to a class map that creates a subclass of the main list
        private static readonly IDictionary<object, Type> classMaps = null;

        // Overridden methods -- don't change!
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input gives an empty typed list, never null.
            EntityObjectList<ViewHMRule> eol = new EntityObjectList<ViewHMRule>();
            if (list != null)
                eol.AddRange(list);
            return eol;
        }

        public override Type ObjectType
        {
            get { return typeof(ViewHMRule); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewHMRule>); }
        }

        public override string TableName
        {
            get { return ("ViewHMRule"); }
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
            get { return true; }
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
            get { return (""); }
        }

        public override string ClassMapColumn
        {
            get
            {
                // No discriminator column is named, which matches the null classMaps field.
                return null;
            }
        }

        public override string[] UniqueIndexes
        {
            get { return (uniqueindexes); }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Null for any index name, including unknown ones, since no unique indexes are
            // declared.
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        protected override IDictionary GetRelationInfos()
        {
            // Returned empty rather than null, since the view declares no relations.
            IDictionary relInfos = new Hashtable(0);
            /* none */
            return relInfos;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // Each call creates a new initializer instance.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col = table.Columns.Add("HMRuleUid", typeof(Guid));
            // HMRuleUid also becomes non-nullable once it is made the primary key below, because
            // setting DataTable.PrimaryKey turns AllowDBNull off for key columns.
            col.Unique = true;

            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;

            // Name and Inactive keep the DataColumn default, which allows DBNull. Their required
            // status is reported by IsRequired, not by this schema.
            col = table.Columns.Add("Name", typeof(string));

            col = table.Columns.Add("Inactive", typeof(bool));

            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;

            // Unlike ViewHL7MessageTypeMap, this method does not restore the null allowance on the
            // key column afterwards, so the table rejects a row with a null HMRuleUid.
            table.PrimaryKey = new[]
                    {
                        table.Columns["HMRuleUid"]
                    };
        }

        // End of overridden methods

        public override bool HasColumn(string propName)
        {
            // Exact, case-sensitive comparison: "Name" returns true, while "name" or null returns
            // false.
            foreach (string n in columns)
                if (n == propName)
                    return true;
            return false;
        }

        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                // These three names are the same columns the entity's IsComplete checks. Every
                // other name, known or not, is optional.
                case "HMRuleUid":
                return true;
                case "Name":
                return true;
                case "Inactive":
                return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Check to see if a property is hidden or not applicable; created view only
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    // ExternalID allows 25 characters and Name 100. -1 means no size is given,
                    // which covers HMRuleUid, Inactive, the TEXT column Notes and unknown names.
                    return 25;
                case "Name":
                    return 100;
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
                default:
                    return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                default:
                    // One answer for every name, since the view has no date columns.
                    return DateTimeBehavior.Local;
            }
        }

        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "HMRuleUid":
                    return ("UNIQUEIDENTIFIER");
                case "ExternalID":
                    return ("VARCHAR");
                case "Name":
                    return ("VARCHAR");
                case "Inactive":
                    return ("BIT");
                case "Notes":
                    return ("TEXT");
                default:
                    // Unknown names throw here rather than returning a value, unlike
                    // GetPropertyType, which defers to the base class.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "HMRuleUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Name":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Notes":
                    return typeof(string);
                default:
                    // Names outside the five columns are resolved by the base class.
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    // No property carries relation info, so every name gives null.
                    return null;
            }
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for any name, known columns included.
            throw new ApplicationException("Unable to find property " + propName);
        }

    }
}
