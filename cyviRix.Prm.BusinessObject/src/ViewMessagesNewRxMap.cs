/*
 * Describes to the Neo framework how the database view ViewMessagesNewRx maps onto
 * ViewMessagesNewRx objects. It covers 29 columns with their CLR and SQL types, lengths,
 * precisions, required flags and UTC date handling, and Uid is the single Guid primary key. The
 * framework reads the overridden properties and calls the per-name switch methods, and
 * WriteBasicSchema builds a matching DataTable in the same column order as the static columns
 * array. The name-keyed lookups must stay in step with that array and with each other, because
 * GetPropertyTypeName throws for a name it does not know. The view declares no relations, unique
 * indexes, large properties or class maps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{

    [ExcludeFromCodeCoverage]
    public class ViewMessagesNewRxMap : EntityMap {

        /// <summary>
        /// Wraps any sequence of entities in a typed EntityObjectList&lt;ViewMessagesNewRx&gt;. A
        /// null sequence yields an empty list rather than null, so callers can iterate the result
        /// without checking it.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ViewMessagesNewRx> aList = new EntityObjectList<ViewMessagesNewRx>();
            if (list != null) {
                aList.AddRange(list);
            }
            return aList;
        }

        public override Type ObjectType { 
            get { 
                return typeof(ViewMessagesNewRx); 
            } 
        }

        public override Type ObjectTypeList { 
            get { 
                return typeof(EntityObjectList<ViewMessagesNewRx>); 
            } 
        }

        public override string TableName { 
            get { 
                return "ViewMessagesNewRx"; 
            } 
        }

        /// <summary>
        /// Returns the shared static array itself, so every call and every instance of this map
        /// gets the same array object, and callers must not change its contents.
        /// </summary>
        public override string[] PrimaryKeyColumns { 
            get { 
                return pkcolumns; 
            } 
        }

        /// <summary>
        /// Columns and Attributes list the same 29 names in the same order that WriteBasicSchema
        /// adds them, and HasColumn searches this array.
        /// </summary>
        public override string[] Columns { 
            get { 
                return columns; 
            } 
        }

        public override string[] Attributes { 
            get { 
                return attributes; 
            } 
        }

        public override string[] Relations { 
            get { 
                return relations; 
            } 
        }

        public override string[] LargeProperties { 
            get { 
                return largeProperties; 
            } 
        }

        public override IDictionary<object, Type> ClassMaps { 
            get { 
                return classMaps; 
            } 
        }

        /// <summary>
        /// Marks the mapping as a database view. The three Custom*Command flags below are all
        /// false, so no custom insert, update or delete command is supplied.
        /// </summary>
        public override bool IsView { 
            get { 
                return true; 
            } 
        }

        public override bool IsUDFView { 
            get { 
                return false; 
            } 
        }

        public override bool CustomUpdateCommand { 
            get { 
                return false; 
            } 
        }

        public override bool CustomInsertCommand { 
            get { 
                return false; 
            } 
        }

        public override bool CustomDeleteCommand { 
            get { 
                return false; 
            } 
        }

        public override string DatabaseSuffix {
            get {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append("");
                return sb.ToString();
            }
        }

        /// <summary>
        /// No discriminator column is named here, and classMaps is null, so no subclass mapping is
        /// declared for these rows.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { 
            get { 
                return uniqueindexes; 
            } 
        }

        /// <summary>
        /// The uniqueindexes array is empty, so every name yields null rather than an empty array,
        /// and callers must handle null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

        public override StringDictionary ExtendedProperties { 
            get { 
                return extendedProperties; 
            } 
        }

        /// <summary>
        /// Builds a new empty Hashtable on each call. This matches the empty relations array and
        /// GetPropertyRelationInfo returning null for every property.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary mapRelationInfos = new Hashtable(0);
            return mapRelationInfos;
        }

        /// <summary>
        /// Creates a new initializer instance on every call; it serves the single Guid key column
        /// Uid listed in pkcolumns.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array, using the CLR types that
        /// GetPropertyType returns. The eight columns that never get AllowDBNull set are exactly
        /// the names IsRequired reports as required. DataColumn.AllowDBNull already defaults to
        /// true, though, so the DataTable itself accepts nulls in those columns except Uid.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table) {
            DataColumn aCol = table.Columns.Add("Uid", typeof(System.Guid));
            aCol.Unique = true;
            aCol = table.Columns.Add("Type", typeof(int));
            aCol = table.Columns.Add("ViewXmlMessage", typeof(string));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("XmlMessageText", typeof(string));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("XmlMessage", typeof(string));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("RawMessage", typeof(string));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("StatusCode", typeof(int));
            aCol = table.Columns.Add("Status", typeof(string));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("RetryTime", typeof(System.DateTime));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("RetryMinutes", typeof(int));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("MessageControlID", typeof(int));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("Error", typeof(string));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("HL7PartnerMessageUid", typeof(System.Guid));
            aCol = table.Columns.Add("HL7PartnerUid", typeof(System.Guid));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("Name", typeof(string));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("MessageType", typeof(string));
            aCol = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("InOut", typeof(string));
            aCol = table.Columns.Add("Reprocess", typeof(int));
            aCol = table.Columns.Add("Patient", typeof(string));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("Provider", typeof(string));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("ServiceSite", typeof(string));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("Description", typeof(string));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("Pharmacy", typeof(string));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("VisitUid", typeof(System.Guid));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("PatientUid", typeof(System.Guid));
            aCol = table.Columns.Add("ProviderUid", typeof(System.Guid));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
            aCol.AllowDBNull = true;
            aCol = table.Columns.Add("PharmacyUid", typeof(System.Guid));
            aCol.AllowDBNull = true;

            // Assigning PrimaryKey after all columns exist makes Uid unique and non-nullable in
            // System.Data, and lets Rows.Find locate a row by its Uid.
            table.PrimaryKey = new DataColumn[] { table.Columns["Uid"] };
        }

        /// <summary>
        /// Runs a linear, case-sensitive ordinal scan of the 29 names. For example, "Uid" returns
        /// true, while "uid" returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string aName in columns) {
                if (aName == propName) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only for the eight names whose WriteBasicSchema lines leave AllowDBNull
        /// untouched. Any other name, including an unknown one, yields false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "Uid" :
                    return true;

                case "Type" :
                    return true;

                case "StatusCode" :
                    return true;

                case "HL7PartnerMessageUid" :
                    return true;

                case "MessageType" :
                    return true;

                case "InOut" :
                    return true;

                case "Reprocess" :
                    return true;

                case "PatientUid" :
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Every name, known or not, is reported as neither hidden nor large, which matches the
        /// empty largeProperties array.
        /// </summary>
        public override bool IsHidden(string propName) {
            return false;
        }

        public override bool IsLargeProperty(string propName) {
            return false;
        }

		/// <summary>
		/// Gives the character length of each column that GetPropertyTypeName maps to VARCHAR, and
		/// all nine such columns have an entry. The value -1 means no declared length; it covers
		/// TEXT, XML, integer, Guid and date columns as well as unknown names. For example, "InOut"
		/// gives 4, "Error" gives 8000, and "Description" (TEXT) gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "Status" :
					return 50;

				case "Error" :
					return 8000;

				case "Name" :
					return 250;

				case "MessageType" :
					return 50;

				case "InOut" :
					return 4;

				case "Patient" :
					return 225;

				case "Provider" :
					return 225;

				case "ServiceSite" :
					return 50;

				case "Pharmacy" :
					return 256;

				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name, since none of the mapped CLR types is decimal.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			return -1;
		}

		/// <summary>
		/// Gives precision 10 to exactly the five INTEGER columns. Every other name, including an
		/// unknown one, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "Type" :
					return 10;

				case "StatusCode" :
					return 10;

				case "RetryMinutes" :
					return 10;

				case "MessageControlID" :
					return 10;

				case "Reprocess" :
					return 10;

				default:
					return -1;
			}
		}

        /// <summary>
        /// Only the two DATETIME columns, RetryTime and LastModifiedDate, are flagged Utc, and any
        /// other name gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "RetryTime" :
					return DateTimeBehavior.Utc;

				case "LastModifiedDate" :
					return DateTimeBehavior.Utc;

				default:
					return DateTimeBehavior.None;
			}
        }

        /// <summary>
        /// Gives the database type name for each of the 29 columns. Unlike the other lookups, an
        /// unknown name throws ApplicationException, so a name added to the columns array without a
        /// case here fails at this point.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "Uid" :
                    return "UNIQUEIDENTIFIER";

                case "Type" :
                    return "INTEGER";

                case "ViewXmlMessage" :
                    return "XML";

                case "XmlMessageText" :
                    return "TEXT";

                case "XmlMessage" :
                    return "XML";

                case "RawMessage" :
                    return "TEXT";

                case "StatusCode" :
                    return "INTEGER";

                case "Status" :
                    return "VARCHAR";

                case "RetryTime" :
                    return "DATETIME";

                case "RetryMinutes" :
                    return "INTEGER";

                case "MessageControlID" :
                    return "INTEGER";

                case "Error" :
                    return "VARCHAR";

                case "HL7PartnerMessageUid" :
                    return "UNIQUEIDENTIFIER";

                case "HL7PartnerUid" :
                    return "UNIQUEIDENTIFIER";

                case "Name" :
                    return "VARCHAR";

                case "MessageType" :
                    return "VARCHAR";

                case "LastModifiedDate" :
                    return "DATETIME";

                case "InOut" :
                    return "VARCHAR";

                case "Reprocess" :
                    return "INTEGER";

                case "Patient" :
                    return "VARCHAR";

                case "Provider" :
                    return "VARCHAR";

                case "ServiceSite" :
                    return "VARCHAR";

                case "Description" :
                    return "TEXT";

                case "Pharmacy" :
                    return "VARCHAR";

                case "VisitUid" :
                    return "UNIQUEIDENTIFIER";

                case "PatientUid" :
                    return "UNIQUEIDENTIFIER";

                case "ProviderUid" :
                    return "UNIQUEIDENTIFIER";

                case "ServiceSiteUid" :
                    return "UNIQUEIDENTIFIER";

                case "PharmacyUid" :
                    return "UNIQUEIDENTIFIER";

                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns the same CLR types that WriteBasicSchema uses. An unknown name falls through to
        /// the EntityMap base implementation instead of throwing.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "Uid" :
                    return typeof(System.Guid);

                case "Type" :
                    return typeof(int);

                case "ViewXmlMessage" :
                    return typeof(string);

                case "XmlMessageText" :
                    return typeof(string);

                case "XmlMessage" :
                    return typeof(string);

                case "RawMessage" :
                    return typeof(string);

                case "StatusCode" :
                    return typeof(int);

                case "Status" :
                    return typeof(string);

                case "RetryTime" :
                    return typeof(System.DateTime);

                case "RetryMinutes" :
                    return typeof(int);

                case "MessageControlID" :
                    return typeof(int);

                case "Error" :
                    return typeof(string);

                case "HL7PartnerMessageUid" :
                    return typeof(System.Guid);

                case "HL7PartnerUid" :
                    return typeof(System.Guid);

                case "Name" :
                    return typeof(string);

                case "MessageType" :
                    return typeof(string);

                case "LastModifiedDate" :
                    return typeof(System.DateTime);

                case "InOut" :
                    return typeof(string);

                case "Reprocess" :
                    return typeof(int);

                case "Patient" :
                    return typeof(string);

                case "Provider" :
                    return typeof(string);

                case "ServiceSite" :
                    return typeof(string);

                case "Description" :
                    return typeof(string);

                case "Pharmacy" :
                    return typeof(string);

                case "VisitUid" :
                    return typeof(System.Guid);

                case "PatientUid" :
                    return typeof(System.Guid);

                case "ProviderUid" :
                    return typeof(System.Guid);

                case "ServiceSiteUid" :
                    return typeof(System.Guid);

                case "PharmacyUid" :
                    return typeof(System.Guid);

                default:
                    return base.GetPropertyType(propName);
            }
        }

		
		/// <summary>
		/// No property is a relation, so every name yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			return null;
		}
		
        /// <summary>
        /// Throws ApplicationException for every name, including ViewXmlMessage and XmlMessage,
        /// which GetPropertyTypeName reports as XML.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Uid is the only key column, matching the primary key that WriteBasicSchema sets.
        /// </summary>
        private static readonly string[] pkcolumns = { "Uid" };

        private static readonly string[] columns = { 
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
			"PharmacyUid" 
        };

        /// <summary>
        /// Identical to columns, so every column is also exposed as an attribute.
        /// </summary>
        private static readonly string[] attributes = { 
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
			"PharmacyUid" 
        };

        /// <summary>
        /// These empty arrays back Relations, UniqueIndexes and LargeProperties.
        /// </summary>
        private static readonly string[] relations = {
        };

        private static readonly string[] uniqueindexes = {
        };

        private static readonly string[] largeProperties = {
        };
        /// <summary>
        /// A single static dictionary shared by all instances. It starts empty, and any entry added
        /// through ExtendedProperties is seen by every instance.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
