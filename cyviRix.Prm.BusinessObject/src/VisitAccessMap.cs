namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;	
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.Schema;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;


	/// <summary>
	/// A class used as a model creating dynamic objects that represent content from the VisitAccess table.
	/// Do not edit. This file will be overwritten when the code is regenerated.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class VisitAccessMap : EntityMap
	{
		private static readonly string[] pkcolumns = new string[] {"VisitAccessUid", };
		
		private static readonly string[] columns = new string[] {"VisitAccessUid", "VisitUid", "UserUid", "UserGroupUid", "LastModifiedDate", "LastModifiedByUid", };
		private static readonly string[] attributes = new string[] {"VisitAccessUid", "VisitUid", "UserUid", "UserGroupUid", "LastModifiedDate", "LastModifiedByUid", };
		private static readonly string[] relations = new string[] {"UserGroup", "User", "Visit", };
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		


		/// <summary>
		/// Creates a new VisitAccessMap instance for non-static use.
		/// </summary>
		public VisitAccessMap() 
		{
		}

		/// <summary>
		/// Creates a new EntityList to hold VisitAccess instances for non-static use.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VisitAccess> elist = new EntityObjectList<VisitAccess>();
			if (list != null)
				elist.AddRange(list);
			return elist;
		}
		
		/// <summary>
		/// Gets the runtime type of the map's VisitAccess for non-static use.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(VisitAccess); }
		}

		/// <summary>
		/// Gets the runtime type of the map's EntityList for non-static use.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<VisitAccess>); }
		}

		/// <summary>
		/// Gets the database table name.
		/// </summary>
		public override string TableName
		{
			get { return "VisitAccess"; }
		}

		/// <summary>
		/// Gets the array of primary key property names for non-static use.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Gets the array of column property names for non-static use.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Gets the array of attributes property names for non-static use.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Gets an array of relation names available to this map.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Gets an array of large property names available to this map.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// A dictionary of mapped entity objects that represent polymorphic representation of this map.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Indicates whether the database table is a view.
		/// </summary>
		public override bool IsView
		{
			get {return false; }
		}
		
		/// <summary>
		/// Returns true if the [fnc_table] function was generated for this table which
		/// allows overrideable behavior from the front-object api.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if this table has custom update triggers and sprocs, making the data store ADO.NET configurable and batchable.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if this table has custom insert triggers and sprocs, making the data store ADO.NET configurable and batchable.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if this table has custom delete triggers and sprocs, making the data store ADO.NET configurable and batchable.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the database suffix if applied during generation of the EntityObjectMap via the eomGen tool.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// Returns the class map column name if this VisitAccess table acts as a polymorphic base class.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Returns the set of unique indexes for this map.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Returns the columns that make up the unique index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{ 
			return null;
		}
		
		/// <summary>
		/// Gets any extended properties.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get	{ return extendedProperties; } 
		}
		

		/// <summary>
		/// Gets a IDictionary of RelationInfo objects to help the factory cast between base and sub types.
		/// </summary>
		/// <returns>IDictionary</returns>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(3);
			dict.Add("UserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(VisitAccess), "UserGroupUid", "UserGroupUid"));
			dict.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(VisitAccess), "PersonUid", "UserUid"));
			dict.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(VisitAccess), "VisitUid", "VisitUid"));
			return dict;
			
		}		

		/// <summary>
		/// Returns a new object that initializes the pk of the object
		/// </summary>
		public override IPkInitializer GetPkInitializer()	
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the column listing to the specified DataTable argument.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("VisitAccessUid", typeof(System.Guid));
            col.Unique = true;
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col = table.Columns.Add("UserUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserGroupUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitAccessUid"] };
 		}

		/// <summary>
		/// Writes the DataRelation listing to the specified DataTable argument.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Setup the relationships if the DataSet has more than one table.
			if ((table.DataSet.Relations["ListUserGroup*VisitAccess.UserGroupUid"] == null)&&(table.DataSet.Tables.Contains("ListUserGroup")))
			{
				rel = table.DataSet.Relations.Add("ListUserGroup*VisitAccess.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["VisitAccess"].Columns["UserGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ((table.DataSet.Relations["UserPRM*VisitAccess.UserUid"] == null)&&(table.DataSet.Tables.Contains("UserPRM")))
			{
				rel = table.DataSet.Relations.Add("UserPRM*VisitAccess.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["VisitAccess"].Columns["UserUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ((table.DataSet.Relations["Visit*VisitAccess.VisitUid"] == null)&&(table.DataSet.Tables.Contains("Visit")))
			{
				rel = table.DataSet.Relations.Add("Visit*VisitAccess.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitAccess"].Columns["VisitUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Returns true if the specified property name is a column for this map.
		/// </summary>
		public override bool HasColumn(string propName)
		{ 
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}			
			return false;
		}
  

		/// <summary>
		/// Returns true if the specified property name is required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "VisitAccessUid": return true;
				case "VisitUid": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Returns true if the specified property name is accessible for this map.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		
		/// <summary>
		/// Returns true if the specified property name is meant to be a blob.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the maximum size of the property.  
		/// For string properties, this is the number of chars.
		/// For Binary properties, this is the number of bytes.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the scale of the property.  This does not apply to strings, 
		/// but can represent the number of decimal points for precision based datatypes.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the precision of the property.  This does not apply to strings, 
		/// but can represent the number of total characters for precision based datatypes.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Returns a DateTimeBehavior enum for the specified DateTime based property name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gets the SQL data type name for given property argument.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "VisitAccessUid": return "UNIQUEIDENTIFIER";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "UserUid": return "UNIQUEIDENTIFIER";
				case "UserGroupUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gets the type for given property argument.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "VisitAccessUid": return typeof(System.Guid);
				case "VisitUid": return typeof(System.Guid);
				case "UserUid": return typeof(System.Guid);
				case "UserGroupUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the RelationInfo object for the specified property.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "UserGroupUid": return new RelationInfo(Factory, typeof(ListUserGroup), typeof(VisitAccess), "UserGroupUid", "UserGroupUid");
				case "UserUid": return new RelationInfo(Factory, typeof(UserPRM), typeof(VisitAccess), "PersonUid", "UserUid");
				case "VisitUid": return new RelationInfo(Factory, typeof(Visit), typeof(VisitAccess), "VisitUid", "VisitUid");
				default: return null;
			}
		}
		
		/// <summary>
		/// Gets the XML root name for the specified property argument.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
