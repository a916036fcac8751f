/*
 * Describes the ViewFindClaimBatch view to the Neo framework: its table name, its fourteen columns
 * and attributes, its single key column, and per-column metadata looked up by name.
 * WriteBasicSchema adds the DataTable columns in the same order as the columns array and then sets
 * the primary key. IsRequired, GetPropertyMaxSize, GetPropertyPrecision, GetPropertyTypeName and
 * GetPropertyType each answer from a switch over the same names. The flags mark the view as having
 * no relations, class maps, large properties, unique indexes or custom commands. Every column name
 * here must match the strings that ViewFindClaimBatchBase reads from its row.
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
    /// Maps the ViewFindClaimBatch view; it has no relations, and both dates are treated as local
    /// time.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindClaimBatchMap : EntityMap
    {
        /// <summary>
        /// Creates the appropriate EntityList for the object type.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list is typed to ViewFindClaimBatch to match ObjectTypeList. A null input gives
            // an empty list, not null.
            EntityObjectList<ViewFindClaimBatch> retList = new EntityObjectList<ViewFindClaimBatch>();
            if (list != null) retList.AddRange(list);
            return retList;
        }


        /// <summary>
        /// Metadata properties
        /// </summary>
        public override System.Type ObjectType { get { return typeof(ViewFindClaimBatch); } }
        /// <summary>
        /// Must stay the same closed generic type that CreateEntityList builds.
        /// </summary>
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindClaimBatch>); } }
        public override string TableName { get { return ("ViewFindClaimBatch"); } }
        /// <summary>
        /// Holds one key column, matching the single-column PrimaryKey that WriteBasicSchema sets.
        /// </summary>
        private static readonly string[] pkcolumns = { "ClaimBatchUid" };
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        /// <summary>
        /// WriteBasicSchema adds the columns in this order, and HasColumn searches this array.
        /// Attributes lists the same fourteen names in the same order, so each property pairs with
        /// the column of the same name.
        /// </summary>
        private static readonly string[] columns = { "ClaimBatchUid","ClaimDate","ClaimCount","ClaimBatchAmount","ClaimingUserUid","CreatorFullName","Name","eClaimFileUid","ClaimFormatTypeUid","ClaimFormatTypeName","HasClaimFileData","TransmissionStatusUid","TransmissionStatusName","TransmissionDate"};
        /// <summary>
        /// These static arrays are returned without copying, so a change made through one returned
        /// array is seen by every instance of the map.
        /// </summary>
        public override string[] Columns { get { return columns; } }
        private static readonly string[] attributes = { "ClaimBatchUid","ClaimDate","ClaimCount","ClaimBatchAmount","ClaimingUserUid","CreatorFullName","Name","eClaimFileUid","ClaimFormatTypeUid","ClaimFormatTypeName","HasClaimFileData","TransmissionStatusUid","TransmissionStatusName","TransmissionDate"};
        public override string[] Attributes { get { return attributes; } }
        private static readonly string[] relations = { };
        public override string[] Relations { get { return relations; } }
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = { };
        public override string[] LargeProperties { get { return largeProperties; } }
        /// <summary>
        /// One StringDictionary, empty here, is shared by all instances; ExtendedProperties hands
        /// out this same object.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Set to null rather than an empty dictionary; ClassMapColumn below is null as well.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        /// <summary>
        /// The three Custom...Command flags are all false, so no custom update, insert or delete
        /// command is declared for this view.
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return(""); } }
        public override string ClassMapColumn { get { return (null); } }
        public override string[] UniqueIndexes { get { return (uniqueindexes); } }
        /// <summary>
        /// Answers null for every name, which is consistent with UniqueIndexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties { get { return (extendedProperties); } }

        protected override IDictionary GetRelationInfos()
        {
            // The view has no relations, so this is always empty.
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }

        /// <summary>
        /// Creates a new initializer object on each call instead of sharing one.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            // In ADO.NET, assigning table.PrimaryKey at the end also sets Unique and sets
            // AllowDBNull to false on this column, so the key cannot hold DBNull in the table even
            // though no AllowDBNull line is written for it.
            column = table.Columns.Add("ClaimBatchUid", typeof(Guid));
            column.Unique = true;

            
            // ClaimDate, Name and ClaimFormatTypeUid carry no AllowDBNull line; their not-null
            // rule comes from IsRequired and IsComplete.
            column = table.Columns.Add("ClaimDate", typeof(DateTime)); // is null? no; 
            // In ADO.NET a new DataColumn already has AllowDBNull set to true, so the explicit
            // lines only restate the default, and the columns without such a line still accept
            // DBNull in the DataTable.
            column = table.Columns.Add("ClaimCount", typeof(int));
            column.AllowDBNull = true;
            
            
            // MONEY in the database, held as decimal with precision 19.
            column = table.Columns.Add("ClaimBatchAmount", typeof(decimal));
            column.AllowDBNull = true;
            
            
            column = table.Columns.Add("ClaimingUserUid", typeof(Guid));
            column.AllowDBNull = true;
            
            
            // Only the type is set on each string DataColumn. MaxLength keeps its ADO.NET default
            // of -1, so the size limits exist only in GetPropertyMaxSize.
            column = table.Columns.Add("CreatorFullName", typeof(string));
            column.AllowDBNull = true;
            
            
            column = table.Columns.Add("Name", typeof(string)); // is null? no; 
            column = table.Columns.Add("eClaimFileUid", typeof(Guid));
            column.AllowDBNull = true;
            
            
            column = table.Columns.Add("ClaimFormatTypeUid", typeof(Guid)); // is null? no; 
            column = table.Columns.Add("ClaimFormatTypeName", typeof(string));
            column.AllowDBNull = true;
            
            
            column = table.Columns.Add("HasClaimFileData", typeof(bool));
            column.AllowDBNull = true;
            
            
            column = table.Columns.Add("TransmissionStatusUid", typeof(Guid));
            column.AllowDBNull = true;
            
            
            column = table.Columns.Add("TransmissionStatusName", typeof(string));
            column.AllowDBNull = true;
            
            
            // Added last, matching the last entry of the columns array, just before the primary
            // key is set.
            column = table.Columns.Add("TransmissionDate", typeof(DateTime));
            column.AllowDBNull = true;
            

            //PK
            table.PrimaryKey = new DataColumn[1] {
            table.Columns["ClaimBatchUid"]};
        }

        /// <summary>
        /// Performs a linear search with ordinal, case-sensitive string equality over the columns
        /// array only. For example, "ClaimCount" gives true and "claimcount" gives false.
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
        /// Four names answer true. Any other name, including an unknown one, answers false rather
        /// than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ClaimBatchUid":
                    {
                        return true;
                    }
                case "ClaimDate":
                    {
                        return true;
                    }
                case "Name":
                    {
                        return true;
                    }
                case "ClaimFormatTypeUid":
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
        /// Every name answers false, so no property is hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }
        
        
        /// <summary>
        /// The switch has only a default case, so every name answers false, matching the empty
        /// largeProperties array.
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
        /// Only the four VARCHAR columns get a size; every other name, known or unknown, gives -1.
        /// For example, CreatorFullName gives 102 and ClaimBatchUid gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "CreatorFullName":
                    {
                        return 102;
                    }
                case "Name":
                    {
                        // Name allows only one character in this view.
                        return 1;
                    }
                case "ClaimFormatTypeName":
                    {
                        return 100;
                    }
                case "TransmissionStatusName":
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
        /// Every name gives -1, including ClaimBatchAmount, which has a precision but no scale
        /// here.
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
        /// ClaimCount gets 10, the number of digits in int.MaxValue (2147483647), and
        /// ClaimBatchAmount gets 19. All other names give -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "ClaimCount":
                    {
                        return 10;
                    }
                case "ClaimBatchAmount":
                    {
                        return 19;
                    }
                default:
                    {
                        return -1;
                    }
            }
        }

        /// <summary>
        /// Only the two DATETIME columns answer Local; every other name, known or unknown, answers
        /// None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // Local-time behavior matches the ToLocalTime conversion in the entity getters.
                case "ClaimDate":
                    {
                        return DateTimeBehavior.Local;
                    }
                case "TransmissionDate":
                    {
                        return DateTimeBehavior.Local;
                    }
                default:
                    {
                        return DateTimeBehavior.None;
                    }
            }
        }
        
        /// <summary>
        /// Returns an upper-case database type name for each of the fourteen columns. Each case
        /// here has a matching case in GetPropertyType, so both switches must be changed together.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ClaimBatchUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                case "ClaimDate":
                    {
                        return "DATETIME";
                    }
                case "ClaimCount":
                    {
                        return "INTEGER";
                    }
                case "ClaimBatchAmount":
                    {
                        return "MONEY";
                    }
                case "ClaimingUserUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                case "CreatorFullName":
                    {
                        return "VARCHAR";
                    }
                case "Name":
                    {
                        return "VARCHAR";
                    }
                case "eClaimFileUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                case "ClaimFormatTypeUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                case "ClaimFormatTypeName":
                    {
                        return "VARCHAR";
                    }
                case "HasClaimFileData":
                    {
                        return "BIT";
                    }
                case "TransmissionStatusUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                case "TransmissionStatusName":
                    {
                        return "VARCHAR";
                    }
                case "TransmissionDate":
                    {
                        return "DATETIME";
                    }
                default:
                    {
                        // Unknown names throw here, while GetPropertyType falls back to the base
                        // class.
                        throw new ApplicationException("Unable to find property " + propName);
                    }

            }
        }

        /// <summary>
        /// Returns the CLR type that WriteBasicSchema uses when it adds each column: INTEGER maps
        /// to Int32, MONEY to decimal and BIT to bool.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ClaimBatchUid":
                    {
                        return typeof(Guid);
                    }
                case "ClaimDate":
                    {
                        return typeof(DateTime);
                    }
                case "ClaimCount":
                    {
                        return typeof(Int32);
                    }
                case "ClaimBatchAmount":
                    {
                        return typeof(decimal);
                    }
                case "ClaimingUserUid":
                    {
                        return typeof(Guid);
                    }
                case "CreatorFullName":
                    {
                        return typeof(string);
                    }
                case "Name":
                    {
                        return typeof(string);
                    }
                case "eClaimFileUid":
                    {
                        return typeof(Guid);
                    }
                case "ClaimFormatTypeUid":
                    {
                        return typeof(Guid);
                    }
                case "ClaimFormatTypeName":
                    {
                        return typeof(string);
                    }
                case "HasClaimFileData":
                    {
                        return typeof(bool);
                    }
                case "TransmissionStatusUid":
                    {
                        return typeof(Guid);
                    }
                case "TransmissionStatusName":
                    {
                        return typeof(string);
                    }
                case "TransmissionDate":
                    {
                        return typeof(DateTime);
                    }
                default:
                    {
                        return base.GetPropertyType(propName);
                    }
            }
        }

        /// <summary>
        /// Every name gives null, consistent with the empty relations array and the empty table
        /// from GetRelationInfos.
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
            switch (propName)
            {
                // This view has no XML properties, so every name throws.
                default:
                    {
                        throw new ApplicationException("Unable to find property " + propName);
                    }
            }
        }
    }
}
