/*
 * Describes to the Neo entity framework how ViewHL7MessageType maps onto the ViewHL7MessageType
 * table. The table is marked as a view, with a Guid PK column and a string MessageType column. The
 * static arrays hold the column, attribute and key lists that the property getters hand out.
 * Switches on the property name answer size, type and null questions per column. WriteBasicSchema
 * builds the matching DataTable columns, and CreateEntityList wraps loaded objects in a typed
 * list. No relations, unique indexes, large properties or class maps are declared, so those
 * getters return empty arrays, an empty table or null.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.ApplicationFramework;
using Neo.ApplicationFramework.Common;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
 
    /// <summary>
    /// This object describes the ViewHL7MessageType Object
    /// </summary>
    [ExcludeFromCodeCoverage]  // Code-gen only single line statements, no business rule
    public class ViewHL7MessageTypeMap : EntityMap
    {
        /// <summary>
        /// PK is the only key column. PrimaryKeyColumns returns this same array instance on every
        /// call, so changing its contents changes what every caller sees.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "PK" };

        /// <summary>
        /// HasColumn scans these names with an exact, case-sensitive match. The attributes array
        /// repeats the same two names.
        /// </summary>
        private static readonly string[] columns = new string[] {"PK", "MessageType" };

        private static readonly string[] attributes = new string[] {"PK", "MessageType" };

        private static readonly string[] relations = new string[] { };

        private static readonly string[] uniqueindexes = new string[] { };

        private static readonly string[] largeProperties = new string[] { };

        /// <summary>
        /// This dictionary is empty and shared by all instances; nothing in this class adds entries
        /// to it.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        // Dictionary of type to a class map that creates a subclass of the main list
        private static readonly IDictionary<object, Type> classMaps = null;

        // Overridden methods -- don't change!
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input gives an empty typed list rather than null, so callers can iterate the
            // result without checking.
            EntityObjectList<ViewHL7MessageType> eol = new EntityObjectList<ViewHL7MessageType>();
            if (list != null)
                eol.AddRange(list);
            return eol;
        }

        public override Type ObjectType
        {
            get { return typeof(ViewHL7MessageType); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewHL7MessageType>); }
        }

        public override string TableName
        {
            get { return ("ViewHL7MessageType"); }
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
            // Returns null, not an empty array, for any index name, since uniqueindexes is empty.
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        protected override IDictionary GetRelationInfos()
        {
            // Returned empty rather than null; no relation infos are registered for this view.
            IDictionary relInfos = new Hashtable(0);
            /* none */
            return relInfos;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // A new initializer object is created on every call.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col = table.Columns.Add("PK", typeof(Guid));
            col.Unique = true;
            // The schema lets PK hold DBNull.
            col.AllowDBNull = true;

            col = table.Columns.Add("MessageType", typeof(string));
            col.AllowDBNull = true;

            table.PrimaryKey = new[]
                    {
                        table.Columns["PK"]
                    };
            // Assigning DataTable.PrimaryKey turns AllowDBNull off for the key column. This line
            // restores the allowance set above; without it, adding a row whose PK is null would be
            // rejected.
            table.Columns["PK"].AllowDBNull = true;
        }

        // End of overridden methods

        public override bool HasColumn(string propName)
        {
            // Linear scan of the two names. A null or differently cased name, such as "pk",
            // returns false.
            foreach (string n in columns)
                if (n == propName)
                    return true;
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // No property is required for this view, so any name, known or not, returns false.
            return false;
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
                case "MessageType":
                    // MessageType allows 50 characters. -1 means no size is given, which covers PK
                    // and unknown names alike.
                    return 50;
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
                    // Every name, including unknown ones, reports Local.
                    return DateTimeBehavior.Local;
            }
        }

        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PK":
                    return ("UNIQUEIDENTIFIER");
                case "MessageType":
                    return ("VARCHAR");
                default:
                    // Unknown names throw here, whereas GetPropertyType passes them to the base
                    // class.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PK":
                    return typeof(Guid);
                case "MessageType":
                    return typeof(string);
                default:
                    // Names other than the two columns are resolved by the base implementation.
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    // No property has relation info, so every name gives null.
                    return null;
            }
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, including the two known columns.
            throw new ApplicationException("Unable to find property " + propName);
        }

    }
}
