/*
 * Describes the ViewRxWorkflowQueue view to the Neo persistence framework. It gives the view name,
 * a single Guid key, the ordered column and property name lists, and for each column its SQL type
 * name, CLR type, size, precision, nullability and date handling. The framework reads the static
 * arrays through the overriding properties, builds a local DataTable through WriteBasicSchema, and
 * answers per-property questions through the switch methods, which all match on the same exact,
 * case-sensitive column names. Every field is static and read-only, so all instances of the map
 * share one set of arrays and dictionaries. No relations, unique indexes, large properties or
 * class maps are declared, and there are no custom insert, update or delete commands.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Column, type and size metadata for the ViewRxWorkflowQueue view. The name lists here must
    /// stay in step with the entity's GetProperty, IsDBNullValue and IsComplete.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewRxWorkflowQueueMap : EntityMap
    {
        /// <summary>
        /// A single-column key; FindObject and ReplaceObject on the factory depend on there being
        /// exactly one Guid key.
        /// </summary>
        private static readonly string[] pkcolumns  = new string[] { "RelVisitMedicationUid" };
        /// <summary>
        /// Twenty-five column names, in the same order in which WriteBasicSchema adds them to the
        /// table. The Columns property hands out this same array instance rather than a copy, so
        /// callers must treat its contents as read-only or every map instance will see the change.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelVisitMedicationUid", "MedicationSIGUid", "VisitUid", "VisitDate", "PatientUid", "PatientPrefix", "PatientLastName", "PatientFirstName", "PatientMiddleName", "PatientSuffix", "PatientBirthdate", "PatientGender", "ProviderUid", "ProviderLastName", "ProviderFirstName", "RxWorkflowStatusUid", "RxWorkflowQueuedDateTime", "RxWorkflowStatusName", "RelVisitMedicationStatus", "RelVisitMedicationStatusMessage", "IsReadyToPrescribe", "MedicationSigDrugName", "FdbMedid", "FullTextSig", "PharmacyId" };
        /// <summary>
        /// Same names in the same order as the columns, so each property name equals its column
        /// name.
        /// </summary>
        private static readonly string[] attributes = new string[] { "RelVisitMedicationUid", "MedicationSIGUid", "VisitUid", "VisitDate", "PatientUid", "PatientPrefix", "PatientLastName", "PatientFirstName", "PatientMiddleName", "PatientSuffix", "PatientBirthdate", "PatientGender", "ProviderUid", "ProviderLastName", "ProviderFirstName", "RxWorkflowStatusUid", "RxWorkflowQueuedDateTime", "RxWorkflowStatusName", "RelVisitMedicationStatus", "RelVisitMedicationStatusMessage", "IsReadyToPrescribe", "MedicationSigDrugName", "FdbMedid", "FullTextSig", "PharmacyId" };
        /// <summary>
        /// An empty array rather than null, so callers can loop over the relations without a null
        /// check. It agrees with the empty Hashtable from GetRelationInfos and the null from
        /// GetPropertyRelationInfo.
        /// </summary>
        private static readonly string[] relations = new string[] { };
        /// <summary>
        /// Empty, which matches GetUniqueIndexColumns returning null for every index name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { };
        /// <summary>
        /// Empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] { };
        /// <summary>
        /// One shared dictionary with no entries; ExtendedProperties returns this same instance
        /// each time.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Unlike the other collections, this is null rather than empty, so code reading ClassMaps
        /// must check for null before using it.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input gives an empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list type matches ObjectTypeList, so lists created here have the type that the
            // map reports.
            EntityObjectList<ViewRxWorkflowQueue> newList = new EntityObjectList<ViewRxWorkflowQueue>();
            if (list != null)
            {
                newList.AddRange(list);
            }
            return newList;
        }

        /// <summary>
        /// Names the entity class whose list CreateEntityList builds and whose type ObjectTypeList
        /// wraps; the three must name the same class.
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof(ViewRxWorkflowQueue);
            }
        }
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ViewRxWorkflowQueue>);
            }
        }

        /// <summary>
        /// The same view name is used as the DataTable's source; nothing in this map changes or
        /// qualifies it.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ViewRxWorkflowQueue";
            }
        }

        /// <summary>
        /// Returns the shared one-element key array, and WriteBasicSchema sets the same column as
        /// the DataTable's primary key.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// Marks the entity as mapped to a view.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Together with IsView returning true, this reports a plain view rather than a
        /// function-backed one.
        /// </summary>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// All three command flags are false, so the framework is told of no custom insert, update
        /// or delete command for this map.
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

        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Null here pairs with the null ClassMaps: no column is named for choosing a class per
        /// row.
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the shared empty array, so enumerating unique indexes yields nothing.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Always null, since this map declares no unique indexes.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
                return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// A new, empty Hashtable with capacity 0 is built on every call, so callers never share or
        /// fill a common relation table.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relations = new Hashtable(0);

            return relations;
        }

        /// <summary>
        /// New rows would get a fresh Guid key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns without an AllowDBNull line keep the DataColumn default, so the only columns
        /// constrained here are the unique key column and the columns with AllowDBNull set to true.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("RelVisitMedicationUid", typeof(Guid));
            // The key column is unique in the local table, so duplicate RelVisitMedicationUid rows
            // cannot be loaded together.
            col.Unique = true;

            // MedicationSIGUid, VisitUid, VisitDate, PatientUid, PatientLastName and
            // RelVisitMedicationStatus, along with the key column, have no AllowDBNull line. These
            // seven are exactly the names for which IsRequired returns true.
            col = table.Columns.Add("MedicationSIGUid", typeof(Guid));

            col = table.Columns.Add("VisitUid", typeof(Guid));

            // Stored as DateTime in the table but exposed as NeoDate by the entity; see
            // GetPropertyType.
            col = table.Columns.Add("VisitDate", typeof(DateTime));

            col = table.Columns.Add("PatientUid", typeof(Guid));

            col = table.Columns.Add("PatientPrefix", typeof(String));
            col.AllowDBNull = true;

            col = table.Columns.Add("PatientLastName", typeof(String));

            col = table.Columns.Add("PatientFirstName", typeof(String));
            col.AllowDBNull = true;

            col = table.Columns.Add("PatientMiddleName", typeof(String));
            col.AllowDBNull = true;

            col = table.Columns.Add("PatientSuffix", typeof(String));
            col.AllowDBNull = true;

            // A DateTime column in the table, but DATE in GetPropertyTypeName and NeoDate in
            // GetPropertyType, the same pattern as VisitDate.
            col = table.Columns.Add("PatientBirthdate", typeof(DateTime));
            col.AllowDBNull = true;

            col = table.Columns.Add("PatientGender", typeof(String));
            col.AllowDBNull = true;

            col = table.Columns.Add("ProviderUid", typeof(Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add("ProviderLastName", typeof(String));
            col.AllowDBNull = true;

            col = table.Columns.Add("ProviderFirstName", typeof(String));
            col.AllowDBNull = true;

            col = table.Columns.Add("RxWorkflowStatusUid", typeof(Guid));
            col.AllowDBNull = true;

            // This is the only date column that GetPropertyType exposes as plain DateTime, and the
            // only one with UTC date handling.
            col = table.Columns.Add("RxWorkflowQueuedDateTime", typeof(DateTime));
            col.AllowDBNull = true;

            col = table.Columns.Add("RxWorkflowStatusName", typeof(String));
            col.AllowDBNull = true;

            // Int16 holds every TINYINT value from 0 to 255.
            col = table.Columns.Add("RelVisitMedicationStatus", typeof(Int16));

            col = table.Columns.Add("RelVisitMedicationStatusMessage", typeof(String));
            col.AllowDBNull = true;

            // A nullable Boolean, so a row can hold true, false or DBNull for this flag.
            col = table.Columns.Add("IsReadyToPrescribe", typeof(Boolean));
            col.AllowDBNull = true;

            col = table.Columns.Add("MedicationSigDrugName", typeof(String));
            col.AllowDBNull = true;

            // Int32 matches INTEGER in GetPropertyTypeName and the precision of 10 in
            // GetPropertyPrecision.
            col = table.Columns.Add("FdbMedid", typeof(Int32));
            col.AllowDBNull = true;

            col = table.Columns.Add("FullTextSig", typeof(String));
            col.AllowDBNull = true;

            col = table.Columns.Add("PharmacyId", typeof(Guid));
            col.AllowDBNull = true;


            // Set after every column exists so the key column can be found by name.
            table.PrimaryKey = new DataColumn[] {table.Columns["RelVisitMedicationUid"]};
        }

        /// <summary>
        /// Linear scan with an exact, case-sensitive match against the column names.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // The loop reads the overridable Columns property rather than the field, so a subclass
            // that overrides Columns changes what is found. For example, "visituid" returns false
            // because the comparison uses the exact case.
            foreach (string col in Columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The list here must match the columns that IsComplete checks.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelVisitMedicationUid":
                    return true;
                case "MedicationSIGUid":
                    return true;
                case "VisitUid":
                    return true;
                case "VisitDate":
                    return true;
                case "PatientUid":
                    return true;
                case "PatientLastName":
                    return true;
                case "RelVisitMedicationStatus":
                    return true;
                // Unknown or misspelled names fall through to false instead of throwing. For
                // example, "visitUid" is treated as not required.
                default:
                    return false;
            }
        }
        /// <summary>
        /// False for every name, including names that are not columns.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// False for every name, consistent with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// A result of -1 means no declared size; TEXT, Guid, date, number and bit columns all fall
        /// back to it.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                // Every VARCHAR column named in GetPropertyTypeName has a size here. PatientPrefix
                // is the only one narrower than 50 characters.
                case "PatientPrefix":
                    return 25;
                case "PatientLastName":
                    return 50;
                case "PatientFirstName":
                    return 50;
                case "PatientMiddleName":
                    return 50;
                case "PatientSuffix":
                    return 50;
                case "PatientGender":
                    return 50;
                case "ProviderLastName":
                    return 50;
                case "ProviderFirstName":
                    return 50;
                case "RxWorkflowStatusName":
                    return 50;
                // TEXT columns such as FullTextSig and MedicationSigDrugName reach this default,
                // and so do unknown names, which get -1 rather than an exception.
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            // A switch with only a default case, so every name, known or not, gets a scale of -1;
            // no column has a fractional part.
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Only the two integer columns report a precision. The Guid, string, date and bit columns,
        /// and unknown names, get -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // Numeric precision in digits: 3 covers TINYINT's maximum of 255 and 10 covers a
                // 32-bit integer.
                case "RelVisitMedicationStatus":
                    return 3;
                case "FdbMedid":
                    return 10;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Every name that is not listed, including non-date columns and unknown names, gets Local.
        /// For example, VisitDate and PatientBirthdate are both treated as local dates.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // The only UTC column; the entity's getter converts it back to local time.
                case "RxWorkflowQueuedDateTime":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.Local;
            }
        }

        /// <summary>
        /// The SQL type names here, the CLR types in GetPropertyType and the column types in
        /// WriteBasicSchema must agree column by column. For example, VisitDate is DATE here,
        /// NeoDate in GetPropertyType and DateTime in the table. RelVisitMedicationStatus is
        /// TINYINT here and Int16 in both of the others.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelVisitMedicationUid":
                    return "UNIQUEIDENTIFIER";
                case "MedicationSIGUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitDate":
                    return "DATE";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientPrefix":
                    return "VARCHAR";
                case "PatientLastName":
                    return "VARCHAR";
                case "PatientFirstName":
                    return "VARCHAR";
                case "PatientMiddleName":
                    return "VARCHAR";
                case "PatientSuffix":
                    return "VARCHAR";
                case "PatientBirthdate":
                    return "DATE";
                case "PatientGender":
                    return "VARCHAR";
                case "ProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "ProviderLastName":
                    return "VARCHAR";
                case "ProviderFirstName":
                    return "VARCHAR";
                case "RxWorkflowStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "RxWorkflowQueuedDateTime":
                    return "DATETIME";
                case "RxWorkflowStatusName":
                    return "VARCHAR";
                case "RelVisitMedicationStatus":
                    return "TINYINT";
                case "RelVisitMedicationStatusMessage":
                    return "TEXT";
                case "IsReadyToPrescribe":
                    return "BIT";
                case "MedicationSigDrugName":
                    return "TEXT";
                case "FdbMedid":
                    return "INTEGER";
                case "FullTextSig":
                    return "TEXT";
                case "PharmacyId":
                    return "UNIQUEIDENTIFIER";
                default:
                    // Unknown names throw here, unlike GetPropertyType, which passes them to the
                    // base class.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Lists the same twenty-five names as GetPropertyTypeName. Adding a column means adding a
        /// case here, in GetPropertyTypeName and in WriteBasicSchema, and adding its name to both
        /// name arrays.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelVisitMedicationUid":
                    return typeof(Guid);
                case "MedicationSIGUid":
                    return typeof(Guid);
                case "VisitUid":
                    return typeof(Guid);
                case "VisitDate":
                    // Date-only columns are exposed as NeoDate even though the table column is
                    // DateTime.
                    return typeof(NeoDate);
                case "PatientUid":
                    return typeof(Guid);
                case "PatientPrefix":
                    return typeof(String);
                case "PatientLastName":
                    return typeof(String);
                case "PatientFirstName":
                    return typeof(String);
                case "PatientMiddleName":
                    return typeof(String);
                case "PatientSuffix":
                    return typeof(String);
                // Like VisitDate, this DATE column is exposed as NeoDate while the table column is
                // DateTime.
                case "PatientBirthdate":
                    return typeof(NeoDate);
                case "PatientGender":
                    return typeof(String);
                case "ProviderUid":
                    return typeof(Guid);
                case "ProviderLastName":
                    return typeof(String);
                case "ProviderFirstName":
                    return typeof(String);
                case "RxWorkflowStatusUid":
                    return typeof(Guid);
                // Plain DateTime because the column is DATETIME and keeps the time of day, unlike
                // the two DATE columns.
                case "RxWorkflowQueuedDateTime":
                    return typeof(DateTime);
                case "RxWorkflowStatusName":
                    return typeof(String);
                case "RelVisitMedicationStatus":
                    // Int16 matches the table column type in WriteBasicSchema and the precision of
                    // 3.
                    return typeof(Int16);
                case "RelVisitMedicationStatusMessage":
                    return typeof(String);
                case "IsReadyToPrescribe":
                    return typeof(Boolean);
                case "MedicationSigDrugName":
                    return typeof(String);
                case "FdbMedid":
                    return typeof(Int32);
                case "FullTextSig":
                    return typeof(String);
                case "PharmacyId":
                    return typeof(Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Null for every name, since the map declares no relations.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// No property has an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    // The message includes the name that was asked for, so even a known column
                    // gives "Unable to find property VisitDate".
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
