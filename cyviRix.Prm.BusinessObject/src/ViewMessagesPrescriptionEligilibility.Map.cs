/*
 * Describes the ViewMessagesPrescriptionEligilibility view to the Neo framework: its name, its 29
 * columns, the .NET and SQL type of each column, which columns are required, their sizes and
 * precision, and how their date values are treated. The overridden properties hand back static
 * readonly arrays. The per-column methods answer by exact property name through switches.
 * WriteBasicSchema builds a DataTable with the same columns and makes Uid its primary key. Each
 * column is listed separately in columns, attributes, WriteBasicSchema, IsRequired,
 * GetPropertyTypeName and GetPropertyType, so adding, renaming or retyping a column means editing
 * every one of these. All shared state is static, so every instance of the map sees the same
 * arrays and dictionary.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Entity map for the ViewMessagesPrescriptionEligilibility view. It only describes columns and
    /// metadata; it defines no relations, unique indexes or large properties, and it reports itself
    /// as a view.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewMessagesPrescriptionEligilibilityMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a typed list. A null input gives an empty list rather than
        /// null, so callers can enumerate the result without a check.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            // The list is created before the null check, so the method always returns a list, even
            // when it has nothing to add. Its concrete type must stay the same generic type that
            // ObjectTypeList reports below.
            Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesPrescriptionEligilibility> resultList;
            resultList = new Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesPrescriptionEligilibility>();
            if (list != null)
            {
                // Items arrive typed only as IEntityObject. Whatever AddRange does with an item of
                // another entity class is decided by EntityObjectList, not by this map.
                resultList.AddRange(list);
            }

            return resultList;
        }

        /// <summary>
        /// This must name the same entity class that CreateEntityList fills and that ObjectTypeList
        /// is built on. If one of the three changes, the others must change with it.
        /// </summary>
        public override System.Type ObjectType
        {
            get
            {
                return typeof(cyviRix.Prm.BusinessObject.ViewMessagesPrescriptionEligilibility);
            }
        }

        /// <summary>
        /// This is the exact list type that CreateEntityList instantiates, so the type reported
        /// here and the lists this map creates stay the same.
        /// </summary>
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewMessagesPrescriptionEligilibility>);
            }
        }

        /// <summary>
        /// The view name is a literal that appears only here in this map. The key column names and
        /// other column names live in the static arrays at the bottom.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ViewMessagesPrescriptionEligilibility";
            }
        }

        /// <summary>
        /// The shared static array is returned itself, not a copy. A caller that wrote into it
        /// would change the key for every instance, so callers must treat it as read-only.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return ViewMessagesPrescriptionEligilibilityMap.pkcolumns;
            }
        }

        /// <summary>
        /// HasColumn scans this same array. It holds the same 29 names, in the same order, as the
        /// attributes array returned below.
        /// </summary>
        public override string[] Columns
        {
            get
            {
                return ViewMessagesPrescriptionEligilibilityMap.columns;
            }
        }

        /// <summary>
        /// This returns a separate array from Columns, although both hold identical names. Editing
        /// only one of them makes Columns and Attributes disagree.
        /// </summary>
        public override string[] Attributes
        {
            get
            {
                return ViewMessagesPrescriptionEligilibilityMap.attributes;
            }
        }

        /// <summary>
        /// The array is empty, not null, so a caller can loop over it without a null check.
        /// GetRelationInfos and GetPropertyRelationInfo agree that there are no relations.
        /// </summary>
        public override string[] Relations
        {
            get
            {
                return ViewMessagesPrescriptionEligilibilityMap.relations;
            }
        }

        /// <summary>
        /// The array is empty, which matches IsLargeProperty returning false for every name.
        /// </summary>
        public override string[] LargeProperties
        {
            get
            {
                return ViewMessagesPrescriptionEligilibilityMap.largeProperties;
            }
        }

        /// <summary>
        /// This returns null rather than an empty dictionary, so a caller that reads ClassMaps must
        /// check for null before enumerating it.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get
            {
                return ViewMessagesPrescriptionEligilibilityMap.classMaps;
            }
        }

        /// <summary>
        /// True marks this map as backed by a database view instead of a table.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// This is a plain view, not a view built on a user-defined function.
        /// </summary>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// All three Custom*Command flags are false, so no custom insert, update or delete command
        /// is supplied for this map.
        /// </summary>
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

        /// <summary>
        /// An empty suffix means the view name is used exactly as TableName gives it.
        /// </summary>
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Null means no column picks a subclass per row, which matches classMaps being null.
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// This returns an empty array, while GetUniqueIndexColumns returns null for every name. A
        /// caller that looks up a name taken from this array therefore never gets an entry.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// There are no unique indexes, so this returns null for any name instead of an empty
        /// array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// The same dictionary instance is shared by all map instances. Nothing in this map adds
        /// entries to it, so it stays empty unless other code writes to it.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// The empty Hashtable matches the empty relations array. A relation added there would also
        /// need an entry here.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Hashtable(0) makes an empty table with the smallest initial capacity. A new table is
            // built on every call, so callers do not share it.
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }

        /// <summary>
        /// New keys are filled with fresh Guids, which matches Uid being the only UNIQUEIDENTIFIER
        /// primary key column.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // A new initializer object is returned on each call, not a shared instance.
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory schema. Each column name and type must match the columns array and
        /// GetPropertyType. Columns left with the default AllowDBNull are the same ones IsRequired
        /// reports as true.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            // The same variable is reassigned after each Add, so every AllowDBNull or Unique line
            // applies to the column added just before it. A new setting for a column must go right
            // after that column's Add.
            System.Data.DataColumn column;
            // Uid is marked unique and is also set as the primary key below, so two rows with the
            // same Uid cannot both be loaded into one table.
            column = table.Columns.Add("Uid", typeof(System.Guid));
            column.Unique = true;
            // Type is one of the ten columns that IsRequired reports as true, so no AllowDBNull
            // line follows it. StatusCode, MessageType, LastModifiedDate, InOut, Reprocess,
            // HL7PartnerMessageUid, PatientUid and ProviderUid follow the same pattern.
            column = table.Columns.Add("Type", typeof(int));
            // The two XML columns and the two TEXT columns are all held as plain strings in the
            // DataTable. GetPropertyType also reports string for them, and only
            // GetPropertyTypeName keeps the SQL distinction.
            column = table.Columns.Add("ViewXmlMessage", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("XmlMessageText", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("XmlMessage", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("RawMessage", typeof(string));
            column.AllowDBNull = true;
            // StatusCode is an int column like Type. GetPropertyPrecision gives both of them 10.
            column = table.Columns.Add("StatusCode", typeof(int));
            column = table.Columns.Add("Status", typeof(string));
            column.AllowDBNull = true;
            // RetryTime and LastModifiedDate are the only DateTime columns.
            // GetPropertyDateTimeBehavior marks both as Local, and of the two only RetryTime is
            // made nullable here.
            column = table.Columns.Add("RetryTime", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("RetryMinutes", typeof(int));
            column.AllowDBNull = true;
            column = table.Columns.Add("MessageControlID", typeof(int));
            column.AllowDBNull = true;
            column = table.Columns.Add("Error", typeof(string));
            column.AllowDBNull = true;
            // HL7PartnerMessageUid has no AllowDBNull line and IsRequired reports it as true,
            // while the next Guid column, HL7PartnerUid, is set to allow null.
            column = table.Columns.Add("HL7PartnerMessageUid", typeof(System.Guid));
            column = table.Columns.Add("HL7PartnerUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("Name", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("MessageType", typeof(string));
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column = table.Columns.Add("InOut", typeof(string));
            column = table.Columns.Add("Reprocess", typeof(int));
            column = table.Columns.Add("Patient", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Provider", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("ServiceSite", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Description", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Pharmacy", typeof(string));
            column.AllowDBNull = true;
            // Of the five Guid columns at the end, VisitUid, ServiceSiteUid and PharmacyUid are
            // set to allow null. PatientUid and ProviderUid are not, and IsRequired reports those
            // two as true.
            column = table.Columns.Add("VisitUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("PatientUid", typeof(System.Guid));
            column = table.Columns.Add("ProviderUid", typeof(System.Guid));
            column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("PharmacyUid", typeof(System.Guid));
            column.AllowDBNull = true;
            // The primary key is set last, after every column exists. It must stay in step with
            // pkcolumns.
            table.PrimaryKey = new System.Data.DataColumn[] {
                    table.Columns["Uid"]};
        }

        /// <summary>
        /// Uses an exact, case-sensitive match against the columns array, so "uid" is not found.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // The scan checks the 29 names in array order and stops at the first exact match. A
            // null propName matches no entry and falls through to false.
            foreach (string column in ViewMessagesPrescriptionEligilibilityMap.columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Lists the columns whose schema keeps the default AllowDBNull. A column added to or
        /// removed from this list should have its schema line changed too.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // A switch on a string is exact and case-sensitive. A null propName goes to the
            // default case, just as an unknown name does.
            switch (propName)
            {
                case "Uid":
                    {
                        return true;
                    }

                case "Type":
                    {
                        return true;
                    }

                case "StatusCode":
                    {
                        return true;
                    }

                case "HL7PartnerMessageUid":
                    {
                        return true;
                    }

                case "MessageType":
                    {
                        return true;
                    }

                case "LastModifiedDate":
                    {
                        return true;
                    }

                case "InOut":
                    {
                        return true;
                    }

                case "Reprocess":
                    {
                        return true;
                    }

                case "PatientUid":
                    {
                        return true;
                    }

                case "ProviderUid":
                    {
                        return true;
                    }

                // Any name not listed, including misspelled or unknown ones, is treated as
                // optional instead of raising an error. A typo in a caller therefore reads as "not
                // required".
                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// Every column is visible. The name is not checked, so unknown names also return false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// This always returns false, consistent with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Returns the declared maximum length of VARCHAR columns, for example 50 for Status and 4
        /// for InOut. It returns -1 for columns with no stated limit, including the XML and TEXT
        /// columns.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // Only the ten VARCHAR columns have a case here. For example, Error gives 8000, Name
            // gives 250, and Patient and Provider give 225 each.
            switch (propName)
            {
                case "Status":
                    {
                        return 50;
                    }

                case "Error":
                    {
                        return 8000;
                    }

                case "Name":
                    {
                        return 250;
                    }

                case "MessageType":
                    {
                        return 50;
                    }

                case "InOut":
                    {
                        return 4;
                    }

                case "Patient":
                    {
                        return 225;
                    }

                case "Provider":
                    {
                        return 225;
                    }

                case "ServiceSite":
                    {
                        return 50;
                    }

                case "Description":
                    {
                        return 247;
                    }

                case "Pharmacy":
                    {
                        return 2;
                    }

                // Unknown names also reach this case and get -1, so a caller cannot tell a column
                // with no stated limit from a name that is not a column.
                default:
                    {
                        return -1;
                    }
            }
        }

        /// <summary>
        /// No column has a decimal scale, so this is always -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            // The name is not checked, so unknown names also get -1.
            return -1;
        }

        /// <summary>
        /// Only the INTEGER columns report a precision, and it is 10 digits. Every other column
        /// returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            // There is one case for each column that GetPropertyTypeName reports as INTEGER: Type,
            // StatusCode, RetryMinutes, MessageControlID and Reprocess. A new INTEGER column needs
            // a case here as well.
            switch (propName)
            {
                case "Type":
                    {
                        return 10;
                    }

                case "StatusCode":
                    {
                        return 10;
                    }

                case "RetryMinutes":
                    {
                        return 10;
                    }

                case "MessageControlID":
                    {
                        return 10;
                    }

                case "Reprocess":
                    {
                        return 10;
                    }

                default:
                    {
                        return -1;
                    }
            }
        }

        /// <summary>
        /// Only the two DATETIME columns are treated as local time. The entity getters that call
        /// ToLocalTime on these values depend on this setting.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(
            string propName)
        {
            // These are two plain equality checks, not a switch. A null name fails both and gets
            // None.
            if (propName == "RetryTime")
            {
                return Neo.Core.DateTimeBehavior.Local;
            }

            if (propName == "LastModifiedDate")
            {
                return Neo.Core.DateTimeBehavior.Local;
            }

            // Every other column gets None, including the Guid and string columns, and so does any
            // unknown name.
            return Neo.Core.DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns the SQL type of each column. An unknown name throws here, while GetPropertyType
        /// falls back to the base class instead.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            // All 29 columns have a case. Six SQL type names are used: UNIQUEIDENTIFIER, INTEGER,
            // XML, TEXT, VARCHAR and DATETIME.
            switch (propName)
            {
                case "Uid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }

                case "Type":
                    {
                        return "INTEGER";
                    }

                case "ViewXmlMessage":
                    {
                        return "XML";
                    }

                case "XmlMessageText":
                    {
                        return "TEXT";
                    }

                case "XmlMessage":
                    {
                        return "XML";
                    }

                case "RawMessage":
                    {
                        return "TEXT";
                    }

                case "StatusCode":
                    {
                        return "INTEGER";
                    }

                case "Status":
                    {
                        return "VARCHAR";
                    }

                case "RetryTime":
                    {
                        return "DATETIME";
                    }

                case "RetryMinutes":
                    {
                        return "INTEGER";
                    }

                case "MessageControlID":
                    {
                        return "INTEGER";
                    }

                case "Error":
                    {
                        return "VARCHAR";
                    }

                case "HL7PartnerMessageUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }

                case "HL7PartnerUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }

                case "Name":
                    {
                        return "VARCHAR";
                    }

                case "MessageType":
                    {
                        return "VARCHAR";
                    }

                case "LastModifiedDate":
                    {
                        return "DATETIME";
                    }

                case "InOut":
                    {
                        return "VARCHAR";
                    }

                case "Reprocess":
                    {
                        return "INTEGER";
                    }

                case "Patient":
                    {
                        return "VARCHAR";
                    }

                case "Provider":
                    {
                        return "VARCHAR";
                    }

                case "ServiceSite":
                    {
                        return "VARCHAR";
                    }

                case "Description":
                    {
                        return "VARCHAR";
                    }

                case "Pharmacy":
                    {
                        return "VARCHAR";
                    }

                case "VisitUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }

                case "PatientUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }

                case "ProviderUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }

                case "ServiceSiteUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }

                case "PharmacyUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }

                default:
                    {
                        // The message carries the name that was asked for. With a null name, the
                        // concatenation treats null as an empty string, so the message ends after
                        // "property ".
                        throw new System.ApplicationException(
                            "Unable to find property " + propName);
                    }
            }
        }

        public override System.Type GetPropertyType(string propName)
        {
            // Each case must agree with the DataColumn type set in WriteBasicSchema. For example,
            // Uid is Guid in both places and RetryTime is DateTime in both.
            switch (propName)
            {
                case "Uid":
                    {
                        return typeof(System.Guid);
                    }

                case "Type":
                    {
                        return typeof(int);
                    }

                case "ViewXmlMessage":
                    {
                        return typeof(string);
                    }

                case "XmlMessageText":
                    {
                        return typeof(string);
                    }

                case "XmlMessage":
                    {
                        return typeof(string);
                    }

                case "RawMessage":
                    {
                        return typeof(string);
                    }

                case "StatusCode":
                    {
                        return typeof(int);
                    }

                case "Status":
                    {
                        return typeof(string);
                    }

                case "RetryTime":
                    {
                        return typeof(System.DateTime);
                    }

                case "RetryMinutes":
                    {
                        return typeof(int);
                    }

                case "MessageControlID":
                    {
                        return typeof(int);
                    }

                case "Error":
                    {
                        return typeof(string);
                    }

                case "HL7PartnerMessageUid":
                    {
                        return typeof(System.Guid);
                    }

                case "HL7PartnerUid":
                    {
                        return typeof(System.Guid);
                    }

                case "Name":
                    {
                        return typeof(string);
                    }

                case "MessageType":
                    {
                        return typeof(string);
                    }

                case "LastModifiedDate":
                    {
                        return typeof(System.DateTime);
                    }

                case "InOut":
                    {
                        return typeof(string);
                    }

                case "Reprocess":
                    {
                        return typeof(int);
                    }

                case "Patient":
                    {
                        return typeof(string);
                    }

                case "Provider":
                    {
                        return typeof(string);
                    }

                case "ServiceSite":
                    {
                        return typeof(string);
                    }

                case "Description":
                    {
                        return typeof(string);
                    }

                case "Pharmacy":
                    {
                        return typeof(string);
                    }

                case "VisitUid":
                    {
                        return typeof(System.Guid);
                    }

                case "PatientUid":
                    {
                        return typeof(System.Guid);
                    }

                case "ProviderUid":
                    {
                        return typeof(System.Guid);
                    }

                case "ServiceSiteUid":
                    {
                        return typeof(System.Guid);
                    }

                case "PharmacyUid":
                    {
                        return typeof(System.Guid);
                    }

                default:
                    {
                        // Names outside the 29 columns are passed to the base EntityMap, so what
                        // they return, or whether they throw, is decided there.
                        return base.GetPropertyType(propName);
                    }
            }
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // No column is linked to a relation, which agrees with the empty relations array and
            // the empty table from GetRelationInfos.
            return null;
        }

        /// <summary>
        /// No column in this view has an XML root name mapped, so every name throws, including the
        /// XML-typed columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            // The name is not looked up at all before the throw, so even a valid column such as
            // XmlMessage raises the exception.
            throw new System.ApplicationException(
                "Unable to find property " + propName);
        }


        #region Attributes Definitions

        /// <summary>
        /// This is the single key column. It must stay in step with the PrimaryKey set at the end
        /// of WriteBasicSchema and with the Guid values that GetPkInitializer produces for new
        /// keys.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                    "Uid"};

        /// <summary>
        /// The order and names here must match WriteBasicSchema, and the list should stay identical
        /// to attributes, because HasColumn checks only this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
                    "Uid",
                    "Type",
                    "ViewXmlMessage",
                    "XmlMessageText",
                    "XmlMessage",
                    "RawMessage",
                    "StatusCode",
                    "Status",
                    "RetryTime",
                    "RetryMinutes",
                    "MessageControlID",
                    "Error",
                    "HL7PartnerMessageUid",
                    "HL7PartnerUid",
                    "Name",
                    "MessageType",
                    "LastModifiedDate",
                    "InOut",
                    "Reprocess",
                    "Patient",
                    "Provider",
                    "ServiceSite",
                    "Description",
                    "Pharmacy",
                    "VisitUid",
                    "PatientUid",
                    "ProviderUid",
                    "ServiceSiteUid",
                    "PharmacyUid"};

        /// <summary>
        /// The content and order are identical to the columns array. The two are kept as separate
        /// arrays and returned through Columns and Attributes respectively.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                    "Uid",
                    "Type",
                    "ViewXmlMessage",
                    "XmlMessageText",
                    "XmlMessage",
                    "RawMessage",
                    "StatusCode",
                    "Status",
                    "RetryTime",
                    "RetryMinutes",
                    "MessageControlID",
                    "Error",
                    "HL7PartnerMessageUid",
                    "HL7PartnerUid",
                    "Name",
                    "MessageType",
                    "LastModifiedDate",
                    "InOut",
                    "Reprocess",
                    "Patient",
                    "Provider",
                    "ServiceSite",
                    "Description",
                    "Pharmacy",
                    "VisitUid",
                    "PatientUid",
                    "ProviderUid",
                    "ServiceSiteUid",
                    "PharmacyUid"};

        /// <summary>
        /// Relations, unique indexes and large properties use empty arrays rather than null, so the
        /// properties that return them never give null, unlike ClassMaps.
        /// </summary>
        private static readonly string[] relations = {
            };

        private static readonly string[] uniqueindexes = {
            };

        private static readonly string[] largeProperties = {
            };

        /// <summary>
        /// Because the field is static, one StringDictionary is created for the type and shared by
        /// all instances. It starts with no entries.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Null means there is no subclass mapping, which is consistent with ClassMapColumn
        /// returning null.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps =
            null;
        #endregion
    }
}
