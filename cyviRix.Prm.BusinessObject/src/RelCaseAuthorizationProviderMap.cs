/*
 * Describes the RelCaseAuthorizationProvider link table to the Neo mapping layer. It names the
 * table, its single Guid key and its five columns, and links each row to one CaseAuthorization and
 * one Provider. The class builds the in-memory DataTable schema and adds DataRelations to the
 * parent tables that are already in the same DataSet. It also answers per-property metadata
 * lookups by name. The static arrays are shared by every instance and returned directly by the
 * properties, so a caller that edits a returned array changes it for all maps. The Provider link
 * joins Provider.PersonUid to ProviderUid, and this pairing appears in three methods that must
 * stay in step.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using Neo;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Collections.Specialized;
	using System.Linq;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;


[ExcludeFromCodeCoverage]
	public class RelCaseAuthorizationProviderMap : EntityMap
	{
        /// <summary>
        /// This method will create an EntityObjectList of type RelCaseAuthorizationProvider
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input gives an empty typed list rather than null, so callers can always
            // enumerate the result.
            EntityObjectList<RelCaseAuthorizationProvider> entityList = new EntityObjectList<RelCaseAuthorizationProvider>();

            if (list != null)
            {
                entityList.AddRange(list);
            }

            return entityList;
        }

		/// <summary>
		/// The one key column matches the primary key set in WriteBasicSchema, and GetPkInitializer
		/// fills it with a new Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"RelCaseAuthorizationProviderUid"};

        /// <summary>
        /// Columns and attributes hold the same five names in the same order. HasColumn consults
        /// only this array.
        /// </summary>
        private static readonly string[] columns = new string[]{"RelCaseAuthorizationProviderUid","CaseAuthorizationUid","ProviderUid","LastModifiedDate","LastModifiedByUid"};

        private static readonly string[] attributes = new string[]{"RelCaseAuthorizationProviderUid","CaseAuthorizationUid","ProviderUid","LastModifiedDate","LastModifiedByUid"};
		/// <summary>
		/// These names are the keys used in GetRelationInfos, so a renamed relation has to change
		/// in both places.
		/// </summary>
		private static readonly string[] relations = new string[]{"CaseAuthorization","Provider"};

		private static readonly string[] uniqueindexes = new string[]{};

		private static readonly string[] largeProperties = new string[]{};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// This is null, consistent with ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override Type ObjectType { get { return typeof(RelCaseAuthorizationProvider); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelCaseAuthorizationProvider>); } }

		public override string TableName { get { return "RelCaseAuthorizationProvider"; } }

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<object,Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes;} }

		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; } 

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			// The initial capacity of 2 matches the two entries in relations.
			IDictionary htbl = new Hashtable(2);
			htbl.Add("CaseAuthorization", new RelationInfo(this.Factory, typeof(CaseAuthorization), typeof(RelCaseAuthorizationProvider), "CaseAuthorizationUid", "CaseAuthorizationUid"));
			// Provider's key column is PersonUid, not ProviderUid. WriteRelations and
			// GetPropertyRelationInfo use the same pair.
			htbl.Add("Provider", new RelationInfo(this.Factory, typeof(Provider), typeof(RelCaseAuthorizationProvider), "PersonUid", "ProviderUid"));
            return htbl;
		}

		/// <summary>
		/// Each new object gets a freshly generated Guid as its RelCaseAuthorizationProviderUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn;
			dataColumn = table.Columns.Add("RelCaseAuthorizationProviderUid", typeof(System.Guid));
			// The uniqueness set here is also implied by the primary key assigned below.
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("CaseAuthorizationUid", typeof(System.Guid));
			dataColumn = table.Columns.Add("ProviderUid", typeof(System.Guid));
			dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// dataColumn now refers to the last column added, so only LastModifiedByUid is set to
			// allow nulls. This agrees with IsRequired, which does not list that column.
			dataColumn.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[]{table.Columns["RelCaseAuthorizationProviderUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation dataRelation;
            // Checking the relation name keeps a second schema write from adding a duplicate
            // relation. Checking for the parent table skips the link when CaseAuthorization is not
            // in the DataSet yet.
            if((table.DataSet.Relations["CaseAuthorization*RelCaseAuthorizationProvider.CaseAuthorizationUid"] == null) && table.DataSet.Tables.Contains("CaseAuthorization")) 
            {
                dataRelation = table.DataSet.Relations.Add("CaseAuthorization*RelCaseAuthorizationProvider.CaseAuthorizationUid", table.DataSet.Tables["CaseAuthorization"].Columns["CaseAuthorizationUid"], table.DataSet.Tables["RelCaseAuthorizationProvider"].Columns["CaseAuthorizationUid"]);
                // With Rule.None, updating or deleting a parent CaseAuthorization row does not
                // cascade to these rows in the DataSet.
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if((table.DataSet.Relations["Provider*RelCaseAuthorizationProvider.ProviderUid"] == null) && table.DataSet.Tables.Contains("Provider")) 
            {
                // The parent column here is Provider.PersonUid, matching GetRelationInfos.
                dataRelation = table.DataSet.Relations.Add("Provider*RelCaseAuthorizationProvider.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["RelCaseAuthorizationProvider"].Columns["ProviderUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
		}

		public override bool HasColumn(string propName)
		{
			// This is an exact, case-sensitive match over the five column names. Relation names
			// such as "Provider" return false.
			foreach(string colName in columns)
			{
				if(colName == propName) return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelCaseAuthorizationProviderUid": return true;
				case "CaseAuthorizationUid": return true;
				case "ProviderUid": return true;
				case "LastModifiedDate": return true;
				// LastModifiedByUid and any unknown name count as not required.
				default: return false;
			}
		 }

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
			// A value of -1 is returned for every property, so no size limit is declared. Scale
			// and precision below follow the same pattern.
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is declared as UTC. Every other name, known or not, gets None.
			if (propName == "LastModifiedDate") return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		 }

		public override string GetPropertyTypeName(string propName) 
		{
			switch (propName)
			{
				case "RelCaseAuthorizationProviderUid": return "UNIQUEIDENTIFIER";
				case "CaseAuthorizationUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				// Unlike GetPropertyType, which falls back to the base class, an unknown name
				// throws here.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelCaseAuthorizationProviderUid": return typeof(System.Guid);
				case "CaseAuthorizationUid": return typeof(System.Guid);
				case "ProviderUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		} 

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// A new RelationInfo is built on each call, with the same pairs as GetRelationInfos.
			// Any other name gives null.
			if (propName == "CaseAuthorizationUid") return new RelationInfo(this.Factory, typeof(CaseAuthorization), typeof(RelCaseAuthorizationProvider), "CaseAuthorizationUid", "CaseAuthorizationUid");
			if (propName == "ProviderUid") return new RelationInfo(this.Factory, typeof(Provider), typeof(RelCaseAuthorizationProvider), "PersonUid", "ProviderUid");
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// This throws for every name, because no property here has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
