#pragma warning enable 108 // Simplemented new

using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

/*
 * <NeoGeneratedSource>
 * File Name: Forms/ClaimFormatOptionMap.cs
 * File Checksum: NeoMapper
 * Template: Default
 * Generated: 3/4/2020 11:29:02 AM
 * </NeoGeneratedSource>
*/

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents database mapping information about the a ClaimFormatOption object 
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ClaimFormatOptionMap : EntityMap
	{
		#region Private Static Readonly Members

		private static readonly string[] pkcolumns = new string[] {"ClaimFormatOptionUid"};
		/// <summary>
		/// Columns and attributes list the same names in the same order, so each property maps to
		/// the same-named column; reordering one without the other would pair a property with the
		/// wrong column.
		/// </summary>
		private static readonly string[] columns = new string[] {"ClaimFormatOptionUid", "ClaimFormatUid", "ClaimFormatOptionTypeUid", "ClaimFormatValueTypeUid", "FixedValue", "Codes", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"ClaimFormatOptionUid", "ClaimFormatUid", "ClaimFormatOptionTypeUid", "ClaimFormatValueTypeUid", "FixedValue", "Codes", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// Relation names here must match the keys added in GetRelationInfos, which uses the same
		/// three names.
		/// </summary>
		private static readonly string[] relations = new string[] {"ClaimFormatValueType", "ClaimFormat", "ClaimFormatOptionType"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		#endregion

		#region EntityMap Members

		/// <summary>
		/// Returns an IEntityObject list that is strongly typed for the ClaimFormatOption object
		/// </summary>
		/// <param name="list">list of IEntityObjects</param>
		/// <returns>A typed IEntityObjectList</returns>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ClaimFormatOption> typedList = new EntityObjectList<ClaimFormatOption>();
			// A null input yields an empty typed list rather than an exception.
			if (list != null) typedList.AddRange(list);
			return typedList;
		}

		/// <summary>
		/// Returns the ClaimFormatOption type
		/// </summary>
        public override System.Type ObjectType
        {
            get { return typeof(ClaimFormatOption); }
        }

		
		/// <summary>
		/// Returns the strongly typed list for ClaimFormatOption
		/// </summary>
        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ClaimFormatOption>); }
        }


		/// <summary>
		/// Returns the table name for ClaimFormatOption objects
		/// </summary>
        public override string TableName
        {
            get { return "ClaimFormatOption"; }
        }


		/// <summary>
		/// Retrieves the primary key columns.
		/// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }
		
		/// <summary>
		/// Retrieves the columns for ClaimFormatOption objects
		/// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

		/// <summary>
		/// Retrieves the attributes for ClaimFormatOption objects
		/// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

		/// <summary>
		/// Retrieves the relations for ClaimFormatOption objects
		/// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

		/// <summary>
		/// Retrieves the large properties for ClaimFormatOption objects
		/// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

		/// <summary>
		/// Returns the configuration concrete class mapping information.
		/// the object's configuration determines which class should be used.
		/// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

		/// <summary>
		/// Gets the indication if ClaimFormatOption is a view
		/// </summary>
        public override bool IsView
        {
            get { return false; }
        }

		/// <summary>
		/// Gets indication if the ClaimFormatOption table has a parent table for user defined fields
		/// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

		/// <summary>
		/// Gets the customupdatecommand for ClaimFormatOption
		/// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

		
		/// <summary>
		/// Gets the custominsertcommand for ClaimFormatOption
		/// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

		/// <summary>
		/// Gets the customdeletecommand for ClaimFormatOption
		/// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

		/// <summary>
		/// Gets the sql table suffix for ClaimFormatOption
		/// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }


		/// <summary>
		/// Gets the class map column for ClaimFormatOption
		/// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

		/// <summary>
		/// Retrieves the unique indexes for ClaimFormatOption objects
		/// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

		/// <summary>
		/// retrieves the columns in the unique index
		/// </summary>
		/// <param name="uniqueIndex">column that makes up the unique index</param>
		/// <returns>string array of columns</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
            return null;
		}
		
		/// <summary>
		/// Gets the extended properites for mapping information
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#endregion
		
		#region Public Methods


		#endregion
		
		#region Private Members
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The initial capacity of 3 matches the three relations added below.
			System.Collections.IDictionary RelationInfos = new System.Collections.Hashtable(3);
			RelationInfos.Add("ClaimFormatValueType", new RelationInfo(base.Factory, typeof(ListClaimFormatValueType), typeof(ClaimFormatOption), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid"));
			// The ClaimFormat relation joins on ClaimFormatUid, which IsRequired marks as
			// mandatory; ClaimFormatValueTypeUid is nullable, so its relation may have no parent
			// row.
			RelationInfos.Add("ClaimFormat", new RelationInfo(base.Factory, typeof(ListClaimFormat), typeof(ClaimFormatOption), "ClaimFormatUid", "ClaimFormatUid"));
			RelationInfos.Add("ClaimFormatOptionType", new RelationInfo(base.Factory, typeof(ListClaimFormatOptionType), typeof(ClaimFormatOption), "ClaimFormatOptionTypeUid", "ClaimFormatOptionTypeUid"));
			return RelationInfos;
		}

		/// <summary>
		/// Returns the pk generator implementation.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New records get a fresh Guid as their primary key, so CreateObject callers can
			// supply their own Guid or leave it to this initializer.
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col;
			col = table.Columns.Add("ClaimFormatOptionUid",typeof(System.Guid));
			// Unique is set only on the key column; other Guid columns may repeat across rows.
			col.Unique = true;
			col = table.Columns.Add("ClaimFormatUid",typeof(System.Guid));
			col = table.Columns.Add("ClaimFormatOptionTypeUid",typeof(System.Guid));
			col = table.Columns.Add("ClaimFormatValueTypeUid",typeof(System.Guid));
			// AllowDBNull applies only to the column most recently assigned to col, so each
			// nullable column sets it immediately after being added; the others keep the
			// DataColumn default.
			col.AllowDBNull = true;
			col = table.Columns.Add("FixedValue",typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Codes",typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined",typeof(System.Int16));
			col = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
			col.AllowDBNull = true;
			// The primary key is set after all columns exist so the indexer lookup finds the
			// column.
			table.PrimaryKey =  new System.Data.DataColumn[] {table.Columns["ClaimFormatOptionUid"]};
		} // WriteBasicSchema

		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation relation;

			
			// A relation is added only when the parent list table is already in the DataSet and
			// the relation name is not yet taken, so calling this repeatedly or before the parent
			// table is loaded does not throw.
			if (table.DataSet.Relations["ListClaimFormatValueType*ClaimFormatOption.ClaimFormatValueTypeUid"] == null && table.DataSet.Tables.Contains("ListClaimFormatValueType"))
			{
				relation = table.DataSet.Relations.Add("ListClaimFormatValueType*ClaimFormatOption.ClaimFormatValueTypeUid", table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"], table.DataSet.Tables["ClaimFormatOption"].Columns["ClaimFormatValueTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
				
			if (table.DataSet.Relations["ListClaimFormat*ClaimFormatOption.ClaimFormatUid"] == null && table.DataSet.Tables.Contains("ListClaimFormat"))
			{
				relation = table.DataSet.Relations.Add("ListClaimFormat*ClaimFormatOption.ClaimFormatUid", table.DataSet.Tables["ListClaimFormat"].Columns["ClaimFormatUid"], table.DataSet.Tables["ClaimFormatOption"].Columns["ClaimFormatUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a ClaimFormat row cascades to its option rows in the DataSet, while
				// value type and option type rows use Rule.None and do not cascade.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
				
			if (table.DataSet.Relations["ListClaimFormatOptionType*ClaimFormatOption.ClaimFormatOptionTypeUid"] == null && table.DataSet.Tables.Contains("ListClaimFormatOptionType"))
			{
				relation = table.DataSet.Relations.Add("ListClaimFormatOptionType*ClaimFormatOption.ClaimFormatOptionTypeUid", table.DataSet.Tables["ListClaimFormatOptionType"].Columns["ClaimFormatOptionTypeUid"], table.DataSet.Tables["ClaimFormatOption"].Columns["ClaimFormatOptionTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
				
		} //WriteRelations

		public override bool HasColumn(string propName)
		{
			// The comparison is exact and case-sensitive, so a property name that differs only in
			// case is reported as absent.
			foreach(string column in columns) if (column == propName) return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				// The required set matches the non-nullable columns in WriteBasicSchema;
				// ClaimFormatValueTypeUid, FixedValue, Codes and LastModifiedByUid stay optional.
				case "ClaimFormatOptionUid":
					return true;
				case "ClaimFormatUid":
					return true;
				case "ClaimFormatOptionTypeUid":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default: 
					return false;
			}
		}

				
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: 
					return false;
			}
		}

				
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: 
					return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// These limits match the VARCHAR columns; any other property returns -1, meaning
				// no size limit is recorded.
				case "FixedValue":
					return 255;
				case "Codes":
					return 2048;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: 
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					// UserDefined is stored as TINYINT but held as Int16, so values loaded from
					// the database stay in 0..255 even though Int16 allows more.
					return 3;
				default:
					return -1;
			}
		}
		
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					// LastModifiedDate uses DateTimeBehavior.None; the other properties get no
					// date handling.
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ClaimFormatOptionUid":
					return ("UNIQUEIDENTIFIER");
				case "ClaimFormatUid":
					return ("UNIQUEIDENTIFIER");
				case "ClaimFormatOptionTypeUid":
					return ("UNIQUEIDENTIFIER");
				case "ClaimFormatValueTypeUid":
					return ("UNIQUEIDENTIFIER");
				case "FixedValue":
					return ("VARCHAR");
				case "Codes":
					return ("VARCHAR");
				case "UserDefined":
					return ("TINYINT");
				case "LastModifiedDate":
					return ("DATETIME");
				case "LastModifiedByUid":
					return ("UNIQUEIDENTIFIER");
				default:
					// An unknown name throws here, whereas GetPropertyType falls back to the base
					// class for unknown names.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ClaimFormatOptionUid":
					return (typeof(System.Guid));
				case "ClaimFormatUid":
					return (typeof(System.Guid));
				case "ClaimFormatOptionTypeUid":
					return (typeof(System.Guid));
				case "ClaimFormatValueTypeUid":
					return (typeof(System.Guid));
				case "FixedValue":
					return (typeof(string));
				case "Codes":
					return (typeof(string));
				case "UserDefined":
					return (typeof(System.Int16));
				case "LastModifiedDate":
					return (typeof(System.DateTime));
				case "LastModifiedByUid":
					return (typeof(System.Guid));
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "ClaimFormatValueTypeUid":
					// Each call builds a new RelationInfo with the same arguments as the entry in
					// GetRelationInfos, so the two stay consistent only while both are edited
					// together.
					return (new RelationInfo(base.Factory, typeof(ListClaimFormatValueType), typeof(ClaimFormatOption), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid"));
				case "ClaimFormatUid":
					return (new RelationInfo(base.Factory, typeof(ListClaimFormat), typeof(ClaimFormatOption), "ClaimFormatUid", "ClaimFormatUid"));
				case "ClaimFormatOptionTypeUid":
					return (new RelationInfo(base.Factory, typeof(ListClaimFormatOptionType), typeof(ClaimFormatOption), "ClaimFormatOptionTypeUid", "ClaimFormatOptionTypeUid"));
				default:
					return null;
			}
		}

		/// <summary>
		/// Retrieves the xml root name of the property.
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <returns>xml root</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					// No property has an XML root name, so every call throws.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
	}
}
