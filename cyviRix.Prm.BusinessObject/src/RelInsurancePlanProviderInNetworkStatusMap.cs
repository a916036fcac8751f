/*
 * Describes the table behind RelInsurancePlanProviderInNetworkStatus: its columns, key, SQL and
 * CLR types, required fields and relations. WriteBasicSchema defines the DataTable columns and
 * primary key. WriteRelations then links the table to the InsurancePlan and Provider tables
 * already in the DataSet. The same two column pairs appear in GetRelationInfos and
 * GetPropertyRelationInfo. The entity class looks relations up by these names. The column and
 * relation lists are static, so every map instance returns the same arrays.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class RelInsurancePlanProviderInNetworkStatusMap : EntityMap
    {
        /// <summary>
        /// A null input yields an empty typed list instead of an error.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list ) {
            EntityObjectList<RelInsurancePlanProviderInNetworkStatus> entityList = new EntityObjectList<RelInsurancePlanProviderInNetworkStatus>();
            if (list != null)
              entityList.AddRange(list);
            return entityList;
        }
		public override Type ObjectType {
			get { return typeof(RelInsurancePlanProviderInNetworkStatus); }
		}
		public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<RelInsurancePlanProviderInNetworkStatus>); }
		}
		public override string TableName {
			get { return "RelInsurancePlanProviderInNetworkStatus"; }
		}
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}
		public override string[] Columns {
			get { return columns; }
		}
		public override string[] Attributes {
			get { return attributes; }
		}
		public override string[] Relations {
			get { return relations; }
		}
		public override string[] LargeProperties {
			get { return largeProperties; }
		}
		/// <summary>
		/// The static field is null and ClassMapColumn is null, so no subclass mapping is set up
		/// for this table.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps {
			get { return RelInsurancePlanProviderInNetworkStatusMap.classMaps; }
		}
		public override bool IsView {
			get { return false; }
		}
		public override bool IsUDFView {
			get { return false; }
		}
		public override bool CustomUpdateCommand {
			get { return false; }
		}
		public override bool CustomInsertCommand {
			get { return false; }
		}
		public override bool CustomDeleteCommand {
			get { return false; }
		}
		public override string DatabaseSuffix {
			get { return ""; }
		}
		public override string ClassMapColumn {
			get { return null; }
		}
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Returns null for every name, consistent with the empty uniqueindexes list.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
		    return null;
		}
		public override StringDictionary ExtendedProperties {
		    get { return extendedProperties; }
		}
		/// <summary>
		/// Each RelationInfo lists the related table's column before this table's column. For
		/// example, Provider's PersonUid is paired with this table's ProviderUid, the same pairing
		/// WriteRelations uses.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
		    IDictionary relationInfos = new Hashtable(2);
		    relationInfos.Add("InsurancePlan", new RelationInfo( Factory, typeof(InsurancePlan), typeof(RelInsurancePlanProviderInNetworkStatus), "InsurancePlanUid", "InsurancePlanUid"));
		    relationInfos.Add("Provider", new RelationInfo( Factory, typeof(Provider), typeof(RelInsurancePlanProviderInNetworkStatus), "PersonUid", "ProviderUid"));
		    return relationInfos;
		}
		
		
		/// <summary>
		/// New keys are fresh Guids, the same kind of value the entity constructor fills in when
		/// the key is DBNull.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// DataColumn allows DBNull by default, so the foreign keys and LastModifiedDate accept
		/// nulls here too. Required fields are reported by IsRequired instead. Making the key
		/// column the table's PrimaryKey makes it unique and non-null in ADO.NET.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn c;
			c = table.Columns.Add("RelInsurancePlanProviderInNetworkStatusUid", typeof(Guid)); c.Unique = true;
			c = table.Columns.Add("InsurancePlanUid", typeof(Guid));
			c = table.Columns.Add("ProviderUid", typeof(Guid));
			c = table.Columns.Add("EffectiveDate", typeof(DateTime)); c.AllowDBNull = true;
			c = table.Columns.Add("ExpirationDate", typeof(DateTime)); c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid)); c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			table.PrimaryKey = new DataColumn[] {table.Columns["RelInsurancePlanProviderInNetworkStatusUid"]};
		}
		
		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the parent table
		/// is already in the DataSet, so a call made before the parent table is loaded adds nothing
		/// for it. Rule.None means parent key changes and deletes are not cascaded to these rows,
		/// nor do they set them to null.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
	        DataRelation r;
			if (table.DataSet.Relations["InsurancePlan*RelInsurancePlanProviderInNetworkStatus.InsurancePlanUid"] == null && table.DataSet.Tables.Contains("InsurancePlan")) {
				r = table.DataSet.Relations.Add("InsurancePlan*RelInsurancePlanProviderInNetworkStatus.InsurancePlanUid", table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"], table.DataSet.Tables["RelInsurancePlanProviderInNetworkStatus"].Columns["InsurancePlanUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Provider*RelInsurancePlanProviderInNetworkStatus.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) {
				r = table.DataSet.Relations.Add("Provider*RelInsurancePlanProviderInNetworkStatus.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["RelInsurancePlanProviderInNetworkStatus"].Columns["ProviderUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Uses a linear, case-sensitive scan of the column names, so a property name such as
		/// InsurancePlan is not a column.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string c in columns) if (c == propName) return true;
			return false;
		}
        public override bool IsRequired(string propName) {
            switch (propName) {
				case "RelInsurancePlanProviderInNetworkStatusUid" : return true;
				case "InsurancePlanUid" : return true;
				case "ProviderUid" : return true;
				// The constructor's UtcNow default is what keeps a newly created row meeting this
				// requirement.
				case "LastModifiedDate" : return true;
            default: return false;
            }
        }
        public override bool IsHidden(string propName) {
            switch (propName) {
            default: return false;
            }
        }
        public override bool IsLargeProperty(string propName) {
            switch (propName) {
            default: return false;
            }
        }
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
            default: return -1;
            }
        }
        public override int GetPropertyScale(string propName) {
            switch (propName) {
            default: return -1;
            }
        }
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
            default: return -1;
            }
        }
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
				// Matches the entity's LastModifiedDate accessors, which store UTC and return
				// local time.
				case "LastModifiedDate" : return DateTimeBehavior.Utc;
            default: return DateTimeBehavior.None;
            }
        }
		/// <summary>
		/// An unknown name throws here, while GetPropertyType hands unknown names to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "RelInsurancePlanProviderInNetworkStatusUid" : return "UNIQUEIDENTIFIER";
				case "InsurancePlanUid" : return "UNIQUEIDENTIFIER";
				case "ProviderUid" : return "UNIQUEIDENTIFIER";
				case "EffectiveDate" : return "DATE";
				case "ExpirationDate" : return "DATE";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
                default : throw new ApplicationException("Unable to find property " + propName); 
            }
		}
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "RelInsurancePlanProviderInNetworkStatusUid" : return typeof(Guid);
				case "InsurancePlanUid" : return typeof(Guid);
				case "ProviderUid" : return typeof(Guid);
				// The date columns are exposed as NeoDate even though the schema stores them as
				// DateTime.
				case "EffectiveDate" : return typeof(NeoDate);
				case "ExpirationDate" : return typeof(NeoDate);
				case "LastModifiedByUid" : return typeof(Guid);
				case "LastModifiedDate" : return typeof(DateTime);
                default : return base.GetPropertyType(propName); 
            }
		}

		/// <summary>
		/// Only the two foreign key columns map to a relation. Every other name, including the
		/// relation names themselves, gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				case "InsurancePlanUid" : return new RelationInfo( Factory, typeof(InsurancePlan), typeof(RelInsurancePlanProviderInNetworkStatus), "InsurancePlanUid", "InsurancePlanUid");
				case "ProviderUid" : return new RelationInfo( Factory, typeof(Provider), typeof(RelInsurancePlanProviderInNetworkStatus), "PersonUid", "ProviderUid");
				default : return null;
            }
		}		
		/// <summary>
		/// Throws for every name, so none of this table's properties has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
		    throw new ApplicationException("Unable to find property " + propName);
		}
		
		private static readonly string[] pkcolumns = new string[] {"RelInsurancePlanProviderInNetworkStatusUid"};
		/// <summary>
		/// The same seven names, in the same order, as attributes and as the schema columns in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] {"RelInsurancePlanProviderInNetworkStatusUid", "InsurancePlanUid", "ProviderUid", "EffectiveDate", "ExpirationDate", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[] {"RelInsurancePlanProviderInNetworkStatusUid", "InsurancePlanUid", "ProviderUid", "EffectiveDate", "ExpirationDate", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[] {"InsurancePlan", "Provider"};
		private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
