/*
 * Maps the AR_ViewServiceSiteAggregate view for the Neo layer: its table name, five columns keyed
 * on the Guid ServiceSiteUid, their database and CLR types, and their precision and required
 * flags. Its static arrays are shared and handed out by reference. The same column names are
 * repeated in WriteBasicSchema and in each per-property switch, so a column change has to touch
 * all of them. The entity base class relies on the same three required columns in its IsComplete
 * check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Security.Cryptography;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject 
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewServiceSiteAggregateMap : EntityMap
	{
		/// <summary>
		/// Single-column key. WriteBasicSchema sets the same column as the DataTable primary key.
		/// </summary>
		private readonly static string[] pkcolumns = new string[]{"ServiceSiteUid"};

		/// <summary>
		/// Columns and attributes hold identical names in the order WriteBasicSchema adds them, and
		/// HasColumn scans this array.
		/// </summary>
		private readonly static string[] columns = new string[]{"ServiceSiteUid", "Liability", "AssignedLiability", "LiabilityBalance", "AssignedLiabilityBalance"};
		private readonly static string[] attributes = new string[] {"ServiceSiteUid", "Liability", "AssignedLiability", "LiabilityBalance", "AssignedLiabilityBalance"};
		private readonly static string[] relations = new string[0];
		private readonly static string[] uniqueindexes = new string[0];
		private readonly static string[] largeProperties = new string[0];	
		private readonly static StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Never assigned, so it remains null and ClassMaps returns null.
		/// </summary>
		private readonly static IDictionary<Object, Type> classMaps;

		/// <summary>
		/// Creates a new typed list and adds the given entities. Passing null returns an empty
		/// list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<AR_ViewServiceSiteAggregate> elist = new EntityObjectList<AR_ViewServiceSiteAggregate>();
			if (list != null)
			{
				elist.AddRange(list);
			}
			return elist;
		}
	
		public override System.Type ObjectType
		{
			get
			{
				return typeof(AR_ViewServiceSiteAggregate);
			}
		}
	
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<AR_ViewServiceSiteAggregate>);
			}
		}

		public override string TableName
		{
			get
			{
				return "AR_ViewServiceSiteAggregate";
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
		
		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		
		/// <summary>
		/// Marked as a view; the properties below report it as no UDF view, with no custom insert,
		/// update or delete commands.
		/// </summary>
		public override Boolean IsView
		{
			get
			{
				return true;
			}
		}
	
		public override Boolean IsUDFView
		{
			get
			{
				return false;
			}
		}
		
		public override Boolean CustomUpdateCommand
		{
			get
			{
				return false;			
			}
		}
		
		public override Boolean CustomInsertCommand
		{
			get
			{
				return false;			
			}
		}
		
		public override Boolean CustomDeleteCommand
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
		/// Every index name gives null, since the uniqueindexes array is empty.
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
		/// Returns a new empty Hashtable each call, matching the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dictionary = new Hashtable(0);
			return dictionary;
		}

        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call, suited to the Guid key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds a unique Guid ServiceSiteUid column and four decimal columns, then makes
        /// ServiceSiteUid the table's primary key. Only the two assigned amounts get AllowDBNull
        /// set explicitly.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("Liability", typeof(decimal));
            column = table.Columns.Add("AssignedLiability", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("LiabilityBalance", typeof(decimal));
            column = table.Columns.Add("AssignedLiabilityBalance", typeof(decimal));
            column.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["ServiceSiteUid"] };

        }

        /// <summary>
        /// Case-sensitive ordinal scan of the columns array: HasColumn("ServiceSiteUid") is true,
        /// while HasColumn("serviceSiteUid") is false.
        /// </summary>
        public override Boolean HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The required names match those IsComplete checks in the entity base: the key, Liability
        /// and LiabilityBalance.
        /// </summary>
        public override Boolean IsRequired(string propName)
        {
            switch (propName)
            {
                case "ServiceSiteUid": return true;
                case "Liability": return true;
                case "LiabilityBalance": return true;
                default: return false;
            }
        }

        public override Boolean IsHidden(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        public override Boolean IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName) 
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Each decimal amount reports precision 19 and every other name reports -1. Max size and
		/// scale are -1 for every name.
		/// </summary>
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName)
			{
				case "Liability": return 19;
				case "AssignedLiability": return 19;
				case "LiabilityBalance": return 19;
				case "AssignedLiabilityBalance": return 19;
				default: return -1;
			}
		}

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unknown names throw ApplicationException here, while GetPropertyType below hands them to
        /// the base instead.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
                case "Liability": return "MONEY";
                case "AssignedLiability": return "MONEY";
                case "LiabilityBalance": return "MONEY";
                case "AssignedLiabilityBalance": return "MONEY";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ServiceSiteUid": return typeof(System.Guid);
				case "Liability": return typeof(decimal);
				case "AssignedLiability": return typeof(decimal);
				case "LiabilityBalance": return typeof(decimal);
				case "AssignedLiabilityBalance": return typeof(decimal);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Always null, since the view has no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{

				default: return null;
			}
		}

        /// <summary>
        /// Has no cases, so any name throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
#pragma warning restore 1591
