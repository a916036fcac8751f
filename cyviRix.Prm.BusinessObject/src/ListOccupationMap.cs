using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is object class is used to create entity list that maps with the database table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListOccupationMap : EntityMap
	{
		private static readonly string[] pkcolumns = new string[]{
			"OccupationUid"
		};

		/// <summary>
		/// Order and names must match WriteBasicSchema and the property accessors. HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]{
			"OccupationUid",
			"ExternalID",
			"Inactive",
			"Name",
			"OccupationCode",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"
		};
		private static readonly string[] attributes = new string[]{
			"OccupationUid",
			"ExternalID",
			"Inactive",
			"Name",
			"OccupationCode",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"
		};

		/// <summary>
		/// Each name here needs an entry in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{
			"PersonEmployerOccupation"
		};

		private static readonly string[] uniqueindexes = new string[0];

		private static readonly string[] largeProperties = new string[0];

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null because no ClassMapColumn is used, so every row maps to ListOccupation.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
				// A null source gives an empty list, never null.
				EntityObjectList<ListOccupation> tlist = new EntityObjectList<ListOccupation>();
			if (list != null)
				tlist.AddRange(list);
			return tlist;
		}

		public override Type ObjectType
		{
			get {
				return typeof(ListOccupation);
			}
		}

		public override Type ObjectTypeList
		{
			get {
				return typeof(EntityObjectList<ListOccupation>);
			}
		}

		/// <summary>
		/// <para>Table name</para>
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ListOccupation";
			}
		}

		/// <summary>
		/// <para>Primary key columns</para>
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		/// <summary>
		/// <para>Properties</para>
		/// </summary>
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

		/// <summary>
		/// <para>Large properties (used for reduced views)</para>
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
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
		///<para>Assigns a virtual "table" for this EntityMap, by defining an ID column value, used with historical or audit database</para>
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}


		/// <summary>
		/// <para>Name of column that contains the type of object</para>
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// <para>Properties with unique indexes</para>
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		/// <summary>
		/// Returns properties participating in a given unique index
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		/// <summary>
		/// Extended properties of table
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// <para>Get relations for this object type.</para>
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary h = new System.Collections.Hashtable(1);
			// The parent key ListOccupation.OccupationUid links to the child
			// PersonEmployer.OccupationUid. Both rules are None, so there is no cascade.
			h.Add("PersonEmployerOccupation", new RelationInfo(this.Factory, typeof(ListOccupation), typeof(PersonEmployer), "OccupationUid", "OccupationUid", System.Data.Rule.None, System.Data.Rule.None));
			return h;
		}

		/// <summary>
		/// <para>Specifies initializers for newly created EntityObject and EntityObjectList</para>
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New objects get a fresh Guid key. The entity constructor also fills OccupationUid
			// with a Guid if the column is DBNull.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		///<para>Write basic schema</para>
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// ****** Create columns.
			column = table.Columns.Add("OccupationUid", typeof(System.Guid));
			// Unique is set as well as the primary key. Columns without an explicit AllowDBNull
			// keep the DataColumn default, which is to allow nulls.
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("OccupationCode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("UserDefined", typeof(Int16));

			// ****** Create PK.
			table.PrimaryKey = new DataColumn[]{
				table.Columns["OccupationUid"]
			};
		}

		/// <summary>
		///<para>Write relations</para>
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once, and only after the PersonEmployer table is in the
			// same DataSet. Loading in either order still ends with exactly one relation.
			if(table.DataSet.Relations["ListOccupation*PersonEmployer.OccupationUid"] == null && table.DataSet.Tables.Contains("PersonEmployer"))
			{
				DataRelation dataRelation;
				dataRelation = table.DataSet.Relations.Add("ListOccupation*PersonEmployer.OccupationUid", 
						table.DataSet.Tables["ListOccupation"].Columns["OccupationUid"],
						table.DataSet.Tables["PersonEmployer"].Columns["OccupationUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		///<para>Returns true if table has a given column mapped.</para>
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string colName in columns)
				if(colName == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Returns true if the column is required and cannot be left empty
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// LastModifiedDate is required here, while IsComplete does not check it. The
			// constructor supplies it for new rows.
			switch (propName)
			{
				case "OccupationUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if the column contains hidden information and should not be viewable unless explicily authorized for security role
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
		/// Returns true if the column is a "Large Property" that is not included in a summary view and requires separate read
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
		/// Returns max size of a property (999999999 for unlimited size), returns -1 if not applicable
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// The sizes match the VARCHAR columns: ExternalID is 25 and OccupationCode is 10.
				// TEXT columns return -1.
				case "ExternalID": return 25;
				case "OccupationCode": return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns scale <para>(number of decimal digits right of decimal point)</para>, returns -1 if not applicable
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
		/// Returns precision <para>(number of digits on the left and right of the decimal point)</para>, returns -1 if not applicable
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
		/// Returns DateTime behavior if applicable
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// This agrees with the entity storing UTC and converting to local time on read.
				case "LastModifiedDate": return DateTimeBehavior.Utc ;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns database type of
		/// </summary>
		/// <exception cref="System.ApplicationException">Thrown when unable to find property</exception>
		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws, unlike GetPropertyType, which defers to the base class.
			switch (propName)
			{
				case "OccupationUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "TEXT";
				case "OccupationCode": return "VARCHAR";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
				default:
			throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Return class type of object
		/// </summary>
		/// <exception cref="System.ApplicationException">Thrown when unable to find property</exception>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "OccupationUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "OccupationCode": return typeof(string);
				case "Notes": return typeof(string);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "UserDefined": return typeof(Int16);
				default:
			return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Return RelationInfo instance if property is an EntityObject or EntityObjectList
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
		/// Return XML sub-root node name for given property, used with XmlBlob and XmlSerialization, or null if this property does not have a dedicated name.
		/// </summary>
		/// <exception cref="System.ApplicationException">Thrown when unable to find property</exception>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This always throws, because no property has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
