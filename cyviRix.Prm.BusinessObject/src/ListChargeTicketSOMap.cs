/*
 * Describes the ListChargeTicketSO table to the Neo framework: its name, key, columns, per-column
 * database types, sizes and required flags, and its three child relations. Static arrays hold the
 * fixed name lists, and the overridden properties return those same array instances rather than
 * copies. Relations are described in two matching forms. GetRelationInfos keys RelationInfo
 * objects by the names in the relations array. WriteRelations adds equivalent DataRelations to an
 * in-memory DataSet once WriteBasicSchema has built the table's columns. The switch-based lookups
 * answer per-property questions by column name and fall back to a fixed value, the base class or
 * an exception for unknown names.
 */
using System;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Object mapping for ListChargeTicketSO.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListChargeTicketSOMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Single-column key. WriteBasicSchema sets table.PrimaryKey on the same column, so a
        /// change to the key has to be made in both places.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "ChargeTicketSOUid" };

        /// <summary>
        /// Column names and attribute names are identical and in the same order, so each property
        /// name is also its column name. HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "ChargeTicketSOUid", "ExternalID", "Inactive", "Name", "Notes", "IncludeProviderMFU", "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate" };

        private static readonly string[] attributes = new string[] { "ChargeTicketSOUid", "ExternalID", "Inactive", "Name", "Notes", "IncludeProviderMFU", "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate" };

        /// <summary>
        /// Each name here has to match a key added in GetRelationInfos, because relation
        /// information is looked up by this exact string.
        /// </summary>
        private static readonly string[] relations = new string[] { "ClinicCenterChargeTicketSOChargeTicketSO", "ListClinicCenterChargeTicketSO", "RelChargeTicketCategorySOChargeTicketSO" };

        /// <summary>
        /// Empty, so UniqueIndexes reports no unique indexes and GetUniqueIndexColumns has no names
        /// to answer for.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {  };

        private static readonly string[] largeProperties = new string[] {  };

        /// <summary>
        /// Created empty. ExtendedProperties returns this one static instance, so any entry added
        /// through it is seen by every caller and every map instance.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Left null. ClassMaps returns it as is, so callers receive null rather than an empty
        /// dictionary.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        /// <summary>
        /// A null input yields an empty typed list rather than null. Otherwise the given items are
        /// added through AddRange into a list typed for ListChargeTicketSO.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListChargeTicketSO> entityList = new EntityObjectList<ListChargeTicketSO>();
            if (list != null)
                entityList.AddRange(list);

            return entityList;
        }

        public override System.Type ObjectType
        {
            get
            {
                return typeof(ListChargeTicketSO);
            }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListChargeTicketSO>); }
        }

        public override string TableName
        {
            get
            {
                return "ListChargeTicketSO";
            }
        }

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
        
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        
        public override bool IsView
        {
            get
            {
                return false;
            }
        }

        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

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
        /// Returns an empty string, not null.
        /// </summary>
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for every index name, including names that do not exist. This matches the
        /// empty uniqueindexes array, and callers get null rather than an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
			return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// All three relations join ChargeTicketSOUid on both sides and cascade updates. Deletes
        /// cascade to ClinicCenterChargeTicketSO and RelChargeTicketCategorySO but not to
        /// ListClinicCenter, whose delete rule is None. These rules mirror the ones WriteRelations
        /// sets on the DataSet relations.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Initial capacity of 3 matches the three relations added below.
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(3);
            relationInfos.Add("ClinicCenterChargeTicketSOChargeTicketSO", new RelationInfo(this.Factory, typeof(ListChargeTicketSO), typeof(ClinicCenterChargeTicketSO), "ChargeTicketSOUid", "ChargeTicketSOUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
            relationInfos.Add("ListClinicCenterChargeTicketSO", new RelationInfo(this.Factory, typeof(ListChargeTicketSO), typeof(ListClinicCenter), "ChargeTicketSOUid", "ChargeTicketSOUid", System.Data.Rule.Cascade, System.Data.Rule.None));
            relationInfos.Add("RelChargeTicketCategorySOChargeTicketSO", new RelationInfo(this.Factory, typeof(ListChargeTicketSO), typeof(RelChargeTicketCategorySO), "ChargeTicketSOUid", "ChargeTicketSOUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
            return relationInfos;
        }

        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call, matching the Guid-typed key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the same order and with the same CLR types as the columns array and
        /// GetPropertyType. ExternalID, Notes, LicenseCode and LastModifiedByUid set AllowDBNull
        /// explicitly. The other columns keep the DataColumn default.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
			System.Data.DataColumn col = null;
					
            col = table.Columns.Add("ChargeTicketSOUid", typeof(System.Guid));            
			// Assigning table.PrimaryKey below also makes this column unique and non-nullable in
			// ADO.NET, on top of this explicit Unique flag.
			col.Unique = true;

            col = table.Columns.Add("ExternalID", typeof(string));            
			col.AllowDBNull = true;

            col = table.Columns.Add("Inactive", typeof(bool));

            col = table.Columns.Add("Name", typeof(string));            
			
            col = table.Columns.Add("Notes", typeof(string));            
			col.AllowDBNull = true;

            col = table.Columns.Add("IncludeProviderMFU", typeof(bool));

            // Held as a CLR short, while GetPropertyTypeName reports TINYINT. The TINYINT range of
            // 0 to 255 fits in a short.
            col = table.Columns.Add("UserDefined", typeof(short));

            col = table.Columns.Add("LicenseCode", typeof(string));            
			col.AllowDBNull = true;

            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));            
			col.AllowDBNull = true;

            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));            
			
			// This has to run after the key column has been added, because it looks the column up
			// by name. If the name were missing, the indexer would return null.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ChargeTicketSOUid"] };            
        }
        
        /// <summary>
        /// Each relation is added only if no relation with that name exists yet and the child table
        /// is already in the DataSet. Calling this again, or before a child table is loaded, skips
        /// that relation without error. Example: with only ListChargeTicketSO and ListClinicCenter
        /// in the DataSet, only the ListClinicCenter relation is added. Relation names follow the
        /// pattern parent*child.column.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {			
            System.Data.DataRelation dataRelation;
            if(table.DataSet.Relations["ListChargeTicketSO*ClinicCenterChargeTicketSO.ChargeTicketSOUid"] == null && table.DataSet.Tables.Contains("ClinicCenterChargeTicketSO"))
            {
                // The parent column is looked up through DataSet.Tables["ListChargeTicketSO"], so
                // the table being written has to be registered in its DataSet under that name.
                dataRelation = table.DataSet.Relations.Add("ListChargeTicketSO*ClinicCenterChargeTicketSO.ChargeTicketSOUid", table.DataSet.Tables["ListChargeTicketSO"].Columns["ChargeTicketSOUid"], table.DataSet.Tables["ClinicCenterChargeTicketSO"].Columns["ChargeTicketSOUid"]);
                // Relations.Add with parent and child columns also creates a ForeignKeyConstraint,
                // so ChildKeyConstraint is non-null here and its rules can be set.
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }

            if(table.DataSet.Relations["ListChargeTicketSO*ListClinicCenter.ChargeTicketSOUid"] == null && table.DataSet.Tables.Contains("ListClinicCenter"))
            {
                dataRelation = table.DataSet.Relations.Add("ListChargeTicketSO*ListClinicCenter.ChargeTicketSOUid", table.DataSet.Tables["ListChargeTicketSO"].Columns["ChargeTicketSOUid"], table.DataSet.Tables["ListClinicCenter"].Columns["ChargeTicketSOUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                // With DeleteRule None, deleting a parent row that still has ListClinicCenter
                // child rows raises a constraint exception while the DataSet enforces constraints.
                // Key updates still cascade.
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            if(table.DataSet.Relations["ListChargeTicketSO*RelChargeTicketCategorySO.ChargeTicketSOUid"] == null && table.DataSet.Tables.Contains("RelChargeTicketCategorySO"))
            {
                dataRelation = table.DataSet.Relations.Add("ListChargeTicketSO*RelChargeTicketCategorySO.ChargeTicketSOUid", table.DataSet.Tables["ListChargeTicketSO"].Columns["ChargeTicketSOUid"], table.DataSet.Tables["RelChargeTicketCategorySO"].Columns["ChargeTicketSOUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }
        
        /// <summary>
        /// Linear, ordinal and case-sensitive search over the columns array. "Name" returns true,
        /// "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string name in columns)
                if (name == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// True for the key and for Inactive, Name, IncludeProviderMFU, UserDefined and
        /// LastModifiedDate. The four columns that WriteBasicSchema explicitly allows to be null,
        /// and any unknown name, return false.
        /// </summary>
        public override bool IsRequired(string propName)
		{
			switch(propName)
			{
							case "ChargeTicketSOUid": return true;
							case "Inactive": return true;
							case "Name": return true;
							case "IncludeProviderMFU": return true;
							case "UserDefined": return true;
							case "LastModifiedDate": return true;

				default:
					return false;
			}
		}

        /// <summary>
        /// Has no cases, so every name, known or not, is reported as not hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Has no cases, consistent with the empty largeProperties array, so no property is
        /// reported as large.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Maximum lengths apply only to the three VARCHAR columns. Everything else returns -1,
        /// including the TEXT Notes column, the non-string columns and unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID": return 25;
				case "Name": return 100;
				case "LicenseCode": return 50;
				default:
					return -1;
			}
		}

        /// <summary>
        /// Returns -1 for every name, since no column here is a scaled decimal.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Three digits for UserDefined, the TINYINT column whose largest value, 255, has three
        /// digits. Every other name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined": return 3;
                
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Every name, LastModifiedDate included, gets DateTimeBehavior.None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
                default:
                    return Neo.Core.DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Database type names per column. An unknown name throws ApplicationException, unlike
        /// GetPropertyType, which defers to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ChargeTicketSOUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Inactive": return "BIT";
                case "Name": return "VARCHAR";
                case "Notes": return "TEXT";
                case "IncludeProviderMFU": return "BIT";
                case "UserDefined": return "TINYINT";
                case "LicenseCode": return "VARCHAR";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";    
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// CLR types here match the column types created in WriteBasicSchema.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ChargeTicketSOUid": return typeof(System.Guid);
                case "ExternalID": return typeof(string);
                case "Inactive": return typeof(bool);
                case "Name": return typeof(string);
                case "Notes": return typeof(string);
                case "IncludeProviderMFU": return typeof(bool);
                case "UserDefined": return typeof(short);
                case "LicenseCode": return typeof(string);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);

                default:
                    return base.GetPropertyType(propName);
            }
        }        
        
        /// <summary>
        /// Returns null for every name.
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
        /// Throws ApplicationException for every name, including names that are real columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
