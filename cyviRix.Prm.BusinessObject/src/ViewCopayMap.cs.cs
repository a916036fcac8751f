/*
 * Describes the ViewCopay view to the Neo mapping layer. It lists the column names, attribute
 * names and key, builds the matching DataTable schema, and answers per-property questions about
 * type, size, precision and whether a value is required. All the arrays and the dictionary are
 * static, so every ViewCopayMap instance returns the same objects. The per-property switch methods
 * use the same 22 names as the columns array, so a column added or renamed there must also be
 * changed in WriteBasicSchema and in each switch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using log4net;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// EntityObject ViewCopayMap class
    /// Defines schema for ViewCopay
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewCopayMap : EntityMap
    {
        /// <summary>
        /// PrimaryKeyColumns
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "DepositUid" };

        /// <summary>
        /// Columns
        /// </summary>
        private static readonly string[] columns = new string[] { "DepositUid", "AppointmentUid", "CopayStatus", "CopayType", "ReferenceNumber", "PaymentAmount", "PersonUid", "PersonName", "PaymentTypeUid", "PaymentTypeName", "DepositMacroUid", "DepositMacroName", "PaymentDate", "Comment", "ARBatchUid", "ARBatchName", "GLDate", "PatientUid", "PatientName", "ServiceSiteName", "ServiceSiteUid", "IsCanceledStatus" };

        /// <summary>
        /// Attributes
        /// </summary>
        private static readonly string[] attributes = new string[] { "DepositUid", "AppointmentUid", "CopayStatus", "CopayType", "ReferenceNumber", "PaymentAmount", "PersonUid", "PersonName", "PaymentTypeUid", "PaymentTypeName", "DepositMacroUid", "DepositMacroName", "PaymentDate", "Comment", "ARBatchUid", "ARBatchName", "GLDate", "PatientUid", "PatientName", "ServiceSiteName", "ServiceSiteUid", "IsCanceledStatus" };

        /// <summary>
        /// Relations
        /// </summary>
        private static readonly string[] relations = new string[] {  };

        /// <summary>
        /// UniqueIndexes
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {  };

        /// <summary>
        /// LargeColumns
        /// </summary>
        private static readonly string[] largeProperties = new string[] {  };

        /// <summary>
        /// ExtendedProperties
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// ClassMaps
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Construct ViewCopayMap class
        /// </summary>
        public ViewCopayMap()
        {
            // None
        }

        /// <summary>
        /// CreateEntityList
        /// </summary>
        /// <param name="list">Entity objects to add</param>
        /// <returns>EntityObjectList</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list is built as EntityObjectList<ViewCopay>, the same type ObjectTypeList
            // reports, so both places must change together.
            EntityObjectList<ViewCopay> entityList = new EntityObjectList<ViewCopay>();
            // A null argument is not an error: the caller gets an empty list. Otherwise AddRange
            // is called through the EntityObjectCollection<ViewCopay> view of the list.
            if (list != null)
            {
                ((EntityObjectCollection<ViewCopay>)entityList).AddRange(list);
            }
            return entityList;
        }

        /// <summary>
        /// ObjectType
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof(ViewCopay);
            }
        }

        /// <summary>
        /// ObjectTypeList
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                // Must name the same list type that CreateEntityList instantiates.
                return typeof(EntityObjectList<ViewCopay>);
            }
        }

        /// <summary>
        /// TableName
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ViewCopay";
            }
        }

        /// <summary>
        /// PrimaryKeyColumns
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                // The key is the single column DepositUid. This matches the Guid argument of
                // ViewCopayFactory.FindObject and the primary key set at the end of
                // WriteBasicSchema.
                return pkcolumns;
            }
        }

        /// <summary>
        /// Columns
        /// </summary>
        public override string[] Columns
        {
            get
            {
                // HasColumn searches this array, and WriteBasicSchema adds the same 22 names in
                // the same order.
                return columns;
            }
        }

        /// <summary>
        /// Attributes
        /// </summary>
        public override string[] Attributes
        {
            get
            {
                // This array holds the same names, in the same order, as the columns array, so
                // each property name is also its column name. Editing only one of the two arrays
                // would make them disagree.
                return attributes;
            }
        }

        /// <summary>
        /// Relations
        /// </summary>
        public override string[] Relations
        {
            get
            {
                // The array is empty, which agrees with GetRelationInfos returning an empty table
                // and GetPropertyRelationInfo returning null for every name.
                return relations;
            }
        }

        /// <summary>
        /// LargeProperties
        /// </summary>
        public override string[] LargeProperties
        {
            get
            {
                // The array is empty, and IsLargeProperty answers false for every name to match.
                return largeProperties;
            }
        }

        /// <summary>
        /// ClassMaps
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                // The value is null, together with a null ClassMapColumn, so this map supplies no
                // class-map lookup.
                return classMaps;
            }
        }

        /// <summary>
        /// IsView
        /// </summary>
        public override bool IsView
        {
            get
            {
                // Marks ViewCopay as a view rather than a table; IsUDFView below is false, so it
                // is not a UDF view.
                return true;
            }
        }

        /// <summary>
        /// IsUDFView
        /// </summary>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// CustomUpdateCommand
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get
            {
                // This and the insert and delete flags below all return false, so the map supplies
                // no custom update, insert or delete command.
                return false;
            }
        }

        /// <summary>
        /// CustomInsertCommand
        /// </summary>
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// CustomDeleteCommand
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// DatabaseSuffix
        /// </summary>
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// ClassMapColumn
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// UniqueIndexes
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                // The array is empty; GetUniqueIndexColumns returns null whatever index name it is
                // given.
                return uniqueindexes;
            }
        }

        /// <summary>
        /// GetUniqueIndexColumns
        /// </summary>
        /// <param name="uniqueIndex">UniqueIndex</param>
        /// <returns>Columns</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// ExtendedProperties
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get
            {
                // The single static dictionary is returned, so any entry added through it is seen
                // by every ViewCopayMap instance.
                return extendedProperties;
            }
        }

        /// <summary>
        /// GetRelationInfos
        /// </summary>
        /// <returns>RelationInfos</returns>
        protected override IDictionary GetRelationInfos()
        {
            // The Hashtable is created with capacity zero and is returned empty.
            IDictionary relInfos = new Hashtable(0);
            return relInfos;
        }

        /// <summary>
        /// GetPkInitializer
        /// </summary>
        /// <returns>IPkInitializer</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // A new NewGuidPkInitializer is returned on each call, for the Guid DepositUid key.
            return new NewGuidPkInitializer();
        }
    
        /// <summary>
        /// DoSchema
        /// </summary>
        /// <param name="table">Table</param>
        protected override void WriteBasicSchema(DataTable table)
        {
            // Columns are added in the order of the columns array. The columns marked AllowDBNull
            // = true here are exactly the ones IsRequired answers false for, so both must be kept
            // in step.
            DataColumn column;
            column = table.Columns.Add("DepositUid", typeof(System.Guid));
            // The key column is marked unique before it becomes the primary key below.
            column.Unique = true;
            column = table.Columns.Add("AppointmentUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("CopayStatus", typeof(System.String));
            column = table.Columns.Add("CopayType", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("ReferenceNumber", typeof(System.String));
            column.AllowDBNull = true;
            // Stored as Decimal; GetPropertyTypeName reports MONEY and GetPropertyPrecision gives
            // it precision 19.
            column = table.Columns.Add("PaymentAmount", typeof(System.Decimal));
            column = table.Columns.Add("PersonUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("PersonName", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("PaymentTypeUid", typeof(System.Guid));
            column = table.Columns.Add("PaymentTypeName", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("DepositMacroUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("DepositMacroName", typeof(System.String));
            column.AllowDBNull = true;
            // The DataTable stores System.DateTime, while GetPropertyType reports NeoDate and
            // GetPropertyTypeName reports DATE; GLDate below follows the same pattern.
            column = table.Columns.Add("PaymentDate", typeof(System.DateTime));
            column = table.Columns.Add("Comment", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("ARBatchUid", typeof(System.Guid));
            column = table.Columns.Add("ARBatchName", typeof(System.String));
            column = table.Columns.Add("GLDate", typeof(System.DateTime));
            column = table.Columns.Add("PatientUid", typeof(System.Guid));
            column = table.Columns.Add("PatientName", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("ServiceSiteName", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("IsCanceledStatus", typeof(System.Boolean));

            // In System.Data, setting PrimaryKey also makes DepositUid non-nullable and unique, so
            // a row without a DepositUid cannot be added to this table.
            table.PrimaryKey = new DataColumn[] { table.Columns["DepositUid"] };
        }

        /// <summary>
        /// HasColumn
        /// </summary>
        /// <param name="propName">PropName</param>
        /// <returns>HasColumn</returns>
        public override bool HasColumn(string propName)
        {
            // This is a linear, case-sensitive ordinal match over the 22 names. "PaymentAmount"
            // returns true, but "paymentamount" falls through and returns false.
            foreach (string prop in columns)
            {
                if (prop == propName)
                {
                    return true;
        		}
            }
            return false;
        }

        /// <summary>
        /// Determines if the propName is required.
        /// </summary>
        /// <param name="propName">PropName</param>
        /// <returns>IsRequired</returns>
        public override bool IsRequired(string propName)
        {
            // Ten names are required. Any other name, including an unknown one, returns false
            // rather than throwing.
            switch (propName)
            {
                case "DepositUid":
                    return true;
                case "CopayStatus":
                    return true;
                case "PaymentAmount":
                    return true;
                case "PaymentTypeUid":
                    return true;
                case "PaymentDate":
                    return true;
                case "ARBatchUid":
                    return true;
                case "ARBatchName":
                    return true;
                case "GLDate":
                    return true;
                case "PatientUid":
                    return true;
                case "IsCanceledStatus":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Determines if the propName is hidden.
        /// </summary>
        /// <param name="propName">PropName</param>
        /// <returns>IsHidden</returns>
        public override bool IsHidden(string propName)
        {
            // No property is hidden; every name gets false.
            return false;
        }

        /// <summary>
        /// Determines if the propName is a largeproperty.
        /// </summary>
        /// <param name="propName">PropName</param>
        /// <returns>IsLargeProperty</returns>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// GetPropertyMaxSize
        /// </summary>
        /// <param name="propName">PropName</param>
        /// <returns>MaxSize</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // Sizes are given only for the nine VARCHAR columns. For example, "CopayStatus" gives
            // 9 and "ARBatchName" gives 255.
            switch (propName)
            {
                case "CopayStatus":
                    return 9;
                case "CopayType":
                    return 50;
                case "ReferenceNumber":
                    return 250;
                case "PersonName":
                    return 225;
                case "PaymentTypeName":
                    return 50;
                case "DepositMacroName":
                    return 50;
                case "ARBatchName":
                    return 255;
                case "PatientName":
                    return 225;
                case "ServiceSiteName":
                    return 50;
            }
            // Every other name gets -1, including Comment (TEXT), the Guid, date, money and bit
            // columns, and unknown names.
            return -1;
        }

        /// <summary>
        /// GetPropertyScale
        /// </summary>
        /// <param name="propName">PropName</param>
        /// <returns>Scale</returns>
        public override int GetPropertyScale(string propName)
        {
            // No column defines a scale, so every name returns -1, PaymentAmount included.
            return -1;
        }

        /// <summary>
        /// GetPropertyPrecision
        /// </summary>
        /// <param name="propName">PropName</param>
        /// <returns>Precision</returns>
        public override int GetPropertyPrecision(string propName)
        {
            // Only PaymentAmount has a precision (19); every other name gets -1.
            switch (propName)
            {
                case "PaymentAmount":
                    return 19;
            }
            return -1;
        }

        /// <summary>
        /// GetPropertyDateTimeBehavior
        /// </summary>
        /// <param name="propName">PropName</param>
        /// <returns>DateTimeBehavior</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Every name gets None, including the two date columns PaymentDate and GLDate.
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// GetPropertyTypeName
        /// </summary>
        /// <param name="propName">PropName</param>
        /// <returns>Type</returns>
        public override string GetPropertyTypeName(string propName)
        {
            // The switch covers all 22 columns, and the names it returns are database type names
            // rather than .NET types.
            switch (propName)
            {
                case "DepositUid":
                    return "UNIQUEIDENTIFIER";
                case "AppointmentUid":
                    return "UNIQUEIDENTIFIER";
                case "CopayStatus":
                    return "VARCHAR";
                case "CopayType":
                    return "VARCHAR";
                case "ReferenceNumber":
                    return "VARCHAR";
                case "PaymentAmount":
                    return "MONEY";
                case "PersonUid":
                    return "UNIQUEIDENTIFIER";
                case "PersonName":
                    return "VARCHAR";
                case "PaymentTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "PaymentTypeName":
                    return "VARCHAR";
                case "DepositMacroUid":
                    return "UNIQUEIDENTIFIER";
                case "DepositMacroName":
                    return "VARCHAR";
                case "PaymentDate":
                    return "DATE";
                case "Comment":
                    return "TEXT";
                case "ARBatchUid":
                    return "UNIQUEIDENTIFIER";
                case "ARBatchName":
                    return "VARCHAR";
                case "GLDate":
                    return "DATE";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientName":
                    return "VARCHAR";
                case "ServiceSiteName":
                    return "VARCHAR";
                case "ServiceSiteUid":
                    return "UNIQUEIDENTIFIER";
                case "IsCanceledStatus":
                    return "BIT";
            }
            // Unlike GetPropertyType, an unknown name is not passed to the base class. For "Foo"
            // this throws ApplicationException with the message "Unable to find property Foo".
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// GetPropertyType
        /// </summary>
        /// <param name="propName">PropName</param>
        /// <returns>Type</returns>
        public override Type GetPropertyType(string propName)
        {
            // Each .NET type returned here matches the DataTable column type, except the two date
            // columns, which report NeoDate.
            switch (propName)
            {
                case "DepositUid":
                    return typeof(Guid);
                case "AppointmentUid":
                    return typeof(Guid);
                case "CopayStatus":
                    return typeof(string);
                case "CopayType":
                    return typeof(string);
                case "ReferenceNumber":
                    return typeof(string);
                case "PaymentAmount":
                    return typeof(decimal);
                case "PersonUid":
                    return typeof(Guid);
                case "PersonName":
                    return typeof(string);
                case "PaymentTypeUid":
                    return typeof(Guid);
                case "PaymentTypeName":
                    return typeof(string);
                case "DepositMacroUid":
                    return typeof(Guid);
                case "DepositMacroName":
                    return typeof(string);
                case "PaymentDate":
                    return typeof(NeoDate);
                case "Comment":
                    return typeof(string);
                case "ARBatchUid":
                    return typeof(Guid);
                case "ARBatchName":
                    return typeof(string);
                case "GLDate":
                    return typeof(NeoDate);
                case "PatientUid":
                    return typeof(Guid);
                case "PatientName":
                    return typeof(string);
                case "ServiceSiteName":
                    return typeof(string);
                case "ServiceSiteUid":
                    return typeof(Guid);
                case "IsCanceledStatus":
                    return typeof(bool);
            }            
            // Names outside the 22 columns are left to the base EntityMap implementation.
            return base.GetPropertyType(propName);
        }
        
        /// <summary>
        /// GetPropertyRelationInfo
        /// </summary>
        /// <param name="propName">PropName</param>
        /// <returns>RelationInfo</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // The view has no relations, so every name yields null.
            return null;
        }

        /// <summary>
        /// GetXmlPropertyRootName
        /// </summary>
        /// <param name="propName">PropName</param>
        /// <returns>RootName</returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // This throws for every name, known columns included, because the method has no
            // switch.
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
