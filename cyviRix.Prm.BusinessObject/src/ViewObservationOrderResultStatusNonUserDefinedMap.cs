/*
 * Describes the ViewObservationOrderResultStatusNonUserDefined view to the Neo mapping layer: its
 * nine columns with their CLR and SQL types, sizes and precisions, its Guid primary key, and which
 * columns are required. It marks itself as a view with no relations, no unique indexes, no large
 * properties and no custom insert, update or delete commands. WriteBasicSchema builds the
 * in-memory DataTable from the same column names. Each per-property lookup switches on the exact,
 * case-sensitive property name, and the name arrays and dictionaries are static readonly fields
 * shared by every instance.
 */
#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
#endregion


namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewObservationOrderResultStatusNonUserDefinedMap : EntityMap
	{
		/// <summary>
		/// Always returns a new typed list: a null input gives an empty list, otherwise the items
		/// are added through the EntityObjectCollection cast, which exposes AddRange over
		/// IEntityObject items.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewObservationOrderResultStatusNonUserDefined> eoList = new EntityObjectList<ViewObservationOrderResultStatusNonUserDefined>();
			if (list != null)
				((EntityObjectCollection<ViewObservationOrderResultStatusNonUserDefined>)eoList).AddRange(list);
			return eoList;
		}


		public override Type ObjectType
		{
			get
			{
				return typeof(ViewObservationOrderResultStatusNonUserDefined);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewObservationOrderResultStatusNonUserDefined>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewObservationOrderResultStatusNonUserDefined";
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

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// True marks the mapped object as a database view rather than a table.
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
        /// <summary>
        /// Returns a new empty Hashtable on each call, consistent with the empty relations array.
        /// </summary>
        protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(0);
			return dict;
		}


		/// <summary>
		/// New keys are Guids, matching the type of ObservationOrderResultStatusUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. Only ExternalID, Notes and
		/// LastModifiedByUid are explicitly set to allow nulls, the same three that IsRequired
		/// reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("ObservationOrderResultStatusUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("ResultStatusID", typeof(System.Int16));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			// Setting the primary key makes ADO.NET enforce a unique, non-null
			// ObservationOrderResultStatusUid within this table.
			table.PrimaryKey = new DataColumn[] {table.Columns["ObservationOrderResultStatusUid"]}; 
		}

		readonly static string[] pkcolumns = new string[] { "ObservationOrderResultStatusUid" };

		/// <summary>
		/// The columns and attributes arrays hold the same nine names in the same order; HasColumn
		/// reads only columns.
		/// </summary>
		readonly static string[] columns = new string[] { "ObservationOrderResultStatusUid", "ExternalID", "Name", "ResultStatusID", "Notes", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };

		readonly static string[] attributes = new string[] { "ObservationOrderResultStatusUid", "ExternalID", "Name", "ResultStatusID", "Notes", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };

		readonly static string[] relations = new string[] {  };

		/// <summary> This method determines whether the specified column is a column of this view table or not. </summary>
		public override bool HasColumn(string propName)
		{
			// Linear, ordinal, case-sensitive scan: "Name" is found, "name" returns false.
			foreach (string propname in columns)
			{
				if (propname == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Six properties are required; ExternalID, Notes, LastModifiedByUid and any unknown name
		/// return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "ObservationOrderResultStatusUid":
				return true;
			case "Name":
				return true;
			case "ResultStatusID":
				return true;
			case "Inactive":
				return true;
			case "UserDefined":
				return true;
			case "LastModifiedDate":
				return true;
			default :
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
		/// Character limits for the two VARCHAR columns, for example "Name" gives 50; every other
		/// name, including unknown ones, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			case "ExternalID":
				return 25;
			case "Name":
				return 50;
			default :
				return -1;
			}
		}
		/// <summary>
		/// Every name gives -1, as no property has a scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			default :
				return -1;
			}
		}

		/// <summary>
		/// Digit counts that match the SMALLINT and TINYINT types reported for these two columns;
		/// -1 for all others.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			case "ResultStatusID":
				return 5;
			case "UserDefined":
				return 3;
			default :
				return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is marked Local, which matches the base class getter converting it
		/// with ToLocalTime.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "LastModifiedDate":
				return Neo.Core.DateTimeBehavior.Local;
			default:
				return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// deferring to the base class. UserDefined is reported as TINYINT although its CLR type is
		/// Int16.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
			case "ObservationOrderResultStatusUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "Name":
				return "VARCHAR";
			case "ResultStatusID":
				return "SMALLINT";
			case "Notes":
				return "TEXT";
			case "Inactive":
				return "BIT";
			case "UserDefined":
				return "TINYINT";
			case "LastModifiedDate":
				return "DATETIME";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			default :
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// These CLR types agree with the column types in WriteBasicSchema; any name not listed
		/// falls through to the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
			case "ObservationOrderResultStatusUid":
				return typeof(System.Guid);
			case "ExternalID":
				return typeof(System.String);
			case "Name":
				return typeof(System.String);
			case "ResultStatusID":
				return typeof(System.Int16);
			case "Notes":
				return typeof(System.String);
			case "Inactive":
				return typeof(System.Boolean);
			case "UserDefined":
				return typeof(System.Int16);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			default :
				return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property has relation info, so this is null for every name.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		readonly static string[] uniqueindexes = new string[] {  }; 
		readonly static string[] largeProperties = new string[] { };

		/// <summary>
		/// Shared empty dictionary returned by ExtendedProperties.
		/// </summary>
		readonly static StringDictionary extendedProperties = new StringDictionary(); 

		/// <summary>
		/// Null, so ClassMaps returns null rather than an empty dictionary; ClassMapColumn is null
		/// as well.
		/// </summary>
		readonly static IDictionary<object, Type> classMaps = null;
	}

}
