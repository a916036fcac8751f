using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity Map Implementation for the cyviRix.Prm.BusinessObject.ListClaimFormatValueType class
	/// </summary>
	/// <remarks>
	/// This class is generated. Do not edit it. Any changes you make WILL be overwritten.
	/// If you need a place to put "extra" code, see the cyviRix.Prm.BusinessObject.ListClaimFormatValueType class
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatValueTypeMap : EntityMap
	{
		private static readonly string[] pkcolumns = new string[] { "ClaimFormatValueTypeUid" };
		private static readonly string[] columns = new string[] { "ClaimFormatValueTypeUid", "ExternalID", "Name", "Notes", "IsPerProviderValue", "IsPerFinancialCenterValue", "Inactive", "LastModifiedDate", "LastModifiedByUid", "ClaimFormatValueTypeTypeUid", "UserDefined" };
		private static readonly string[] attributes = new string[] { "ClaimFormatValueTypeUid", "ExternalID", "Name", "Notes", "IsPerProviderValue", "IsPerFinancialCenterValue", "Inactive", "LastModifiedDate", "LastModifiedByUid", "ClaimFormatValueTypeTypeUid", "UserDefined" };
		private static readonly string[] relations = new string[] { "ClaimFormatValueTypeType", "ClaimFormatOptionClaimFormatValueType", "ClaimFormatValueClaimFormatValueType", "ListClaimClearingHouseClaimFormatValueType", "RelClaimFormatValueTypeMiscClaimFormatValueType", "SuperbillOnsetFirstQualifier", "SuperbillBox17Provider" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		#region Specific Map Info - overriden methods

		/// <summary>
		/// Creates an instance of <i>cyviRix.Prm.BusinessObject.ListClaimFormatValueTypeList</i>
		/// The resulting type will be EntityObjectList&lt;cyviRix.Prm.BusinessObject.ListClaimFormatValueType&gt;
		/// </summary>
		/// <param name="list">An optional list to start off with</param>
		/// <returns>A new instance of ListClaimFormatValueTypeList</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListClaimFormatValueType> newList = new EntityObjectList<ListClaimFormatValueType>();
			if(list != null)
				newList.AddRange(list);
			return newList;
		}

		/// <summary>
		/// The Type of cyviRix.Prm.BusinessObject.ListClaimFormatValueType
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ListClaimFormatValueType); }
		}

		/// <summary>
		/// The Type of the EntityObjectList&lt;cyviRix.Prm.BusinessObject.ListClaimFormatValueType&gt;
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListClaimFormatValueType>); }
		}

		/// <summary>
		/// Name of the table(s) for cyviRix.Prm.BusinessObject.ListClaimFormatValueType
		/// </summary>
		/// <remarks>
		/// You cannot change this without changing the entity map, and then performing a 'Generate Code'
		/// on the schema
		/// </remarks>
		public override string TableName
		{
			get { return "ListClaimFormatValueType"; }
		}

		/// <summary>
		/// Gets the primary key column(s) for cyviRix.Prm.BusinessObject.ListClaimFormatValueType
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Gets the column names for cyviRix.Prm.BusinessObject.ListClaimFormatValueType
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Gets the properties for cyviRix.Prm.BusinessObject.ListClaimFormatValueType
		/// The attributes and properties appear in the same order
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Gets the relationships for cyviRix.Prm.BusinessObject.ListClaimFormatValueType
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Gets the large (text/image) property names. 
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Gets a map containing the mapping between row class name and entity object map Type.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Returns true if this is a view. The default is false.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if this is a derived view. The default is false.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Returns whether the Update command has been written by hand
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns whether the Insert command has been written by hand
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns whether the Delete command has been written by hand
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the suffix for this table, for multiple database support.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// If the table can contain more than one sub type of entities in the same
		/// table, this returns the column name that determines the sub type.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// A list of all unique indexes available
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns the column names used for the specific unique index
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Gets a map containing the extended properties
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Gets relation info on demand. The variable gets set to the IDictionary
		/// returned from this map.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Matches the generated code")]
		protected override IDictionary GetRelationInfos()
		{	
			IDictionary map = new Hashtable(7);
			map.Add("ClaimFormatValueTypeType", new RelationInfo(Factory, typeof(ListClaimFormatValueTypeType), typeof(ListClaimFormatValueType), "ClaimFormatValueTypeTypeUid", "ClaimFormatValueTypeTypeUid"));
			map.Add("ClaimFormatOptionClaimFormatValueType", new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(ClaimFormatOption), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid", Rule.None, Rule.None));
			map.Add("ClaimFormatValueClaimFormatValueType", new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(ClaimFormatValue), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid", Rule.Cascade, Rule.Cascade));
			map.Add("ListClaimClearingHouseClaimFormatValueType", new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(ListClaimClearingHouse), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid", Rule.None, Rule.None));
			map.Add("RelClaimFormatValueTypeMiscClaimFormatValueType", new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(RelClaimFormatValueTypeMisc), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid", Rule.None, Rule.None));
			map.Add("SuperbillOnsetFirstQualifier", new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(Superbill), "ClaimFormatValueTypeUid", "OnsetFirstQualifierUid", Rule.None, Rule.None));
			map.Add("SuperbillBox17Provider", new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(Superbill), "ClaimFormatValueTypeUid", "Box17ProviderUid", Rule.None, Rule.None));
			return map;
		}

		/// <summary>
		/// Returns an initializer (i.e. the code to create a unique PK value)
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion
		#region Specific Map Info - performance enhancing overriden methods

		/// <summary>
		/// Add basic schema info to the table. This is here for performance reasons and will be
		/// most noticable when a large number of data tables are created.
		/// Do not remove unless you know what you are doing
		/// </summary>
		/// <param name="table">Table to write the schema into</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Matches the generated code")]	
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			
			// Create the columns, and lots of them if needed
			col = table.Columns.Add("ClaimFormatValueTypeUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("IsPerProviderValue", typeof(bool));
			col = table.Columns.Add("IsPerFinancialCenterValue", typeof(bool));
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ClaimFormatValueTypeTypeUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(short));
				
			// Primary Key Columns
			table.PrimaryKey = new DataColumn[] { 
				table.Columns["ClaimFormatValueTypeUid"],
			};
		}
				
		/// <summary>
		/// Add relation schema info to the table. This is here for performance reasons and will be
		/// most noticable when a large number of data tables are created.
		/// Do not remove unless you know what you are doing
		/// </summary>
		/// <param name="table">Table to write the schema into</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Matches the generated code")]	
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;

			// Create the relations (only if they do not already exist)	
			if(table.DataSet.Relations["ListClaimFormatValueTypeType*ListClaimFormatValueType.ClaimFormatValueTypeTypeUid"] == null
				&& table.DataSet.Tables.Contains("ListClaimFormatValueTypeType"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatValueTypeType*ListClaimFormatValueType.ClaimFormatValueTypeTypeUid", 
					table.DataSet.Tables["ListClaimFormatValueTypeType"].Columns["ClaimFormatValueTypeTypeUid"],
					table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClaimFormatValueType*ClaimFormatOption.ClaimFormatValueTypeUid"] == null
				&& table.DataSet.Tables.Contains("ClaimFormatOption"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatValueType*ClaimFormatOption.ClaimFormatValueTypeUid", 
					table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"],
					table.DataSet.Tables["ClaimFormatOption"].Columns["ClaimFormatValueTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClaimFormatValueType*ClaimFormatValue.ClaimFormatValueTypeUid"] == null
				&& table.DataSet.Tables.Contains("ClaimFormatValue"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatValueType*ClaimFormatValue.ClaimFormatValueTypeUid", 
					table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"],
					table.DataSet.Tables["ClaimFormatValue"].Columns["ClaimFormatValueTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["ListClaimFormatValueType*ListClaimClearingHouse.ClaimFormatValueTypeUid"] == null
				&& table.DataSet.Tables.Contains("ListClaimClearingHouse"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatValueType*ListClaimClearingHouse.ClaimFormatValueTypeUid", 
					table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"],
					table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimFormatValueTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClaimFormatValueType*RelClaimFormatValueTypeMisc.ClaimFormatValueTypeUid"] == null
				&& table.DataSet.Tables.Contains("RelClaimFormatValueTypeMisc"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatValueType*RelClaimFormatValueTypeMisc.ClaimFormatValueTypeUid", 
					table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"],
					table.DataSet.Tables["RelClaimFormatValueTypeMisc"].Columns["ClaimFormatValueTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClaimFormatValueType*Superbill.OnsetFirstQualifierUid"] == null
				&& table.DataSet.Tables.Contains("Superbill"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatValueType*Superbill.OnsetFirstQualifierUid", 
					table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"],
					table.DataSet.Tables["Superbill"].Columns["OnsetFirstQualifierUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClaimFormatValueType*Superbill.Box17ProviderUid"] == null
				&& table.DataSet.Tables.Contains("Superbill"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatValueType*Superbill.Box17ProviderUid", 
					table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"],
					table.DataSet.Tables["Superbill"].Columns["Box17ProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion
		#region Specific Map Info - overriden methods for columns

		/// <summary>
		/// Determines if the specified class property exists or not
		/// </summary>
		/// <param name="propName">The name the property to check</param>
		/// <returns>true if exist, otherwise false</returns>
		public override bool HasColumn(string propName)
		{
			foreach(string c in columns)
			{
				if(c == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Determines if the specified class property is required or not
		/// </summary>
		/// <param name="propName">The name the property to check</param>
		/// <returns>true if the property is required, otherwise false</returns>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ClaimFormatValueTypeUid": return true;
				case "IsPerProviderValue": return true;
				case "IsPerFinancialCenterValue": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
			}
			return false;
		}

		/// <summary>
		/// Determines if the specified class property is hidden or not.
		/// A hidden property can be set in an entity map, typically because
		/// there is another property that houses the actual data
		/// </summary>
		/// <param name="propName">The name the property to check</param>
		/// <returns>true if the property is hidden, otherwise false</returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Determines if the specified class property is a large data type or not.
		/// If its a large type, then it may require special handling.
		/// </summary>
		/// <param name="propName">The name the property to check</param>
		/// <returns>true if the property is large, otherwise false</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the maximum size of data that can be stored into a specific property (i.e. the actual column length)
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		/// <returns>Size of the column, or -1 if it is not appropriate</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 50;
			}
			return -1;
		}

		/// <summary>
		/// Returns the scale (number of digits after the decimal point) of a numeric for a specific property
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		/// <returns>the scale or -1 if it is not appropriate</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Returns the precision (number of digits before the decimal point) of a numeric or decimal for a specific property
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		/// <returns>the precision or -1 if it is not appropriate</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined": return 3;
			}
			return -1;
		}

		[SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1625:ElementDocumentationMustNotBeCopiedAndPasted", Justification = "Matches the generated code")]
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc; // DateTime
			}
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Returns the string (i.e. VARCHAR) that represents the type name (semantics may vary source by source)
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		/// <returns>the type name (i.e. VARCHAR), or non-friendly type name like "com.microsoft.jdbc.sqlserver.MicrosoftDriver"</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Matches the generated code")]
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ClaimFormatValueTypeUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "IsPerProviderValue": return "BIT";
				case "IsPerFinancialCenterValue": return "BIT";
				case "Inactive": return "BIT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "ClaimFormatValueTypeTypeUid": return "UNIQUEIDENTIFIER";
				case "UserDefined": return "TINYINT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
		
		#region Specific Map Info - overriden methods for relations
		/// <summary>
		/// Returns the mapped system type of the specified property
		/// </summary>
		/// <param name="propName">The name the property to check</param>
		/// <returns>The system type</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Matches the generated code")]
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ClaimFormatValueTypeUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "IsPerProviderValue": return typeof(bool);
				case "IsPerFinancialCenterValue": return typeof(bool);
				case "Inactive": return typeof(bool);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				case "ClaimFormatValueTypeTypeUid": return typeof(Guid);
				case "UserDefined": return typeof(short);
			}
			return base.GetPropertyType(propName);
		}
		#endregion
		#region Specific Map Info - overriden methods for property relations

		/// <summary>
		/// Returns the relation info for the specified property.
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		/// <returns>RelationInfo object if the property has one, otherwise null</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if(propName == "ClaimFormatValueTypeTypeUid")
				return new RelationInfo(Factory, typeof(ListClaimFormatValueTypeType), typeof(ListClaimFormatValueType), "ClaimFormatValueTypeTypeUid", "ClaimFormatValueTypeTypeUid");
			return null;
		}
		#endregion
		#region Specific Map Info - overriden methods for xml properties

		/// <summary>
		/// Returns the XML name that should be used when connoting the specified property.
		/// </summary>
		/// <param name="propName">The property Name to check</param>
		/// <returns>The first XML name. The string will format dates for XSD (when necessary)</returns>
		public override string GetXmlPropertyRootName(string propName)	
		{
			switch(propName)
			{
			}

			// Default
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion
	}
}
