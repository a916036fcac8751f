/*
 * Describes the ViewFindRoom entity to the data layer as fixed metadata: a single Guid key
 * RoomUid, twelve columns, and no relations, unique indexes or large properties. The column and
 * attribute arrays, the DataTable schema built in WriteBasicSchema, and the per-name switches
 * (required, size, precision, SQL type name, CLR type) all spell out the same twelve names. Adding
 * or renaming a column therefore means editing each of them together. Name lookups are exact,
 * case-sensitive string matches. Unknown names get different results per method: false, -1, null,
 * a call to the base class, or an ApplicationException.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
    /// IMPORTANT!
    /// DO NOT MODIFY THIS FILE!
    /// CHANGES MAY BE MADE TO THE CORRESPONDING .Map.cs FILE!
	/// </summary>
	/// <exclude/>
	[ExcludeFromCodeCoverageAttribute]
	public class ViewFindRoomMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list rather than null, so callers can enumerate the
		/// result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindRoom> l = new EntityObjectList<ViewFindRoom>();

			if (list != null)
				l.AddRange(list);

			return l;
		}

		
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewFindRoom);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindRoom>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewFindRoom";
			}
		}
		/// <summary>
		/// This static array is handed out by reference from PrimaryKeyColumns to every caller, so
		/// callers must treat it as read-only; changing an element would change the key for all
		/// users of this map.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RoomUid" };

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		/// <summary>
		/// Must list the same names, in the same order, that WriteBasicSchema adds to the
		/// DataTable; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "RoomUid", "ExternalID", "Name", "ServiceSiteUid", "RoomType", "Notes", "ServiceSiteName", "RoomTypeName", "DisplayOrder", "Inactive", "LastModifiedDate", "LastModifiedByUid" };

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// Holds the same twelve names as columns, because every column is exposed as a property.
		/// </summary>
		private static readonly string[] attributes = new string[] { "RoomUid", "ExternalID", "Name", "ServiceSiteUid", "RoomType", "Notes", "ServiceSiteName", "RoomTypeName", "DisplayOrder", "Inactive", "LastModifiedDate", "LastModifiedByUid" };

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		private static readonly string[] relations = new string[]
		{
		};

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// Empty, so UniqueIndexes reports none and GetUniqueIndexColumns returns null for any
		/// index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]
			                                                 {
			                                                 };

		private static readonly string[] largeProperties = new string[]
		{
		};

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null, matching ClassMapColumn returning null: no column selects a subclass for a row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		
		/// <summary>
		/// Returns false for this map, whereas ViewFindRosSystemMap returns true.
		/// </summary>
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

		protected override IDictionary GetRelationInfos()
		{
			IDictionary hash = new Hashtable(0);

			return hash;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, so new ViewFindRoom objects take a Guid
		/// key in RoomUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the order of the columns array. The five columns marked AllowDBNull
		/// here (ExternalID, ServiceSiteUid, Notes, ServiceSiteName, LastModifiedByUid) are exactly
		/// those IsRequired reports as not required, so keep the two in step.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn column = table.Columns.Add("RoomUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("RoomType", typeof(System.Int16));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSiteName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("RoomTypeName", typeof(System.String));
			column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// Set after all columns exist so that table.Columns["RoomUid"] resolves; a primary key
			// also lets DataRowCollection.Find look rows up by Guid.
			table.PrimaryKey = new DataColumn[] { table.Columns["RoomUid"] };
		}
		
		/// <summary>
		/// Linear scan with ordinal comparison: "RoomUid" matches but "roomuid" does not, and a
		/// null name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in Columns)
			{
				if (column == propName)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Seven names are required; the other five columns and any unknown name return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RoomUid" : 
					return true;
				case "Name" : 
					return true;
				case "RoomType" : 
					return true;
				case "RoomTypeName" : 
					return true;
				case "DisplayOrder" : 
					return true;
				case "Inactive" : 
					return true;
				case "LastModifiedDate" : 
					return true;
				default : 
					return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default : 
					return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default : 
					return false;
			}
		}
		
		/// <summary>
		/// Only the VARCHAR columns have a limit. For example, "Name" gives 50 and "RoomTypeName"
		/// gives 9, while "Notes" (TEXT) and every non-string column give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID" : 
					return 25;
				case "Name" : 
					return 50;
				case "ServiceSiteName" : 
					return 50;
				case "RoomTypeName" : 
					return 9;
				default : 
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default : 
					return -1;
			}
		}
		
		/// <summary>
		/// RoomType gives 3 and DisplayOrder gives 10; every other name gives -1, the same value
		/// GetPropertyScale returns for all names.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "RoomType" : 
					return 3;
				case "DisplayOrder" : 
					return 10;
				default : 
					return -1;
			}
		}
		
		/// <summary>
		/// Returns None for every name; the LastModifiedDate case gives the same value as the
		/// default.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" : 
					return DateTimeBehavior.None;
				default : 
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException with the name
		/// appended to the message. RoomType is TINYINT here but short in GetPropertyType and Int16
		/// in the schema.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RoomUid" : 
					return "UNIQUEIDENTIFIER";
				case "ExternalID" : 
					return "VARCHAR";
				case "Name" : 
					return "VARCHAR";
				case "ServiceSiteUid" : 
					return "UNIQUEIDENTIFIER";
				case "RoomType" : 
					return "TINYINT";
				case "Notes" : 
					return "TEXT";
				case "ServiceSiteName" : 
					return "VARCHAR";
				case "RoomTypeName" : 
					return "VARCHAR";
				case "DisplayOrder" : 
					return "INTEGER";
				case "Inactive" : 
					return "BIT";
				case "LastModifiedDate" : 
					return "DATETIME";
				case "LastModifiedByUid" : 
					return "UNIQUEIDENTIFIER";
				default : 
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names fall through to the base implementation instead of throwing, so the two
		/// type lookups behave differently on bad input.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RoomUid" : 
					return typeof(Guid);
				case "ExternalID" : 
					return typeof(string);
				case "Name" : 
					return typeof(string);
				case "ServiceSiteUid" : 
					return typeof(Guid);
				case "RoomType" : 
					return typeof(short);
				case "Notes" : 
					return typeof(string);
				case "ServiceSiteName" : 
					return typeof(string);
				case "RoomTypeName" : 
					return typeof(string);
				case "DisplayOrder" : 
					return typeof(int);
				case "Inactive" : 
					return typeof(bool);
				case "LastModifiedDate" : 
					return typeof(DateTime);
				case "LastModifiedByUid" : 
					return typeof(Guid);
				default :
					return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default : 
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, because this entity has no XML-typed columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default : 
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
#pragma warning restore 1591
