/*
 * Describes how ListRegion objects map onto the "ListRegion" table, and is consulted for metadata
 * rather than holding any row data. Static arrays name the key, columns and attributes, and
 * GetRelationInfos and WriteRelations join this table to AccountPeriod through RegionUid.
 * WriteBasicSchema builds DataTable columns whose CLR types match GetPropertyType, while the
 * switch-based lookups supply required flags, sizes, precision and SQL type names. Names are
 * matched exactly and case-sensitively. Unknown names get false, -1, null or the base type, except
 * in GetPropertyTypeName and GetXmlPropertyRootName, which throw ApplicationException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Transactions;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents an instance of an ListRegion.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListRegionMap : EntityMap
    {
        #region Attributes

        /// <summary>
        /// The single key column; WriteBasicSchema uses the same name when it sets
        /// table.PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"RegionUid"};
        /// <summary>
        /// Holds the same nine names, in the same order, as the attributes array below; HasColumn
        /// searches this array, so keep it in step with WriteBasicSchema and the property switches.
        /// </summary>
        private static readonly string[] columns = new string[] { "RegionUid", "ExternalID", "Name", "ANSICode", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined" }; 
        private static readonly string[] attributes = new string[] { "RegionUid", "ExternalID", "Name", "ANSICode", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined" }; 
        /// <summary>
        /// Each name here must equal a key that GetRelationInfos adds, which here is
        /// "AccountPeriodRegion".
        /// </summary>
        private static readonly string[] relations = new string[] { "AccountPeriodRegion" };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Left null; ClassMaps returns it as is, and ClassMapColumn also returns null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        #endregion

        #region Overrides

        /// <summary>
        /// A null list yields an empty typed list rather than null; otherwise every element is
        /// added in enumeration order through the collection's AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListRegion> ret = new EntityObjectList<ListRegion>();
            if (list != null)
            {
                ((EntityObjectCollection<ListRegion>)ret).AddRange(list);
            }
            return ret;
        }

        public override Type ObjectType
        {
            get { return typeof(ListRegion); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListRegion>); }
        }

		public override string TableName
		{
			get { return "ListRegion"; }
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

        public override IDictionary<object, System.Type> ClassMaps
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
            get 
            {
            	return "";
            }
        }

		public override string ClassMapColumn
		{
			get { return null; }
		}

        public override string[] UniqueIndexes
        {
        	get { return uniqueindexes; }
        }


        /// <summary>
        /// Returns null for any index name, in line with the empty uniqueindexes array.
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
        /// Capacity 1 matches the single relation. It joins ListRegion.RegionUid as parent to
        /// AccountPeriod.RegionUid as child, with Rule.None for both update and delete.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary ret = new Hashtable(1);
            ret.Add("AccountPeriodRegion", new RelationInfo(this.Factory, typeof(ListRegion), typeof(AccountPeriod), "RegionUid", "RegionUid", Rule.None, Rule.None));
            return ret;
        }

        /// <summary>
        /// New keys come from NewGuidPkInitializer, in line with RegionUid being a Guid column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the order of the columns array. ExternalID, ANSICode, Notes and
        /// LastModifiedByUid set AllowDBNull explicitly. The others keep the DataColumn default, so
        /// the required-field rule for Name, Inactive and the rest lives in IsRequired, not in this
        /// schema.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
			DataColumn col;
			// Primary Key

			col =
				table.Columns.Add("RegionUid", typeof (System.Guid));
			// Unique is set here, and assigning table.PrimaryKey at the end also makes RegionUid
			// non-nullable in ADO.NET.
			col.Unique = true;


			// Columns

			col =
				table.Columns.Add("ExternalID", typeof (string));
			col.AllowDBNull =
				true;



			col =
				table.Columns.Add("Name", typeof (string));



			col =
				table.Columns.Add("ANSICode", typeof (string));
			col.AllowDBNull =
				true;



			col =
				table.Columns.Add("Notes", typeof (string));
			col.AllowDBNull =
				true;



			col =
				table.Columns.Add("Inactive", typeof (bool));



			col =
				table.Columns.Add("LastModifiedByUid", typeof (System.Guid));
			col.AllowDBNull =
				true;



			col =
				table.Columns.Add("LastModifiedDate", typeof (System.DateTime));



			// Held as short in memory, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision reports 3 for this column.
			col =
				table.Columns.Add("UserDefined", typeof (short));



			table.PrimaryKey =
        		new DataColumn[] {
        			table.Columns["RegionUid"]};
        }

        /// <summary>
        /// The relation is added at most once per DataSet, and only when an AccountPeriod table is
        /// already there. If it is missing, the call does nothing, and a later call can add the
        /// relation. The tables are looked up by name in table.DataSet, so the ListRegion table
        /// must be registered under that name.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
			if (table.DataSet.Relations["ListRegion*AccountPeriod.RegionUid"] == null && table.DataSet.Tables.Contains("AccountPeriod")) 
			{
				DataRelation rel = table.DataSet.Relations.Add("ListRegion*AccountPeriod.RegionUid", 
					table.DataSet.Tables["ListRegion"].Columns["RegionUid"], 
					table.DataSet.Tables["AccountPeriod"].Columns["RegionUid"]);
				// With Rule.None, changing or deleting a region's RegionUid leaves the matching
				// AccountPeriod rows untouched instead of cascading.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
        }

        #endregion

        #region Additional Intrinsic Properties

        /// <summary>
        /// Linear, case-sensitive scan: "Name" returns true, "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
        	foreach (string name in columns)
        	{
        		if (name == propName)
        		{
        			return true;
        		}
        	}
        	return false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Five of the nine columns are required; the nullable ones and any unknown name return
        /// false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
			
			switch(propName)
			{
				case "RegionUid":
					return true;
				
				case "Name":
					return true;
				
				case "Inactive":
					return true;
				
				case "LastModifiedDate":
					return true;
				
				case "UserDefined":
					return true;
				
				default:
			    	return false;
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

        /// <summary>
        /// Only the three string columns with a fixed length report one; Notes, the other columns
        /// and unknown names fall through to -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
			
			switch(propName)
			{
				case "ExternalID":
					return 25;
				
				case "Name":
					return 50;
				
				case "ANSICode":
					return 2;
				
				default:
					break;
			}
			return -1;
        }

        public override int GetPropertyScale(string propName)
        {
			return -1;
        }

        /// <summary>
        /// UserDefined is the only property with a precision; all others get -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
			
			if (propName == "UserDefined")
			{
				return 3;
			}
			return -1;
        }
        
        /// <summary>
        /// Both branches return DateTimeBehavior.None, so the result is the same for every name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			
			if (propName == "LastModifiedDate")
			{
				return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns the database type name. Unlike GetPropertyType, an unknown name throws
        /// ApplicationException here instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
			switch(propName)
			{
				case "RegionUid":
					return "UNIQUEIDENTIFIER";
				
				case "ExternalID":
					return "VARCHAR";
				
				case "Name":
					return "VARCHAR";
				
				case "ANSICode":
					return "VARCHAR";
				
				case "Notes":
					return "TEXT";
				
				case "Inactive":
					return "BIT";
				
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				
				case "LastModifiedDate":
					return "DATETIME";
				
				case "UserDefined":
					return "TINYINT";
				
				default:
			    	throw new ApplicationException("Unable to find property " + propName);
			}
        }

        /// <summary>
        /// The CLR types match the DataColumn types in WriteBasicSchema; unknown names are passed
        /// to the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
			switch(propName)
			{
				case "RegionUid":
					return typeof(System.Guid);
				
				case "ExternalID":
					return typeof(string);
				
				case "Name":
					return typeof(string);
				
				case "ANSICode":
					return typeof(string);
				
				case "Notes":
					return typeof(string);
				
				case "Inactive":
					return typeof(bool);
				
				case "LastModifiedByUid":
					return typeof(System.Guid);
				
				case "LastModifiedDate":
					return typeof(System.DateTime);
				
				case "UserDefined":
					return typeof(short);
				
				default:
			    	return base.GetPropertyType(propName);
			}
        }

        /// <summary>
        /// No property of this map resolves to a RelationInfo; null is returned for every name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
			
			return null;
        }

        /// <summary>
        /// Throws for every name, including the nine known columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        #endregion

    }
}
