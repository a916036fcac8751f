/*
 * Describes the ViewUserFilters view to the Neo entity layer: which object and list types its rows
 * become, its seven columns with their database and CLR types, and per-column rules such as
 * required flags and maximum sizes. The static arrays and dictionaries are built once and returned
 * by reference from the property getters, so every caller shares the same instances.
 * WriteBasicSchema builds the in-memory DataTable that holds the rows, and its required columns
 * agree with IsRequired and with IsComplete on the entity base class. Each name lookup is a
 * case-sensitive switch. An unknown name gets false or -1 from the flag and size methods, the base
 * result from GetPropertyType, and an ApplicationException from GetPropertyTypeName and
 * GetXmlPropertyRootName.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	
	
	
	/// <summary>
	/// Maps the plain ViewUserFilters view. IsUDFView is false and ExtendedProperties is empty,
	/// unlike ViewUserFilterMap.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserFiltersMap : EntityMap
	{
		/// <summary>
		/// The key is the single column FilterUid, which is why the factory finds and reloads
		/// objects by one Guid instead of an object array.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"FilterUid", }; 
		/// <summary>
		/// Keep this list in the same order as attributes and as the columns added in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[]{"FilterUid", "ID", "UserPRMUid", "Inactive", "Type", "Name", "Notes", }; 
		/// <summary>
		/// Each attribute name equals its column name, so a property name can be used directly as a
		/// column name.
		/// </summary>
		private static readonly string[] attributes = new string[]{"FilterUid", "ID", "UserPRMUid", "Inactive", "Type", "Name", "Notes", }; 
		/// <summary>
		/// These are empty arrays rather than null, so the Relations, UniqueIndexes and
		/// LargeProperties getters can be enumerated without a null check.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// This is null rather than an empty dictionary, like ClassMapColumn, so a caller of
		/// ClassMaps must check for null before enumerating it.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		
		/// <summary>
		/// A null input gives an empty list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewUserFilters> returnValue = new EntityObjectList<ViewUserFilters>();
			if (list != null)
			{
				returnValue.AddRange(list);
			}
			
			return returnValue;
		}
		
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewUserFilters);
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewUserFilters>);
			}
		}
		
		public override string TableName
		{
			get
			{
				return "ViewUserFilters";
			}
		}
		
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		public override string [] Columns
		{
			get
			{
				return columns;
			}
		}
		
		public override string [] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		public override string [] Relations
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
		
		/// <summary>
		/// Always null, because this map declares no unique indexes.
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
		
		private static IDictionary GetRelationInfos1()
		{
			IDictionary returnValue = new Hashtable(0);
			return returnValue;
		}
		/// <summary>
		/// Each call builds a new empty Hashtable, so anything a caller adds to the result is not
		/// kept by the map.
		/// </summary>
		protected override IDictionary GetRelationInfos() { return GetRelationInfos1(); }
		
		/// <summary>
		/// Gives new objects a fresh Guid for FilterUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Each call returns a new initializer instance.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Here UserPRMUid is non-null, unlike in ViewUserFilterMap; this matches IsRequired and
		/// IsComplete.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add("FilterUid", typeof(System.Guid));
			// FilterUid is marked Unique here and becomes the PrimaryKey only after all seven
			// columns have been added.
			column.Unique = true;
			
			column = table.Columns.Add("ID", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("UserPRMUid", typeof(System.Guid));
			
			column = table.Columns.Add("Inactive", typeof(bool));
			
			column = table.Columns.Add("Type", typeof(string));
			
			column = table.Columns.Add("Name", typeof(string));
			
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			
			
			// In ADO.NET, setting PrimaryKey also makes FilterUid reject DBNull, so every row
			// added to this table needs a key value.
			table.PrimaryKey = new DataColumn[]{table.Columns["FilterUid"]};
		}

		/// <summary>
		/// Case-sensitive exact match against the seven column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName)
					return true;
			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			// These five names are the same columns that IsComplete checks. ID and Notes are
			// optional in both places.
			switch(propName)
			{
				case "FilterUid" : return true;
				case "UserPRMUid" : return true;
				case "Inactive" : return true;
				case "Type" : return true;
				case "Name" : return true;
				default : return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}
		
		/// <summary>
		/// Notes is TEXT and returns -1, meaning no declared limit.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// Only the three VARCHAR columns have a size. The Guid and BIT columns also fall
				// through to -1, so -1 alone does not mean a TEXT column.
				case "ID" : return 25;
				case "Type" : return 50;
				case "Name" : return 50;
				default : return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default : return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// No column is numeric, so every name, known or not, gets -1.
				default : return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// The view has no DATETIME column, so every name gets None.
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// An unknown name throws, while GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				// These pair with GetPropertyType: UNIQUEIDENTIFIER maps to Guid, VARCHAR and TEXT
				// map to string, and BIT maps to bool. Adding or retyping a column means editing
				// both switches and WriteBasicSchema.
				case "FilterUid" : return "UNIQUEIDENTIFIER";
				case "ID" : return "VARCHAR";
				case "UserPRMUid" : return "UNIQUEIDENTIFIER";
				case "Inactive" : return "BIT";
				case "Type" : return "VARCHAR";
				case "Name" : return "VARCHAR";
				case "Notes" : return "TEXT";
				default : throw (new ApplicationException("Unable to find property " + propName));
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "FilterUid" : return typeof(System.Guid);
				case "ID" : return typeof(string);
				case "UserPRMUid" : return typeof(System.Guid);
				case "Inactive" : return typeof(bool);
				case "Type" : return typeof(string);
				case "Name" : return typeof(string);
				case "Notes" : return typeof(string);
				// An unknown name is resolved by the base class instead of throwing, unlike
				// GetPropertyTypeName.
				default : return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Relations is empty, so no property has relation info.
			return null;
		}
		
		/// <summary>
		/// Throws for every name, because no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default : throw (new ApplicationException("Unable to find property " + propName));
			}
		}
		
	}
}
