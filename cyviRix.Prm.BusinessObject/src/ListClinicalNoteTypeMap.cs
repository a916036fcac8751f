/*
 * Describes how ListClinicalNoteType entities map to the ListClinicalNoteType table: thirteen
 * columns with their .NET and SQL types, sizes, precisions and required flags, a Guid primary key,
 * and three relations to ListLOINC, RelFormLayoutClinicalNoteType and Visit. The overrides answer
 * the base EntityMap's per-property questions from switch statements and the static arrays at the
 * end of the class. WriteBasicSchema builds the DataTable columns, and WriteRelations then links
 * that table to its neighbours in the same DataSet. Because WriteRelations looks up this table's
 * columns by name, the schema must be written, and the table must be in a DataSet, before
 * relations are added.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Xml.XPath;
	using System.Data;
	using System.Data.SqlTypes;
	
	using Neo;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// The attribute keeps this metadata class out of code-coverage figures.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListClinicalNoteTypeMap : Neo.Framework.EntityMap
	{
		#region Instance

		/// <summary>
		/// Wraps the given objects in a list typed for ListClinicalNoteType; a null input gives an
		/// empty list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ListClinicalNoteType> eolist = new Neo.Framework.EntityObjectList<ListClinicalNoteType>();
			if (list != null)
			{
				eolist.AddRange(list);
			}
			return eolist;
		}
		
		#endregion // Instance

		#region EntityMap

		public override System.Type ObjectType
		{
			get
			{
				return typeof(ListClinicalNoteType);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(Neo.Framework.EntityObjectList<ListClinicalNoteType>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ListClinicalNoteType";
			}
		}

		/// <summary>
		/// This property and the array-valued ones below return the shared static arrays
		/// themselves, so every caller gets the same instances.
		/// </summary>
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

		/// <summary>
		/// Returns null for any name; with uniqueindexes empty there is no index to describe.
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
		/// Each key matches an entry in the relations array, and the capacity of 3 matches the
		/// three entries. The LOINC entry makes ListLOINC the parent on LOINCUid. The other two
		/// make this type the parent on ClinicalNoteTypeUid, with Cascade for form layouts and None
		/// for visits in the last argument, matching the delete rules set in WriteRelations.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary dict = new System.Collections.Hashtable(3);

			dict.Add("LOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListClinicalNoteType), "LOINCUid", "LOINCUid"));
			dict.Add("RelFormLayoutClinicalNoteTypeClinicalNoteType", new RelationInfo(Factory, typeof(ListClinicalNoteType), typeof(RelFormLayoutClinicalNoteType), "ClinicalNoteTypeUid", "ClinicalNoteTypeUid", Rule.None, Rule.Cascade));
			dict.Add("VisitClinicalNoteType", new RelationInfo(Factory, typeof(ListClinicalNoteType), typeof(Visit), "ClinicalNoteTypeUid", "ClinicalNoteTypeUid", Rule.None, Rule.None));
			return dict;
			
		}

		/// <summary>
		/// Hands out a new initializer on each call for the Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			col = table.Columns.Add("ClinicalNoteTypeUid", typeof(System.Guid));
			// The PrimaryKey assignment at the end also makes this column unique and non-null in
			// the DataTable.
			col.Unique = true;

			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Inactive", typeof(bool));

			col = table.Columns.Add("Name", typeof(string));

			// Held as short although its SQL type is TINYINT; short covers the whole 0 to 255
			// range.
			col = table.Columns.Add("UserDefined", typeof(short));

			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("HasAttachments", typeof(bool));

			col = table.Columns.Add("HasDictation", typeof(bool));

			col = table.Columns.Add("HasServicesPerformed", typeof(bool));

			col = table.Columns.Add("MinTabWidth", typeof(short));

			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			col = table.Columns.Add("LOINCUid", typeof(System.Guid));
			col.AllowDBNull = true;

			// Set last, after the key column exists, since PrimaryKey refers to the column object
			// looked up by name.
			table.PrimaryKey = new DataColumn[] { 
				table.Columns["ClinicalNoteTypeUid"]};
		}

		/// <summary>
		/// Each relation is added only when its name is not already in the DataSet and the other
		/// table is present. This avoids the duplicate-name exception DataRelationCollection.Add
		/// raises, and skips links whose table is not loaded yet.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;

			if (table.DataSet.Relations["ListLOINC*ListClinicalNoteType.LOINCUid"] == null && table.DataSet.Tables.Contains("ListLOINC"))
			{
				dr = table.DataSet.Relations.Add("ListLOINC*ListClinicalNoteType.LOINCUid", table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"], table.DataSet.Tables["ListClinicalNoteType"].Columns["LOINCUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a LOINC row sets LOINCUid to null in its note types instead of removing
				// them, which is why LOINCUid allows nulls.
				dr.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["ListClinicalNoteType*RelFormLayoutClinicalNoteType.ClinicalNoteTypeUid"] == null && table.DataSet.Tables.Contains("RelFormLayoutClinicalNoteType"))
			{
				dr = table.DataSet.Relations.Add("ListClinicalNoteType*RelFormLayoutClinicalNoteType.ClinicalNoteTypeUid", table.DataSet.Tables["ListClinicalNoteType"].Columns["ClinicalNoteTypeUid"], table.DataSet.Tables["RelFormLayoutClinicalNoteType"].Columns["ClinicalNoteTypeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a note type removes its form-layout link rows as well.
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListClinicalNoteType*Visit.ClinicalNoteTypeUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				dr = table.DataSet.Relations.Add("ListClinicalNoteType*Visit.ClinicalNoteTypeUid", table.DataSet.Tables["ListClinicalNoteType"].Columns["ClinicalNoteTypeUid"], table.DataSet.Tables["Visit"].Columns["ClinicalNoteTypeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				// Visit rows are left untouched when a note type is deleted or its key changes.
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Case-sensitive linear scan of the columns array; a null or unknown name gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True for the nine columns that WriteBasicSchema does not mark AllowDBNull; ExternalID,
		/// Notes, LastModifiedByUid, LOINCUid and unknown names give false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ClinicalNoteTypeUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "HasAttachments":
					return true;
				case "HasDictation":
					return true;
				case "HasServicesPerformed":
					return true;
				case "MinTabWidth":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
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
		/// Maximum lengths exist only for the two VARCHAR columns, 25 for ExternalID and 100 for
		/// Name; -1 means no size is recorded.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Digit counts of the integer SQL types: TINYINT tops out at 255 (3 digits) and SMALLINT
		/// at 32767 (5 digits); other names give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;
				case "MinTabWidth":
					return 5;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Gives the SQL column type; unlike GetPropertyType, an unknown name throws here instead
		/// of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ClinicalNoteTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "UserDefined":
					return "TINYINT";
				case "Notes":
					return "TEXT";
				case "HasAttachments":
					return "BIT";
				case "HasDictation":
					return "BIT";
				case "HasServicesPerformed":
					return "BIT";
				case "MinTabWidth":
					return "SMALLINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LOINCUid":
					return "UNIQUEIDENTIFIER";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Names outside the thirteen columns are passed to the base EntityMap.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ClinicalNoteTypeUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "Notes":
					return typeof(string);
				case "HasAttachments":
					return typeof(bool);
				case "HasDictation":
					return typeof(bool);
				case "HasServicesPerformed":
					return typeof(bool);
				case "MinTabWidth":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LOINCUid":
					return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);

		}

		/// <summary>
		/// Only LOINCUid is a foreign key held on this entity. It gets a fresh RelationInfo with
		/// the same arguments as the LOINC entry in GetRelationInfos; other names give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "LOINCUid":
					return new RelationInfo(Factory, typeof(ListLOINC), typeof(ListClinicalNoteType), "LOINCUid", "LOINCUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
		#endregion // EntityMap

		#region Statics

		private static readonly string[] pkcolumns = new string[] {
			"ClinicalNoteTypeUid"};

		/// <summary>
		/// The order matches the column order in WriteBasicSchema. HasColumn searches this array,
		/// so a new column must be added here, to attributes, and to each switch above.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"ClinicalNoteTypeUid", 
			"ExternalID", 
			"Inactive", 
			"Name", 
			"UserDefined", 
			"Notes", 
			"HasAttachments", 
			"HasDictation", 
			"HasServicesPerformed", 
			"MinTabWidth", 
			"LastModifiedByUid", 
			"LastModifiedDate", 
			"LOINCUid"};

		private static readonly string[] attributes = new string[] {
			"ClinicalNoteTypeUid", 
			"ExternalID", 
			"Inactive", 
			"Name", 
			"UserDefined", 
			"Notes", 
			"HasAttachments", 
			"HasDictation", 
			"HasServicesPerformed", 
			"MinTabWidth", 
			"LastModifiedByUid", 
			"LastModifiedDate", 
			"LOINCUid"};

		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"LOINC",
			"RelFormLayoutClinicalNoteTypeClinicalNoteType",
			"VisitClinicalNoteType"};

		private static readonly string[] uniqueindexes = new string[0];

		private static readonly string[] largeProperties = new string[0];

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null because ClassMapColumn is also null, so no column picks a subclass for a row.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
		#endregion // Statics

	}
}
