/*
 * Describes the AR_ViewRenderingProviderAggregate view to the Neo mapping layer: its table name,
 * its five columns keyed on RenderingProviderUid, their types and precisions, and which of them
 * are required. The static arrays are shared by all instances and handed out by reference from the
 * properties. The same column names are repeated in WriteBasicSchema and in every per-property
 * switch, so a column change has to update all of them together. The map reports itself as a view
 * with no relations, no unique indexes and no custom insert, update or delete commands.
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
	public class AR_ViewRenderingProviderAggregateMap : EntityMap
	{
		private readonly static string[] pkcolumns = new string[]{"RenderingProviderUid"};

		/// <summary>
		/// Columns and attributes hold the same names in the order WriteBasicSchema adds them, and
		/// HasColumn scans this array.
		/// </summary>
		private readonly static string[] columns = new string[]{"RenderingProviderUid", "Liability", "AssignedLiability", "LiabilityBalance", "AssignedLiabilityBalance"};
		private readonly static string[] attributes = new string[] {"RenderingProviderUid", "Liability", "AssignedLiability", "LiabilityBalance", "AssignedLiabilityBalance"};
		private readonly static string[] relations = new string[0];
		private readonly static string[] uniqueindexes = new string[0];
		private readonly static string[] largeProperties = new string[0];	
		private readonly static StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Never assigned here, so it stays null and ClassMaps returns null; ClassMapColumn is
		/// likewise null.
		/// </summary>
		private readonly static IDictionary<Object, Type> classMaps;

		/// <summary>
		/// Wraps the given entities in a new typed list. A null argument yields an empty list
		/// rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<AR_ViewRenderingProviderAggregate> elist = new EntityObjectList<AR_ViewRenderingProviderAggregate>();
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
				return typeof(AR_ViewRenderingProviderAggregate);
			}
		}
	
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<AR_ViewRenderingProviderAggregate>);
			}
		}

		public override string TableName
		{
			get
			{
				return "AR_ViewRenderingProviderAggregate";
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
		/// Reported as a view, which matches the ObjectFactoryView base used by this entity's
		/// factory.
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
		/// Returns null for every index name, since uniqueindexes is empty.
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
		/// Returns a new empty Hashtable on each call, in line with the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dictionary = new Hashtable(0);
			return dictionary;
		}

        /// <summary>
        /// Each call returns a fresh NewGuidPkInitializer for the Guid key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory DataTable shape. RenderingProviderUid is a unique Guid column and
        /// becomes the table's primary key, and the four amounts are decimal columns. AllowDBNull
        /// is set explicitly only on the two assigned amounts.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("Liability", typeof(decimal));
            column = table.Columns.Add("AssignedLiability", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("LiabilityBalance", typeof(decimal));
            column = table.Columns.Add("AssignedLiabilityBalance", typeof(decimal));
            column.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["RenderingProviderUid"] };

        }

        /// <summary>
        /// Does a linear, case-sensitive ordinal match against the columns array, so
        /// HasColumn("Liability") is true but HasColumn("liability") is false.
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
        /// The key, Liability and LiabilityBalance are required. The two assigned amounts and any
        /// unknown name are not.
        /// </summary>
        public override Boolean IsRequired(string propName)
        {
            switch (propName)
            {
                case "RenderingProviderUid": return true;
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
		/// All four decimal amounts report precision 19. The key and any unknown name give -1, as
		/// does every name in GetPropertyMaxSize and GetPropertyScale.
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
        /// Returns the database type name for each mapped column and throws ApplicationException
        /// for any other name. GetPropertyType differs here, because it falls back to the base for
        /// unknown names.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RenderingProviderUid": return "UNIQUEIDENTIFIER";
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
				case "RenderingProviderUid": return typeof(System.Guid);
				case "Liability": return typeof(decimal);
				case "AssignedLiability": return typeof(decimal);
				case "LiabilityBalance": return typeof(decimal);
				case "AssignedLiabilityBalance": return typeof(decimal);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property carries a relation, which agrees with the empty relations array and
		/// GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{

				default: return null;
			}
		}

        /// <summary>
        /// Has no cases, so every name, including the mapped columns, throws ApplicationException.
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
