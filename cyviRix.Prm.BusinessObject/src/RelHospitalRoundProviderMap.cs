/*
 * Describes the RelHospitalRoundProvider link table to the Neo framework: its column and key
 * names, its three relations and the type facts for each property. The static arrays are shared by
 * every instance, and the overriding properties hand back those same array objects.
 * WriteBasicSchema builds the DataTable's columns and primary key. WriteRelations then joins that
 * table to parent tables already in the same DataSet, skipping any parent that is absent.
 * GetRelationInfos and GetPropertyRelationInfo pair each foreign-key column with its parent
 * column, with Provider keyed on PersonUid rather than ProviderUid.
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
	/// <summary>
    /// An implementation of the EntityMap pattern for the entity "RelHospitalRoundProvider"
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelHospitalRoundProviderMap : EntityMap
    {
        /// <summary>
        /// Single-column key; WriteBasicSchema sets the DataTable primary key to the same column.
        /// </summary>
        private static readonly string[] pkcolumns = { "RelHospitalRoundProviderUid" };
        /// <summary>
        /// Holds the same five names in the same order as attributes; HasColumn searches this
        /// array.
        /// </summary>
        private static readonly string[] columns = { "RelHospitalRoundProviderUid", "ProviderUid", "HospitalRoundUid", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] attributes = { "RelHospitalRoundProviderUid", "ProviderUid", "HospitalRoundUid", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] relations = { "HospitalRound", "Provider", "ViewHospitalRound" };
        private static readonly string[] uniqueindexes = new string[]{};
        private static readonly string[] largeProperties = new string[]{};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Together with ClassMapColumn returning null, no class-map dictionary or column is
        /// offered for this entity.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        /// <summary>
        /// A null list gives an empty typed list rather than an exception; otherwise the items are
        /// copied in through AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelHospitalRoundProvider> result = new EntityObjectList<RelHospitalRoundProvider>();
            if(list != null)
                result.AddRange(list);
            return result;
        }
        
        public override Type ObjectType { get { return typeof(RelHospitalRoundProvider); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelHospitalRoundProvider>); } }
        /// <summary>
        /// WriteRelations looks this table up in the DataSet by the same literal name, so the two
        /// must stay in step.
        /// </summary>
        public override string TableName { get { return "RelHospitalRoundProvider"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Capacity 3 matches the three entries added. The keys match the relations array and the
        /// names the entity constructor registers with AddRelation. The last two RelationInfo
        /// arguments are the parent column and then the child column, as the Provider entry shows:
        /// PersonUid is the parent and ProviderUid the child.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary result = new Hashtable(3);
            result.Add("HospitalRound", new RelationInfo(Factory, typeof(HospitalRound), typeof(RelHospitalRoundProvider), "HospitalRoundUid", "HospitalRoundUid"));
            result.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(RelHospitalRoundProvider), "PersonUid", "ProviderUid"));
            result.Add("ViewHospitalRound", new RelationInfo(Factory, typeof(ViewHospitalRound), typeof(RelHospitalRoundProvider), "HospitalRoundUid", "HospitalRoundUid"));
            return result;
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// col is reassigned on each Add, so AllowDBNull is set only on LastModifiedByUid, the one
        /// column IsRequired treats as optional. Making RelHospitalRoundProviderUid the primary key
        /// also makes the DataTable reject null or duplicate values in it.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col = table.Columns.Add("RelHospitalRoundProviderUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ProviderUid", typeof(System.Guid));
            col = table.Columns.Add("HospitalRoundUid", typeof(System.Guid));
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["RelHospitalRoundProviderUid"] };
            
        }

        protected override void WriteRelations(DataTable table)
        {
            // Without the name check, adding a relation name a second time would throw. Without
            // the table check, Tables["HospitalRound"] would be null and reading its Columns would
            // fail, so the relation is only created once the parent table is loaded.
            if(table.DataSet.Relations["HospitalRound*RelHospitalRoundProvider.HospitalRoundUid"] == null && table.DataSet.Tables.Contains("HospitalRound"))
            {
                DataRelation rel = table.DataSet.Relations.Add("HospitalRound*RelHospitalRoundProvider.HospitalRoundUid", table.DataSet.Tables["HospitalRound"].Columns["HospitalRoundUid"], table.DataSet.Tables["RelHospitalRoundProvider"].Columns["HospitalRoundUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a HospitalRound row in the DataSet also removes its link rows, while a
                // change to the parent key is not carried down to them.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if(table.DataSet.Relations["Provider*RelHospitalRoundProvider.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                // The parent column is PersonUid in the Provider table, matched against this
                // table's ProviderUid.
                DataRelation rel = table.DataSet.Relations.Add("Provider*RelHospitalRoundProvider.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["RelHospitalRoundProvider"].Columns["ProviderUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if(table.DataSet.Relations["ViewHospitalRound*RelHospitalRoundProvider.HospitalRoundUid"] == null && table.DataSet.Tables.Contains("ViewHospitalRound"))
            {
                DataRelation rel = table.DataSet.Relations.Add("ViewHospitalRound*RelHospitalRoundProvider.HospitalRoundUid", table.DataSet.Tables["ViewHospitalRound"].Columns["HospitalRoundUid"], table.DataSet.Tables["RelHospitalRoundProvider"].Columns["HospitalRoundUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Unlike the HospitalRound relation, deleting a ViewHospitalRound row leaves the
                // link rows in place.
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        /// <summary>
        /// Linear, case-sensitive scan: "ProviderUid" returns true but "providerUid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string col in columns)
                if (col == propName)
                    return true;
            return false;
        }
        /// <summary>
        /// LastModifiedByUid and any name not listed return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "RelHospitalRoundProviderUid" : return true;
                case "ProviderUid" : return true;
                case "HospitalRoundUid" : return true;
                case "LastModifiedDate" : return true;
                default : return false;
            }
        }

        public override bool IsHidden(string propName) { return false; }
        public override bool IsLargeProperty(string propName) { return false; }
        /// <summary>
        /// -1 is returned for every name, as are the scale and precision below.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) { return -1; }
        public override int GetPropertyScale(string propName) { return -1; }
        public override int GetPropertyPrecision(string propName) { return -1; }
		/// <summary>
		/// Only LastModifiedDate is stored as UTC; the entity converts it to UTC on set and back to
		/// local time on get.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.Utc;
				default : return DateTimeBehavior.None;
			}
		}
        /// <summary>
        /// An unknown name throws here, whereas GetPropertyType passes unknown names on to the base
        /// map.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "RelHospitalRoundProviderUid" : return "UNIQUEIDENTIFIER";
                case "ProviderUid" : return "UNIQUEIDENTIFIER";
                case "HospitalRoundUid" : return "UNIQUEIDENTIFIER";
                case "LastModifiedDate" : return "DATETIME";
                case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
                default : throw new ApplicationException("Unable to find property " + propName);
            }
        }
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "RelHospitalRoundProviderUid" : return typeof(System.Guid);
                case "ProviderUid" : return typeof(System.Guid);
                case "HospitalRoundUid" : return typeof(System.Guid);
                case "LastModifiedDate" : return typeof(System.DateTime);
                case "LastModifiedByUid" : return typeof(System.Guid);
                default : return base.GetPropertyType(propName);
            }
        }
		/// <summary>
		/// Only the two foreign-key columns are answered. HospitalRoundUid maps to the
		/// HospitalRound relation, not ViewHospitalRound. Each call builds a new RelationInfo.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
            switch(propName)
            {
                case "HospitalRoundUid" : return new RelationInfo(Factory, typeof(HospitalRound), typeof(RelHospitalRoundProvider), "HospitalRoundUid", "HospitalRoundUid");
                case "ProviderUid" : return new RelationInfo(Factory, typeof(Provider), typeof(RelHospitalRoundProvider), "PersonUid", "ProviderUid");
                default: return null;
            }
		}
        /// <summary>
        /// Throws for every name, since no property of this entity has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
          throw new ApplicationException("Unable to find property " + propName);
        }
    }    
}
