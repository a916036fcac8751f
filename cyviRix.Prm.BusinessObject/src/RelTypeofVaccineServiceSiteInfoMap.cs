/*
 * Describes how RelTypeofVaccineServiceSiteInfo rows map to a table, with five columns, a single
 * Guid primary key and two parent relations, ServiceSite and TypeofVaccineServiceSite. The
 * framework reads the metadata from the static arrays and the per-property switches.
 * WriteBasicSchema builds the DataTable columns and key. WriteRelations then links that table to
 * its parent tables when they are already in the same DataSet. The relation names, key columns and
 * types are repeated in several members, so a column or relation change has to be made in each of
 * them to stay consistent.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelTypeofVaccineServiceSiteInfoMap : EntityMap
	{
		/// <summary>
		/// These static arrays are shared by every instance, and the properties below return the
		/// arrays themselves, not copies, so writing into one changes it for every caller. columns
		/// and attributes list the same five names in the same order.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "TypeofVaccineServiceSiteInfoUid" };
        private static readonly string[] columns = new string[] { "TypeofVaccineServiceSiteInfoUid", "TypeofVaccineServiceSiteUid", "ServiceSiteUid", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[] { "TypeofVaccineServiceSiteInfoUid", "TypeofVaccineServiceSiteUid", "ServiceSiteUid", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// Each name here is also a key that GetRelationInfos adds to its table.
        /// </summary>
        private static readonly string[] relations = new string[] { "ServiceSite", "TypeofVaccineServiceSite" };
        private static readonly string[] uniqueindexes = new string[] {  };
        private static readonly string[] largeProperties = new string[] {  };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Left null, so ClassMaps returns null, and ClassMapColumn also returns null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public RelTypeofVaccineServiceSiteInfoMap()
            : base()
        {
        }

        /// <summary>
        /// A null input yields an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelTypeofVaccineServiceSiteInfo> aList = new EntityObjectList<RelTypeofVaccineServiceSiteInfo>();
            if (list != null)
                aList.AddRange(list);
            return aList;
        }

        public override Type ObjectType
        {
            get { return typeof(RelTypeofVaccineServiceSiteInfo); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelTypeofVaccineServiceSiteInfo>); }
        }

        public override string TableName
        {
            get
            {
                return "RelTypeofVaccineServiceSiteInfo";
            }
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
            get { return false; }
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
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}
		/// <summary>
		/// Key values for new rows come from the NewGuidPkInitializer returned here, and a new
		/// instance is built on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// UniqueIndexes is empty, so there is no index name to look up and every call returns
		/// null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// The capacity of two matches the two relations added below.
			IDictionary rels = new Hashtable(2);
            // The arguments match those in GetPropertyRelationInfo, which builds its own objects,
            // so a change here must be made there too.
            rels.Add("ServiceSite", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListServiceSite), typeof(RelTypeofVaccineServiceSiteInfo), "ServiceSiteUid", "ServiceSiteUid"));
            rels.Add("TypeofVaccineServiceSite", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.RelTypeofVaccineServiceSite), typeof(RelTypeofVaccineServiceSiteInfo), "TypeofVaccineServiceSiteUid", "TypeofVaccineServiceSiteUid"));
            
			return rels;
		}

		/// <summary>
		/// Builds the columns in the same order as the columns array, with Guid for the key and
		/// foreign key columns and DateTime for the timestamp.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("TypeofVaccineServiceSiteInfoUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("TypeofVaccineServiceSiteUid", typeof(Guid));
			col = table.Columns.Add("ServiceSiteUid", typeof(Guid));
			// LastModifiedByUid is the one column IsRequired does not list, and it is the one
			// marked nullable here.
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Setting the primary key makes DataTable.Rows.Find work on
			// TypeofVaccineServiceSiteInfoUid.
			table.PrimaryKey = new DataColumn[] { table.Columns["TypeofVaccineServiceSiteInfoUid"] };
		}

		/// <summary>
		/// Parent tables are looked up by name in the owning DataSet, and the child side is also
		/// fetched by its table name instead of through the table argument, so the table must be
		/// registered as RelTypeofVaccineServiceSiteInfo.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// A relation is added only if none with this name exists yet and the parent table is
			// loaded, so repeated calls add no duplicates and a missing parent is skipped without
			// error.
			if (table.DataSet.Relations["ListServiceSite*RelTypeofVaccineServiceSiteInfo.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListServiceSite*RelTypeofVaccineServiceSiteInfo.ServiceSiteUid",
					table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"],
					table.DataSet.Tables["RelTypeofVaccineServiceSiteInfo"].Columns["ServiceSiteUid"]);
				// Changes to a ServiceSite key and deletion of a ServiceSite row take no action on
				// these child rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["RelTypeofVaccineServiceSite*RelTypeofVaccineServiceSiteInfo.TypeofVaccineServiceSiteUid"] == null && table.DataSet.Tables.Contains("RelTypeofVaccineServiceSite"))
			{
				DataRelation rel = table.DataSet.Relations.Add("RelTypeofVaccineServiceSite*RelTypeofVaccineServiceSiteInfo.TypeofVaccineServiceSiteUid",
					table.DataSet.Tables["RelTypeofVaccineServiceSite"].Columns["TypeofVaccineServiceSiteUid"],
					table.DataSet.Tables["RelTypeofVaccineServiceSiteInfo"].Columns["TypeofVaccineServiceSiteUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Unlike the ServiceSite link, deleting a RelTypeofVaccineServiceSite row in the
				// DataSet also deletes its child rows here, while key updates still take no
				// action.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// The string comparison is exact and case-sensitive, so "serviceSiteUid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string att in columns)
				if (att == propName)
					return true;
			return false;
		}

		/// <summary>
		/// The four listed properties are required, and any other name, including LastModifiedByUid
		/// or an unknown name, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "TypeofVaccineServiceSiteInfoUid": return true;
				case "TypeofVaccineServiceSiteUid": return true;
				case "ServiceSiteUid": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

        public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// No property has a size limit, so -1 comes back for every name, and the same holds for
		/// scale and precision below.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}

			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			}

			return -1;
		}

		/// <summary>
		/// LastModifiedDate is the only property flagged as UTC, which matches the base entity
		/// converting it to and from local time.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the SQL type name, and unlike GetPropertyType it has no fallback.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "TypeofVaccineServiceSiteInfoUid": return "UNIQUEIDENTIFIER";
				case "TypeofVaccineServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			// An unknown name throws instead of returning null.
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "TypeofVaccineServiceSiteInfoUid": return typeof(Guid);
				case "TypeofVaccineServiceSiteUid": return typeof(Guid);
				case "ServiceSiteUid": return typeof(Guid);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
			}
			// Names not listed here, such as the relation names, are passed on to the base map.
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only the two foreign key columns have relation info. Any other name returns null, and a
		/// new RelationInfo is built on every call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "ServiceSiteUid")
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListServiceSite), typeof(RelTypeofVaccineServiceSiteInfo), "ServiceSiteUid", "ServiceSiteUid");
			if (propName == "TypeofVaccineServiceSiteUid")
				return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.RelTypeofVaccineServiceSite), typeof(RelTypeofVaccineServiceSiteInfo), "TypeofVaccineServiceSiteUid", "TypeofVaccineServiceSiteUid");
			return null;
		}
		/// <summary>
		/// There is no XML root name for any property, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
