/*
 * Describes the Translation table to the entity framework: its columns, single Guid primary key,
 * one unique index, SQL type names, sizes and precision, plus the in-memory DataTable schema. The
 * column, key and index arrays are static and returned directly, so every instance shares them.
 * The table has no relations and no class-map column, is not a view, and uses no custom insert,
 * update or delete commands. Per-property lookups are switch statements keyed by the exact,
 * case-sensitive column name.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Implementation of class mapping betweem Business Object Translation and its corresponding database table
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TranslationMap : EntityMap
	{
    	private static readonly string[] pkcolumns = new string[]{"TranslationUid"};
    	/// <summary>
    	/// Columns and attributes list the same nine names in the same order. HasColumn scans this
    	/// array, so a new column must be added here as well as in every switch below.
    	/// </summary>
    	private static readonly string[] columns = new string[]{"TranslationUid", "TableName", "Name", "Spanish", "Verified", "AutoTranslationError", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
    	private static readonly string[] attributes = new string[]{"TranslationUid", "TableName", "Name", "Spanish", "Verified", "AutoTranslationError", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[0];
		/// <summary>
		/// This index name must match the string tested in GetUniqueIndexColumns, which resolves it
		/// to the TableName and Name pair.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{"IX_TableName_Name"};
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, together with a null ClassMapColumn, so no subtype mapping is set up for this
		/// table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#region Public Properties
		/// <summary>
		/// A null input gives an empty typed list, and otherwise every element is copied into a new
		/// EntityObjectList&lt;Translation&gt;.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var aList = new EntityObjectList<Translation>();
			if (list != null)
				((EntityObjectCollection<Translation>)aList).AddRange(list);
			return aList;
		}
		public override Type ObjectType
		{
			get { return typeof(Translation); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<Translation>); }
		}
    	public override string TableName
    	{
    		get { return "Translation"; }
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
		public override string[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<object, Type> ClassMaps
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
        	get { return ""; }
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
		/// Builds a new array on each call, and any index name other than the single declared one
		/// returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == "IX_TableName_Name")
				return new string[] { "TableName", "Name" };
			return null;
		}
	
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#endregion

		#region Overloaded Methods
		protected override IDictionary GetRelationInfos()
		{
			IDictionary aList = new Hashtable(0);
			return aList;
		}
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Only Spanish and LastModifiedByUid are set to AllowDBNull explicitly. The other columns
		/// keep the DataColumn default, which also allows null, except TranslationUid, which
		/// becomes non-null and unique once it is set as the primary key. Required values are
		/// therefore enforced by IsRequired and IsComplete, not by this DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			var col_TranslationUid = table.Columns.Add("TranslationUid", typeof(Guid));
			col_TranslationUid.Unique = true;
			var col_TableName = table.Columns.Add("TableName", typeof(String));
			var col_Name = table.Columns.Add("Name", typeof(String));
			var col_Spanish = table.Columns.Add("Spanish", typeof(String));
			col_Spanish.AllowDBNull = true;
			var col_Verified = table.Columns.Add("Verified", typeof(Boolean));
			var col_AutoTranslationError = table.Columns.Add("AutoTranslationError", typeof(Boolean));
			var col_UserDefined = table.Columns.Add("UserDefined", typeof(Int16));
			var col_LastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col_LastModifiedByUid.AllowDBNull = true;
			var col_LastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[]{ table.Columns["TranslationUid"] };
		}

		/// <summary>
		/// HasColumn - returns true if column exists
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive scan over the nine column names.
			foreach(string s in Columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// IsRequired - returns true if the property is required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// LastModifiedDate is listed as required here, but IsComplete does not check it.
			// Spanish and LastModifiedByUid fall to the default and are not required.
			switch(propName)
			{
				case "TranslationUid": return true;
				case "TableName": return true;
				case "Name": return true;
				case "Verified": return true;
				case "AutoTranslationError": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		/// <summary>
		/// IsHidden - returns true of the property is hidden and is not a part of public interface
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// IsLargeObject - returns true if property size is too large
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Only the two VARCHAR columns report a maximum length (100 and 255), and every other
		/// property returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
		   switch(propName)
		   {
		   		case "TableName": return 100;
		   		case "Name": return 255;
		   		default: return -1;
		   }
		}

		public override int GetPropertyScale(string propName)
		{
		   switch(propName)
		   {
		   		default: return -1;
		   }
		}

		/// <summary>
		/// UserDefined is a TINYINT, whose largest value of 255 has three digits, giving a
		/// precision of 3.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
		   switch(propName)
		   {
		   		case "UserDefined": return 3;
		   		default: return -1;
		   }
		}

		/// <summary>
		/// Both branches return DateTimeBehavior.None, so LastModifiedDate is treated the same as
		/// any other property here.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		   switch(propName)
		   {
		   		case "LastModifiedDate": return DateTimeBehavior.None;
		   		default: return DateTimeBehavior.None; 
		   }
		}

		/// <summary>
		/// Unknown names throw here, while GetPropertyType hands unknown names to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "TranslationUid": return "UNIQUEIDENTIFIER";
				case "TableName": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Spanish": return "TEXT";
				case "Verified": return "BIT";
				case "AutoTranslationError": return "BIT";
				// The TINYINT column is exposed as Int16, which covers its full 0–255 range.
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
		   switch(propName)
		   {
					case "TranslationUid": return typeof(Guid);
					case "TableName": return typeof(String);
					case "Name": return typeof(String);
					case "Spanish": return typeof(String);
					case "Verified": return typeof(Boolean);
					case "AutoTranslationError": return typeof(Boolean);
					case "UserDefined": return typeof(Int16);
					case "LastModifiedByUid": return typeof(Guid);
					case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName); 
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				// Every name, including known properties, throws, because no property declares an
				// XML root name.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}


		#endregion
	}
}
