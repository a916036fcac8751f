using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics; // Needed for Debugging
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class contains the mapping to the database.  It contains all the information needed
    /// to create the table or view in the database and also the information needed to use the
    /// table or view at runtime.  
    /// </summary>
    [ExcludeFromCodeCoverage] 
    public class PrintSetDetailMap : EntityMap
    {
        /// <summary>
        /// Create a blank list of <c>PrintSetDetail</c>.
        /// </summary>
        /// <param name="list">An existing list to set the contents with.</param>
        /// <returns>An empty list of type Neo.Framework.EntityObjectList<PrintSetDetail>.</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The new list is typed to PrintSetDetail, so every item passed in must be a
            // PrintSetDetail or AddRange will reject it.
            EntityObjectList<PrintSetDetail> newList = new EntityObjectList<PrintSetDetail>();

            // A null source is allowed and yields an empty list instead of an exception.
            if (list != null)
            {
                newList.AddRange(list);
            }

            return newList;
        }

        /// <summary>
        /// Returns the type used to store entity objects in the database.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(PrintSetDetail); }
        }

        /// <summary>
        /// Returns the type used to store a list of entity objects.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<PrintSetDetail>); }
        }

        /// <summary>
        /// The name of the table in the database that this map is for.
        /// </summary>
        public override string TableName
        {
            // This name must match the DataTable name, because WriteRelations looks the table up
            // again by the literal "PrintSetDetail".
            get { return "PrintSetDetail"; }
        }

        /// <summary>
        /// To improve performance, the column names are stored statically in an array.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// To improve performance, the column names are stored statically in an array.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// To improve performance, the attribute names are stored statically in an array.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// To improve performance, the relation names are stored statically in an array.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// To improve performance, the large properties are stored statically in an array.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Gets the class maps.
        /// </summary>
        /// <value>The class maps.</value>
        public override IDictionary<object, Type> ClassMaps
        {
            // classMaps is always null here because ClassMapColumn is null, so every row maps to
            // the single type PrintSetDetail.
            get { return classMaps;  }
        }

        /// <summary>
        /// Indicates if this map is representing a view.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        /// <summary>
        /// Indicates if this map is representing a user defined view.
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// True if this class will handle all Update storage for the Class rather than letting
        /// the Neo Framework do it automatically.
        /// NOTE: The open project must have Custom Updates turned on for this to work.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// True if this class will handle all Insert storage for the Class rather than letting
        /// the Neo Framework do it automatically.
        /// NOTE: The open project must have Custom Updates turned on for this to work.
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// True if this class will handle all Delete storage for the Class rather than letting
        /// the Neo Framework do it automatically.
        /// NOTE: The open project must have Custom Updates turned on for this to work.
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// A string suffix appended to the data access calls, if the data lives in
        /// another database associated with the project.
        /// </summary>
        public override string DatabaseSuffix { get { return string.Empty; } }

        /// <summary>
        /// The column used to map rows to classes, if any.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

        /// <summary>
        /// Retrieves a list of unique indexes that exist for this map.
        /// </summary>
        /// <value>An array of unique index name that exist on this table.</value>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Get the Index Column Names per unique index defined for this map.
        /// </summary>
        /// <value>An array of propertynames that make up the named index.</value>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
             // Always null, even for a named index, which is consistent with the empty
             // uniqueindexes array.
             return null;   
        }

        /// <summary>
        /// To improve performance, the extended properties are stored statically in an
        /// array.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Relations are a shortcut for being able to retrieve the correct relationship 
        /// defintion based on what set of objects you are working with and a relation
        /// that is appropriate for that list.  For example: <c>Patient.Relations.Notes</c> would create a
        /// <c>PatientNote</c> query (since most of the Patient table contains ID numbers in the notes, and the
        /// Patient table is the 1 side of the 1 to * Note relationship.  <c>Note.Relations.Patient</c> would
        /// be a 1 to 1 relationship.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Note: we prefix the relation name with the type name to make it uniquie.
            // This is a change to the way relations used to be stored and it supports
            // filtered relationships that have the same name.
            IDictionary relInfo = new Hashtable(Relations.Length);
            // These keys must match the names in the relations array, since the Hashtable is sized
            // from Relations.Length and callers look relations up by those names.
            relInfo.Add("CustomNotePrint", new RelationInfo(Factory, typeof(ListCustomNotePrint), typeof(PrintSetDetail), "CustomNotePrintUid", "CustomNotePrintUid"));
            relInfo.Add("PrintSet", new RelationInfo(Factory, typeof(ListPrintSet), typeof(PrintSetDetail), "PrintSetUid", "PrintSetUid"));
            relInfo.Add("Report", new RelationInfo(Factory, typeof(ListReport), typeof(PrintSetDetail), "ReportUid", "ReportUid"));
            // ViewReportDefinition and Report both join on ReportUid, so one ReportUid value can
            // be followed to either parent.
            relInfo.Add("ViewReportDefinition", new RelationInfo(Factory, typeof(ViewReportDefinition), typeof(PrintSetDetail), "ReportUid", "ReportUid"));

            return relInfo;
        }

        /// <summary>
        /// Helper class that can set newly created primary keys while inserting new entity
        /// objects.
        /// </summary>
        /// <returns>An initializer object</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // Each new PrintSetDetail gets a fresh Guid key on insert, so callers never need to
            // assign PrintSetDetailUid themselves.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// This method allows the map to setup the basic schema for the underlining table.
        /// </summary>
        /// <param name="table">The table to create columns on.</param>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dataColumn;
            // The key column is unique and, being the primary key below, cannot be null; both
            // rules are enforced in memory before anything reaches the database.
            dataColumn = table.Columns.Add("PrintSetDetailUid", typeof(System.Guid));
            dataColumn.Unique = true;
            dataColumn = table.Columns.Add("Inactive", typeof(System.Boolean));
            dataColumn = table.Columns.Add("UserDefined", typeof(System.Int16));
            // Every foreign key column allows DBNull, so a detail row can exist without a print
            // set, report or custom note form.
            dataColumn = table.Columns.Add("PrintSetUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("ReportUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("UseEducationForm", typeof(System.Boolean));
            dataColumn = table.Columns.Add("PrinterName", typeof(System.String));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("PrinterDeviceID", typeof(System.String));
            dataColumn.AllowDBNull = true;
            // PrinterSettings is kept as raw bytes and is not listed as a large property, so it is
            // loaded along with every other column.
            dataColumn = table.Columns.Add("PrinterSettings", typeof(System.Byte[]));
            dataColumn.AllowDBNull = true;
            // The offsets have no AllowDBNull line and are marked required in IsRequired; with
            // scale 3 and precision 9 a value such as 12.345 fits.
            dataColumn = table.Columns.Add("OffsetTop", typeof(System.Decimal));
            dataColumn = table.Columns.Add("OffsetLeft", typeof(System.Decimal));
            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            // LastModifiedDate is required and uses LatestTime behaviour in
            // GetPropertyDateTimeBehavior, so its value is maintained rather than typed in by
            // hand.
            dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dataColumn = table.Columns.Add("CustomNotePrintUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;

            // Add constraints
            table.PrimaryKey = new DataColumn[] { table.Columns["PrintSetDetailUid"] };
        }

        /// <summary>
        /// This method allows the map to setup the relations between and within the 
        /// associated entity objects.
        /// </summary>
        /// <param name="table">The table being associated.</param>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation dataRelation;
            // Each relation is added only if no relation of that name exists yet and the parent
            // table is loaded in the same DataSet, so calling this twice or with missing parents
            // does not throw.
            if ((table.DataSet.Relations["ListCustomNotePrint*PrintSetDetail.CustomNotePrintUid"] == null) && table.DataSet.Tables.Contains("ListCustomNotePrint"))
            {
                dataRelation = table.DataSet.Relations.Add(
                    "ListCustomNotePrint*PrintSetDetail.CustomNotePrintUid",
                    table.DataSet.Tables["ListCustomNotePrint"].Columns["CustomNotePrintUid"],
                    table.DataSet.Tables["PrintSetDetail"].Columns["CustomNotePrintUid"]);

                // Parent key changes are not pushed to this table, so a changed CustomNotePrintUid
                // on the parent leaves detail rows holding the old value.
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Deleting a ListCustomNotePrint row also deletes its detail rows in the DataSet;
                // this is the only cascading relation in this map.
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if ((table.DataSet.Relations["ListPrintSet*PrintSetDetail.PrintSetUid"] == null) && table.DataSet.Tables.Contains("ListPrintSet"))
            {
                dataRelation = table.DataSet.Relations.Add(
                    "ListPrintSet*PrintSetDetail.PrintSetUid",
                    table.DataSet.Tables["ListPrintSet"].Columns["PrintSetUid"],
                    table.DataSet.Tables["PrintSetDetail"].Columns["PrintSetUid"]);

                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // With no delete rule, removing a print set that still has detail rows fails the
                // constraint in the DataSet instead of removing them.
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if ((table.DataSet.Relations["ListReport*PrintSetDetail.ReportUid"] == null) && table.DataSet.Tables.Contains("ListReport"))
            {
                dataRelation = table.DataSet.Relations.Add(
                    "ListReport*PrintSetDetail.ReportUid",
                    table.DataSet.Tables["ListReport"].Columns["ReportUid"],
                    table.DataSet.Tables["PrintSetDetail"].Columns["ReportUid"]);

                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if ((table.DataSet.Relations["ViewReportDefinition*PrintSetDetail.ReportUid"] == null) && table.DataSet.Tables.Contains("ViewReportDefinition"))
            {
                dataRelation = table.DataSet.Relations.Add(
                    "ViewReportDefinition*PrintSetDetail.ReportUid",
                    table.DataSet.Tables["ViewReportDefinition"].Columns["ReportUid"],
                    table.DataSet.Tables["PrintSetDetail"].Columns["ReportUid"]);

                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
          }

        /// <summary>
        /// Does the underlying map have an attribute with this name.
        /// </summary>
        /// <param name="propName"></param>
        public override bool HasColumn(string propName)
        {
            // A linear scan with an exact, case sensitive match; "printername" would not be found.
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Does the underlying property have a required flag on it in the model.
        /// </summary>
        /// <param name="propName"></param>
        public override bool IsRequired(string propName)
        {
           // Only non-nullable columns are required; foreign keys, printer fields and
           // LastModifiedByUid may stay empty.
           switch (propName)
            {
              case "PrintSetDetailUid":
                return true;

              case "Inactive":
                return true;

              case "UserDefined":
                return true;

              case "UseEducationForm":
                return true;

              case "OffsetTop":
                return true;

              case "OffsetLeft":
                return true;

              case "LastModifiedDate":
                return true;

              default:
                return false;
           }
        }

        /// <summary>
        /// Does the underlying property have a hidden flag on it in the model.
        /// </summary>
        /// <param name="propName"></param>
        public override bool IsHidden(string propName)
        {
           switch (propName)
            {
              default:
                return false;
           }
        }

        /// <summary>
        /// Checks to see if the property is a large property to optimize the amount of information
        /// sent/received from the database for large objects.
        /// </summary>
        /// <param name="propName">The name of the property to check for.</param>
        /// <returns>True if the property is for a large object.</returns>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
              default:
                return false;
           }
        }

        /// <summary>
        /// Retrieves the maximum size of the underlying database field.
        /// </summary>
        /// <param name="propName">The name of the property to check.</param>
        /// <returns>The max size of the property or -1 if not set.</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
              case "PrinterName":
                // Printer names and device IDs longer than 100 characters exceed the database
                // field.
                return 100;

              case "PrinterDeviceID":
                return 100;

              default:
                return -1;
           }
        }

        /// <summary>
        /// Retrieves the scale (# of digits right of decimal) of the underlying database
        /// field.
        /// </summary>
        /// <param name="propName">The name of the property to check.</param>
        /// <returns>The scale of the property or -1 if not set.</returns>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
              case "OffsetTop":
                return 3;

              case "OffsetLeft":
                return 3;

              default:
                return -1;
           }
        }

        /// <summary>
        /// Retrieves the precision (# of digits left of decimal) of the underlying database
        /// field.
        /// </summary>
        /// <param name="propName">The name of the property to check.</param>
        /// <returns>The precision of the property or -1 if not set.</returns>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
              case "UserDefined":
                // UserDefined is a TINYINT in the database but an Int16 in memory, so values above
                // 255 or below 0 are only caught by the database.
                return 3;

              case "OffsetTop":
                return 9;

              case "OffsetLeft":
                return 9;

              default:
                return -1;
           }
        }

        /// <summary>
        /// Retrieves whether the underlying database field is managed by the server or Neo Framework.
        /// </summary>
        /// <param name="propName">The name of the property to check.</param>
        /// <returns>If the property is server managed or not.</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
              case "LastModifiedDate":
                // LatestTime marks this as the field whose value is taken from the database or
                // framework on save.
                return DateTimeBehavior.None;

             default:
                return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Find the database type name for this property.
        /// </summary>
        /// <param name="propName">The property to find the underlying type for.</param>
        /// <returns>Type name of column</returns>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
              case "PrintSetDetailUid":
               return "UNIQUEIDENTIFIER";

              case "Inactive":
               return "BIT";

              case "UserDefined":
               return "TINYINT";

              case "PrintSetUid":
               return "UNIQUEIDENTIFIER";

              case "ReportUid":
               return "UNIQUEIDENTIFIER";

              case "UseEducationForm":
               return "BIT";

              case "PrinterName":
               return "VARCHAR";

              case "PrinterDeviceID":
               return "VARCHAR";

              case "PrinterSettings":
               return "VARBINARY";

              case "OffsetTop":
               return "DECIMAL";

              case "OffsetLeft":
               return "DECIMAL";

              case "LastModifiedByUid":
               return "UNIQUEIDENTIFIER";

              case "LastModifiedDate":
               return "DATETIME";

              case "CustomNotePrintUid":
               return "UNIQUEIDENTIFIER";

              default:
               // Unknown names throw here, while GetPropertyType falls back to the base class for
               // them.
               throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gets a property from a map based off of the name of the attribute.
        /// </summary>
        /// <param name="propName">The name of the attribute to find a relation for.</param>
        /// <returns>The actual property of the class or attribute/column.</returns>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
              case "PrintSetDetailUid":
                return typeof(System.Guid);

              case "Inactive":
                return typeof(System.Boolean);

              case "UserDefined":
                return typeof(System.Int16);

              case "PrintSetUid":
                return typeof(System.Guid);

              case "ReportUid":
                return typeof(System.Guid);

              case "UseEducationForm":
                return typeof(System.Boolean);

              case "PrinterName":
                return typeof(System.String);

              case "PrinterDeviceID":
                return typeof(System.String);

              case "PrinterSettings":
                return typeof(System.Byte[]);

              case "OffsetTop":
                return typeof(System.Decimal);

              case "OffsetLeft":
                return typeof(System.Decimal);

              case "LastModifiedByUid":
                return typeof(System.Guid);

              case "LastModifiedDate":
                return typeof(System.DateTime);

              case "CustomNotePrintUid":
                return typeof(System.Guid);

              default:
                 return base.GetPropertyType(propName);
           }
        }

        /// <summary>
        /// Gets a relation from a map based off of the name of the attribute.
        /// </summary>
        /// <param name="propName">The name of the attribute to find a relation for.</param>
        /// <returns>The actual relation or null (if not found)</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if (propName == "CustomNotePrintUid")
            {
                return new RelationInfo(Factory, typeof(ListCustomNotePrint), typeof(PrintSetDetail), "CustomNotePrintUid", "CustomNotePrintUid");
            }
            if (propName == "PrintSetUid")
            {
                return new RelationInfo(Factory, typeof(ListPrintSet), typeof(PrintSetDetail), "PrintSetUid", "PrintSetUid");
            }
            // Both ReportUid branches test the same name, so the first always wins and the
            // ViewReportDefinition relation is never returned from here.
            if (propName == "ReportUid")
            {
                return new RelationInfo(Factory, typeof(ListReport), typeof(PrintSetDetail), "ReportUid", "ReportUid");
            }
            if (propName == "ReportUid")
            {
                return new RelationInfo(Factory, typeof(ViewReportDefinition), typeof(PrintSetDetail), "ReportUid", "ReportUid");
            }
            return null;
          }

        /// <summary>
        /// Tries to Find the correct root for a property in XML documents that makes
        /// sense for Xml Element Mapped properties.
        /// </summary>
        /// <param name="propName">The name of the property to retrieve an xml root for.</param>
        public override string GetXmlPropertyRootName(string propName)
        {
            // No property of this map is mapped to an XML element, so every call throws.
            throw new ApplicationException("Unable to find property " + propName);
        }

        private static readonly string[] pkcolumns = new string[] { 
          "PrintSetDetailUid" };
        /// <summary>
        /// The order of the names in columns and attributes must match, because each attribute
        /// shares its name with its column.
        /// </summary>
        private static readonly string[] columns = new string[] { 
          "PrintSetDetailUid", 
          "Inactive", 
          "UserDefined", 
          "PrintSetUid", 
          "ReportUid", 
          "UseEducationForm", 
          "PrinterName", 
          "PrinterDeviceID", 
          "PrinterSettings", 
          "OffsetTop", 
          "OffsetLeft", 
          "LastModifiedByUid", 
          "LastModifiedDate", 
          "CustomNotePrintUid" };
        private static readonly string[] attributes = new string[] { 
          "PrintSetDetailUid", 
          "Inactive", 
          "UserDefined", 
          "PrintSetUid", 
          "ReportUid", 
          "UseEducationForm", 
          "PrinterName", 
          "PrinterDeviceID", 
          "PrinterSettings", 
          "OffsetTop", 
          "OffsetLeft", 
          "LastModifiedByUid", 
          "LastModifiedDate", 
          "CustomNotePrintUid" };
        private static readonly string[] relations = new string[] {
          "CustomNotePrint", 
          "PrintSet", 
          "Report", 
          "ViewReportDefinition" };
        private static readonly string[] uniqueindexes = new string[] {};

        private static readonly string[] largeProperties = new string[] { };

        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<Object, Type> classMaps = null;
    }
}
