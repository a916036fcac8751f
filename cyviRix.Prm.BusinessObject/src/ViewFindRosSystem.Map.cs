/*
 * Describes the ViewFindRosSystem entity as fixed metadata: a single Guid key RosSystemUid and
 * nine columns, with no relations, unique indexes or large properties. It has the same shape as
 * ViewFindRoomMap, except that IsView returns true and two columns, ClinicCenterOverride and
 * ProviderOverride, carry structured data. Those two are string columns in the DataTable, XML in
 * GetPropertyTypeName and KdbOverride in GetPropertyType. They are the only names
 * GetXmlPropertyRootName answers for. The arrays, the schema and the per-name switches repeat the
 * same nine names, so a column change must touch all of them.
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
	public class ViewFindRosSystemMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null input gives an empty EntityObjectList&lt;ViewFindRosSystem&gt;, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindRosSystem> l = new EntityObjectList<ViewFindRosSystem>();

			if (list != null)
				l.AddRange(list);

			return l;
		}

		
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewFindRosSystem);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindRosSystem>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewFindRosSystem";
			}
		}
		/// <summary>
		/// A shared static array returned by reference; callers must not modify it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RosSystemUid" };

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		/// <summary>
		/// Must match, in order, the columns WriteBasicSchema adds; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "RosSystemUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "ClinicCenterOverride", "ProviderOverride", "Notes", "Inactive" };

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// Same nine names as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] { "RosSystemUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "ClinicCenterOverride", "ProviderOverride", "Notes", "Inactive" };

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

		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		
		/// <summary>
		/// Returns true here, unlike ViewFindRoomMap, which returns false.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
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
		/// New objects get a fresh Guid key in RosSystemUid from a new initializer per call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// The nullable columns set here (ExternalID, ClinicCenterOverride, ProviderOverride,
		/// Notes) are exactly the four that IsRequired reports as not required.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn column = table.Columns.Add("RosSystemUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			// The override columns hold text: ViewFindRosSystemBase.Validate writes the serialized
			// KdbOverride into them.
			column = table.Columns.Add("ClinicCenterOverride", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderOverride", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			// Set after all columns are added so that the RosSystemUid lookup succeeds.
			table.PrimaryKey = new DataColumn[] { table.Columns["RosSystemUid"] };
		}
		
		/// <summary>
		/// Exact, case-sensitive scan of columns; a null or differently cased name returns false.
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
		/// Five names are required, and ViewFindRosSystemBase.IsComplete checks the same five row
		/// columns.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RosSystemUid" : 
					return true;
				case "Name" : 
					return true;
				case "DisplayOrder" : 
					return true;
				case "UserDefined" : 
					return true;
				case "Inactive" : 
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
		/// Only ExternalID (25) and Name (50) are limited; the XML and TEXT columns, like all
		/// non-string columns, return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID" : 
					return 25;
				case "Name" : 
					return 50;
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
		/// DisplayOrder gives 10 and UserDefined gives 3; all others give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder" : 
					return 10;
				case "UserDefined" : 
					return 3;
				default : 
					return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default : 
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// An unknown name throws ApplicationException; the two override columns report XML.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RosSystemUid" : 
					return "UNIQUEIDENTIFIER";
				case "ExternalID" : 
					return "VARCHAR";
				case "Name" : 
					return "VARCHAR";
				case "DisplayOrder" : 
					return "INTEGER";
				case "UserDefined" : 
					return "TINYINT";
				case "ClinicCenterOverride" : 
					return "XML";
				case "ProviderOverride" : 
					return "XML";
				case "Notes" : 
					return "TEXT";
				case "Inactive" : 
					return "BIT";
				default : 
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// The override columns map to KdbOverride, while unknown names go to the base
		/// implementation rather than throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RosSystemUid" : 
					return typeof(Guid);
				case "ExternalID" : 
					return typeof(string);
				case "Name" : 
					return typeof(string);
				case "DisplayOrder" : 
					return typeof(int);
				case "UserDefined" : 
					return typeof(short);
				case "ClinicCenterOverride" : 
					return typeof(KdbOverride);
				case "ProviderOverride" : 
					return typeof(KdbOverride);
				case "Notes" : 
					return typeof(string);
				case "Inactive" : 
					return typeof(bool);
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
		/// Both XML columns return the same root name, KdbOverrideBase.RootName; any other name
		/// throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "ClinicCenterOverride" : 
					return KdbOverrideBase.RootName;
				case "ProviderOverride" : 
					return KdbOverrideBase.RootName;
				default : 
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
#pragma warning restore 1591
