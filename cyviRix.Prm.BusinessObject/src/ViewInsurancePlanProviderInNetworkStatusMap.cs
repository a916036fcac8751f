/*
 * Describes a database view of insurance plan and provider in-network status rows to the Neo
 * persistence framework, with a Guid key, two string columns and two date columns. The static
 * arrays at the end of the class back the list-valued properties. The per-name switches answer
 * what the framework asks about one column: whether it is required, its size and its SQL and CLR
 * types. WriteBasicSchema builds a DataTable with the same five columns and the same key. The map
 * declares no relations, unique indexes, large properties or XML columns.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Neo;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Schema and metadata for the in-network status view. Each switch must stay in step with the
    /// columns array.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewInsurancePlanProviderInNetworkStatusMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entity objects in a typed list, so a null argument gives an empty
        /// list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewInsurancePlanProviderInNetworkStatus> mylist = new EntityObjectList<ViewInsurancePlanProviderInNetworkStatus>();
            if (list != null)
            {
                mylist.AddRange(list);
            }
            return mylist;
        }

        /// <summary>
        /// ObjectType and ObjectTypeList tie this map to its entity class and that class's typed
        /// list.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ViewInsurancePlanProviderInNetworkStatus); }
        }
        
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewInsurancePlanProviderInNetworkStatus>); }
        }
        
        public override string TableName
        {
            get { return "ViewInsurancePlanProviderInNetworkStatus"; }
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
        
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
			get { return classMaps; }
        }
        
        /// <summary>
        /// The map is flagged as a plain view rather than a user-defined-function view.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
        }
        
        public override bool IsUDFView
        {
            get { return false; }
        }
        
        /// <summary>
        /// All three custom-command flags are false, so no custom update, insert or delete command
        /// is flagged for this view.
        /// </summary>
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
        
        /// <summary>
        /// A null discriminator column, together with the null classMaps field, means no column is
        /// named for choosing a class per row.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }
        
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        
        /// <summary>
        /// Returns null for every index name, which matches the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        
        /// <summary>
        /// The empty table agrees with the empty relations array and with GetPropertyRelationInfo
        /// returning null.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary infos = new Hashtable(0);
            return infos;
        }

        /// <summary>
        /// A new initializer is created on each call, and it matches the Guid type of the single
        /// key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
		
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// The key is marked unique here and is then made the primary key at the end of the
			// method, after every column exists.
			col = table.Columns.Add("RelInsurancePlanProviderInNetworkStatusUid", typeof(Guid));
			col.Unique = true;
			// InsurancePlan's nullability is left at the DataColumn default, because no
			// AllowDBNull setting follows it.
			col = table.Columns.Add("InsurancePlan", typeof(string));
			col = table.Columns.Add("Provider", typeof(string));
		    col.AllowDBNull = true;
			// The dates are held as DateTime in the table but exposed as NeoDate, as set out in
			// GetPropertyType. A null date means that bound is absent.
			col = table.Columns.Add("EffectiveDate", typeof(DateTime));
		    col.AllowDBNull = true;
			col = table.Columns.Add("ExpirationDate", typeof(DateTime));
		    col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["RelInsurancePlanProviderInNetworkStatusUid"] };
		}
		
        /// <summary>
        /// Scans the five names with ordinal, case-sensitive equality, so "insuranceplan" or null
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string name in columns)
            {
                if (name == propName)
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Only the key and InsurancePlan are required, matching the columns that keep AllowDBNull
        /// false in WriteBasicSchema.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // A name that matches neither case, including an unknown one, is reported as not
            // required.
            switch (propName)
            {
                case "RelInsurancePlanProviderInNetworkStatusUid":
                    return true;
                case "InsurancePlan":
                    return true;
                default:
                    return false;
            }
        }
        
        public override bool IsHidden(string propName)
        {
            // Every name, known or unknown, is reported as visible.
            switch (propName)
            {

                default:
                    return false;
            }
        }
        
        public override bool IsLargeProperty(string propName)
        {
            // Every name is reported as not large, which agrees with the empty largeProperties
            // array.
            switch (propName)
            {

                default:
                    return false;
            }
        }
        
        public override int GetPropertyMaxSize(string propName)
        {
            // Only the two string columns have a size. For example, "Provider" gives 225, while
            // "EffectiveDate", the key or any unknown name gives -1.
            switch (propName)
            {
            	// The limits 201 and 225 are wider than the matching 100-character InsurancePlan
            	// of the contact view.
            	case "InsurancePlan":
            		return 201;
            	case "Provider":
            		return 225;

                default:
                    return -1;
            }
        }
        
        public override int GetPropertyScale(string propName)
        {
            // No column has a numeric scale, so every name gives -1.
            switch (propName)
            {

                default:
                    return -1;
            }
        }
        
        public override int GetPropertyPrecision(string propName)
        {
            // No column has a numeric precision, so every name gives -1.
            switch (propName)
            {

                default:
                    return -1;
            }
        }
            
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // The two date columns get DateTimeBehavior.None, the same as every other name.
            switch (propName)
            {

                default:
                    return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Both dates are stored as the SQL DATE type, so no time-of-day part is kept.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
            	case "RelInsurancePlanProviderInNetworkStatusUid":
            		return "UNIQUEIDENTIFIER";
            	case "InsurancePlan":
            		return "VARCHAR";
            	case "Provider":
            		return "VARCHAR";
            	case "EffectiveDate":
            		return "DATE";
            	case "ExpirationDate":
            		return "DATE";

                // An unknown or null name throws, whereas GetPropertyType passes such names to the
                // base class.
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override System.Type GetPropertyType(string propName)
        {
            // The date columns map to NeoDate, although the DataTable columns in WriteBasicSchema
            // use DateTime.
            switch (propName)
            {
            	case "RelInsurancePlanProviderInNetworkStatusUid":
            		return typeof(Guid);
            	case "InsurancePlan":
            		return typeof(String);
            	case "Provider":
            		return typeof(String);
            	case "EffectiveDate":
            		return typeof(NeoDate);
            	case "ExpirationDate":
            		return typeof(NeoDate);

                default:
                    // Names outside the five columns are left to the base class to resolve.
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // No column carries a relation, so every name returns null.
            switch (propName)
            {

                default:
                    return null;
            }
        }

		/// <summary>
		/// This view has no XML columns, so every name throws here.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
		    // A null name also reaches the default branch and throws.
		    switch (propName)
		    {
		
		        default:
		            throw new ApplicationException("Unable to find property " + propName);
		    }
		}

        /// <summary>
        /// The columns and attributes arrays hold the same five names in the same order as the
        /// schema, and HasColumn searches the columns array.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelInsurancePlanProviderInNetworkStatusUid" };
        private static readonly string[] columns = new string[] { "RelInsurancePlanProviderInNetworkStatusUid", "InsurancePlan", "Provider", "EffectiveDate", "ExpirationDate" };
        private static readonly string[] attributes = new string[] { "RelInsurancePlanProviderInNetworkStatusUid", "InsurancePlan", "Provider", "EffectiveDate", "ExpirationDate" };
        /// <summary>
        /// The relations, unique-index and large-property arrays are empty, which agrees with the
        /// switches above that never return a match.
        /// </summary>
        private static readonly string[] relations = new string[] { };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        /// <summary>
        /// A single empty dictionary is shared by every instance of this map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null means there is no class-per-value mapping, which agrees with ClassMapColumn
		/// returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
    }
}
