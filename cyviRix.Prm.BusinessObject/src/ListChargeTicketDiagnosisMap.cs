/*
 * Maps ListChargeTicketDiagnosis onto its table: column names, key, column types, sizes and
 * required flags, and three relations to child tables. Static arrays hold the names that the
 * property overrides return. Per-property switch methods answer lookups by column name.
 * WriteBasicSchema builds the DataTable columns and primary key, and WriteRelations links that
 * table to the child tables already in the same DataSet, using the same update and delete rules
 * that GetRelationInfos records.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Collections.Specialized;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListChargeTicketDiagnosisMap : EntityMap {

        /// <summary>
        /// A null source gives an empty typed list rather than null; otherwise every item is added
        /// to the new list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            var elist = new EntityObjectList<ListChargeTicketDiagnosis>();
            if (list != null) {
                elist.AddRange(list);
            }
            return elist;
        }

        public override Type ObjectType => typeof(ListChargeTicketDiagnosis);

        public override Type ObjectTypeList => typeof(EntityObjectList<ListChargeTicketDiagnosis>);

        public override string TableName => "ListChargeTicketDiagnosis";
        public override string[] PrimaryKeyColumns => pkcolumns;
        public override string[] Columns => columns;
        public override string[] Attributes => attributes;
        public override string[] Relations => relations;
        public override string[] LargeProperties => largeProperties;
        /// <summary>
        /// classMaps is null and ClassMapColumn returns null, so no subclass mapping is given for
        /// this table.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps => classMaps;

        public override bool IsView => false;
        public override bool IsUDFView => false;
        public override bool CustomUpdateCommand => false;
        public override bool CustomInsertCommand => false;
        public override bool CustomDeleteCommand => false;
        public override string DatabaseSuffix => "";
        public override string ClassMapColumn => null;
        public override string[] UniqueIndexes => uniqueindexes;

        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // Returns null for any name, which matches the empty uniqueindexes array.
            return null;
        }

        public override StringDictionary ExtendedProperties => extendedProperties;

        protected override IDictionary GetRelationInfos() {
            // The capacity of 3 matches the three entries. Each key is also listed in the
            // relations array. Each entry links this table's ChargeTicketDiagnosisUid to the
            // column of the same name in the child table, followed by the update rule and the
            // delete rule.
            IDictionary h = new Hashtable(3);
			h.Add("ClinicCenterChargeTicketDiagnosisChargeTicketDiagnosis", new RelationInfo(this.Factory, typeof(ListChargeTicketDiagnosis), typeof(ClinicCenterChargeTicketDiagnosis), "ChargeTicketDiagnosisUid", "ChargeTicketDiagnosisUid", Rule.Cascade, Rule.Cascade));
			// Here deletes do not cascade (Rule.None), unlike the other two relations; key updates
			// still cascade. The same pair of rules is set in WriteRelations.
			h.Add("ListClinicCenterChargeTicketDiagnosis", new RelationInfo(this.Factory, typeof(ListChargeTicketDiagnosis), typeof(ListClinicCenter), "ChargeTicketDiagnosisUid", "ChargeTicketDiagnosisUid", Rule.Cascade, Rule.None));
			h.Add("RelChargeTicketCategoryDiagnosisChargeTicketDiagnosis", new RelationInfo(this.Factory, typeof(ListChargeTicketDiagnosis), typeof(RelChargeTicketCategoryDiagnosis), "ChargeTicketDiagnosisUid", "ChargeTicketDiagnosisUid", Rule.Cascade, Rule.Cascade));
            return h;
        }

        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table) {
            // Unique makes the DataTable reject a second row with the same key value; the same
            // column becomes the primary key at the end.
            var column = table.Columns.Add("ChargeTicketDiagnosisUid", typeof(Guid));
            column.Unique = true;

            column = table.Columns.Add("ExternalID", typeof(string));
            // The four columns given AllowDBNull here (ExternalID, Notes, LicenseCode,
            // LastModifiedByUid) are the same four that IsRequired reports as not required.
            column.AllowDBNull = true;

            table.Columns.Add("Inactive", typeof(bool));
            table.Columns.Add("Name", typeof(string));

            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;

            table.Columns.Add("IncludeProviderMFU", typeof(bool));
            // Held as short in the DataTable, while GetPropertyTypeName reports TINYINT and
            // GetPropertyPrecision reports 3 for this column.
            table.Columns.Add("UserDefined", typeof(short));

            column = table.Columns.Add("LicenseCode", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;

            // Held as a plain DateTime here; GetPropertyDateTimeBehavior marks this column as Utc.
            table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // Setting PrimaryKey lets rows be found by their Guid key, for example with Rows.Find.
            table.PrimaryKey = new DataColumn[] {
                table.Columns["ChargeTicketDiagnosisUid"]
            };
        }

        protected override void WriteRelations(DataTable table) {
            DataRelation rel;

			// A relation is added only if its name is not yet in the DataSet and the child table
			// is already there. Calling this again, or before the child table's schema exists,
			// adds nothing. The relation name joins the parent table, the child table and the key
			// column.
			if(table.DataSet.Relations["ListChargeTicketDiagnosis*ClinicCenterChargeTicketDiagnosis.ChargeTicketDiagnosisUid"] == null && table.DataSet.Tables.Contains("ClinicCenterChargeTicketDiagnosis")) {
				rel = table.DataSet.Relations.Add("ListChargeTicketDiagnosis*ClinicCenterChargeTicketDiagnosis.ChargeTicketDiagnosisUid", table.DataSet.Tables["ListChargeTicketDiagnosis"].Columns["ChargeTicketDiagnosisUid"], table.DataSet.Tables["ClinicCenterChargeTicketDiagnosis"].Columns["ChargeTicketDiagnosisUid"]);
				// Adding the DataRelation creates a ForeignKeyConstraint on the child table. These
				// rules carry a key change or a delete in this table on to the matching child
				// rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["ListChargeTicketDiagnosis*ListClinicCenter.ChargeTicketDiagnosisUid"] == null && table.DataSet.Tables.Contains("ListClinicCenter")) {
				rel = table.DataSet.Relations.Add("ListChargeTicketDiagnosis*ListClinicCenter.ChargeTicketDiagnosisUid", table.DataSet.Tables["ListChargeTicketDiagnosis"].Columns["ChargeTicketDiagnosisUid"], table.DataSet.Tables["ListClinicCenter"].Columns["ChargeTicketDiagnosisUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				// With Rule.None, deleting a parent row that still has ListClinicCenter children
				// raises a constraint error when constraints are enforced, instead of removing
				// those children.
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListChargeTicketDiagnosis*RelChargeTicketCategoryDiagnosis.ChargeTicketDiagnosisUid"] == null && table.DataSet.Tables.Contains("RelChargeTicketCategoryDiagnosis")) {
				rel = table.DataSet.Relations.Add("ListChargeTicketDiagnosis*RelChargeTicketCategoryDiagnosis.ChargeTicketDiagnosisUid", table.DataSet.Tables["ListChargeTicketDiagnosis"].Columns["ChargeTicketDiagnosisUid"], table.DataSet.Tables["RelChargeTicketCategoryDiagnosis"].Columns["ChargeTicketDiagnosisUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
}

        public override bool HasColumn(string propName) {
            // A linear scan over the ten column names. The == comparison is case-sensitive, so
            // "name" returns false.
            foreach(string s in columns) {
                if(s == propName) return true;
            }
            return false;
        }

        public override bool IsRequired(string propName) {
            // The six names here are the columns that WriteBasicSchema leaves without AllowDBNull.
            // Unknown names return false rather than throwing.
            switch(propName) {
                case "ChargeTicketDiagnosisUid": return true;
                case "Inactive": return true;
                case "Name": return true;
                case "IncludeProviderMFU": return true;
                case "UserDefined": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }

        public override bool IsHidden(string propName) {return false;}
        public override bool IsLargeProperty(string propName) {return false;}

        public override int GetPropertyMaxSize(string propName) {
            // Only the three VARCHAR columns get a size. Notes (TEXT) and every other name return
            // -1.
            switch(propName) {
                case "ExternalID": return 25;
                case "Name": return 100;
                case "LicenseCode": return 50;
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName) {
            // No column has a scale, so every name returns -1.
            switch(propName) {
                default: return -1;
            }
        }

        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
                // A precision of 3 fits the TINYINT type that GetPropertyTypeName reports for
                // UserDefined.
                case "UserDefined": return 3;
                default: return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
                // Only LastModifiedDate is marked Utc; every other name gets
                // DateTimeBehavior.None.
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None;
            }
        }

        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "ChargeTicketDiagnosisUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Inactive": return "BIT";
                case "Name": return "VARCHAR";
                case "Notes": return "TEXT";
                case "IncludeProviderMFU": return "BIT";
                case "UserDefined": return "TINYINT";
                case "LicenseCode": return "VARCHAR";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                // Unlike GetPropertyType, an unknown name throws here instead of falling back to
                // the base.
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName) {
            switch(propName) {
                case "ChargeTicketDiagnosisUid": return typeof(Guid);
                case "ExternalID": return typeof(string);
                case "Inactive": return typeof(bool);
                case "Name": return typeof(string);
                case "Notes": return typeof(string);
                case "IncludeProviderMFU": return typeof(bool);
                case "UserDefined": return typeof(short);
                case "LicenseCode": return typeof(string);
                case "LastModifiedByUid": return typeof(Guid);
                case "LastModifiedDate": return typeof(DateTime);
                // Names not listed fall back to the base EntityMap lookup.
                default: return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch(propName) {
                // No property maps to a relation, so every name gives null.
                default: return null;
            }
        }

        public override string GetXmlPropertyRootName(string propName) {
            // Throws for every name, since no property here has an XML root name.
            throw new ApplicationException("Unable to find property " + propName);
        }

        static readonly string[] pkcolumns = { "ChargeTicketDiagnosisUid" };
        /// <summary>
        /// columns and attributes hold the same ten names in the same order; HasColumn searches
        /// this array.
        /// </summary>
        static readonly string[] columns = { "ChargeTicketDiagnosisUid", "ExternalID", "Inactive", "Name", "Notes", "IncludeProviderMFU", "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate" };
        static readonly string[] attributes = { "ChargeTicketDiagnosisUid", "ExternalID", "Inactive", "Name", "Notes", "IncludeProviderMFU", "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// The same three names are the keys added in GetRelationInfos.
        /// </summary>
        static readonly string[] relations = { "ClinicCenterChargeTicketDiagnosisChargeTicketDiagnosis", "ListClinicCenterChargeTicketDiagnosis", "RelChargeTicketCategoryDiagnosisChargeTicketDiagnosis" };
		static readonly string[] uniqueindexes = {  };
        static readonly string[] largeProperties = {  };
		/// <summary>
		/// One empty dictionary shared by all instances; ExtendedProperties returns this same
		/// object.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
        static readonly IDictionary<object, Type> classMaps = null;
    }

}
#pragma warning restore 1591
