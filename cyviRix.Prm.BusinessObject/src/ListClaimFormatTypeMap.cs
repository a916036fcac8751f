/*
 * Metadata for the ListClaimFormatType table is given here to the Neo mapping layer: its columns,
 * the Guid primary key, one unique index, per-column SQL types, sizes and required flags, and four
 * one-to-many relations from ClaimFormatTypeUid to child tables. Static arrays hold the column,
 * attribute, relation and index names, and the same names appear again as string literals in the
 * per-property switch methods. A name added to or renamed in one place has to be changed in the
 * others as well. WriteBasicSchema builds the DataTable and its primary key. WriteRelations links
 * that table to child tables that are already present in the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatTypeMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list. Otherwise the items are added through the
		/// collection type's AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListClaimFormatType> aList = new EntityObjectList<ListClaimFormatType>();
			if (list != null)
				((EntityObjectCollection<ListClaimFormatType>)aList).AddRange(list);
			return aList;
		}

		#region Metadata
		public override Type ObjectType { get { return typeof(ListClaimFormatType); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListClaimFormatType>); } }
		public override string TableName { get { return "ListClaimFormatType"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// The class map dictionary is null and ClassMapColumn is null, so no subclass is chosen
		/// from a column value.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps  { get { return classMaps; } }		
		#endregion

		#region Implementation

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Only one index name is recognised, and its column is Tag. For example,
		/// "IXU_ListClaimFormatType_ItemCode" gives { "Tag" }, and any other name gives null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == "IXU_ListClaimFormatType_ItemCode")
				return new string[] { "Tag" };
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Every entry links ClaimFormatTypeUid on this type to the column of the same name on a
		/// child type, with Rule.None for both update and delete. The keys have to match the
		/// relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new Hashtable(4);
			relInfos.Add("ClaimBatchClaimFormatType", new RelationInfo(Factory, typeof(ListClaimFormatType), typeof(ClaimBatch), "ClaimFormatTypeUid", "ClaimFormatTypeUid", Rule.None, Rule.None));
			relInfos.Add("ListClaimFormatClaimFormatType", new RelationInfo(Factory, typeof(ListClaimFormatType), typeof(ListClaimFormat), "ClaimFormatTypeUid", "ClaimFormatTypeUid", Rule.None, Rule.None));
			relInfos.Add("ListClaimFormatOptionTypeClaimFormatType", new RelationInfo(Factory, typeof(ListClaimFormatType), typeof(ListClaimFormatOptionType), "ClaimFormatTypeUid", "ClaimFormatTypeUid", Rule.None, Rule.None));
			relInfos.Add("ListClaimFormLayoutClaimFormatType", new RelationInfo(Factory, typeof(ListClaimFormatType), typeof(ListClaimFormLayout), "ClaimFormatTypeUid", "ClaimFormatTypeUid", Rule.None, Rule.None));
			return relInfos;
		}
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. In ADO.NET, AllowDBNull is
		/// true by default, so only the primary key below makes a column non-nullable in this
		/// DataTable. Whether the other properties are required is given by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;

			dc = table.Columns.Add("ClaimFormatTypeUid", typeof(System.Guid));
			// Setting PrimaryKey at the end also enforces uniqueness and non-null values on this
			// column.
			dc.Unique = true;
			dc = table.Columns.Add("ExternalID", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Name", typeof(string));
			dc = table.Columns.Add("Notes", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Tag", typeof(string));
			dc = table.Columns.Add("IsPaper", typeof(bool));
			dc = table.Columns.Add("Inactive", typeof(bool));
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			// UserDefined is stored as Int16 here, which matches GetPropertyType, even though its
			// SQL type name is TINYINT.
			dc = table.Columns.Add("UserDefined", typeof(System.Int16));
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ClaimFormatTypeUid"] };

		}

		/// <summary>
		/// A relation is added only if no relation with that name exists yet and the child table is
		/// already in the DataSet. Repeated calls therefore add no duplicates. A missing child
		/// table, such as ClaimBatch, is skipped without error. Relation names follow the pattern
		/// "Parent*Child.Column".
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["ListClaimFormatType*ClaimBatch.ClaimFormatTypeUid"] == null &&
				table.DataSet.Tables.Contains("ClaimBatch"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatType*ClaimBatch.ClaimFormatTypeUid",
				new DataColumn[] {table.DataSet.Tables["ListClaimFormatType"].Columns["ClaimFormatTypeUid"]},
				new DataColumn[] {table.DataSet.Tables["ClaimBatch"].Columns["ClaimFormatTypeUid"]} );
				// With Rule.None, updates and deletes of the key are not cascaded to child rows
				// inside the DataSet.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListClaimFormatType*ListClaimFormat.ClaimFormatTypeUid"] == null &&
				table.DataSet.Tables.Contains("ListClaimFormat"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatType*ListClaimFormat.ClaimFormatTypeUid",
				new DataColumn[] {table.DataSet.Tables["ListClaimFormatType"].Columns["ClaimFormatTypeUid"]},
				new DataColumn[] {table.DataSet.Tables["ListClaimFormat"].Columns["ClaimFormatTypeUid"]} );
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListClaimFormatType*ListClaimFormatOptionType.ClaimFormatTypeUid"] == null &&
				table.DataSet.Tables.Contains("ListClaimFormatOptionType"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatType*ListClaimFormatOptionType.ClaimFormatTypeUid",
				new DataColumn[] {table.DataSet.Tables["ListClaimFormatType"].Columns["ClaimFormatTypeUid"]},
				new DataColumn[] {table.DataSet.Tables["ListClaimFormatOptionType"].Columns["ClaimFormatTypeUid"]} );
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListClaimFormatType*ListClaimFormLayout.ClaimFormatTypeUid"] == null &&
				table.DataSet.Tables.Contains("ListClaimFormLayout"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatType*ListClaimFormLayout.ClaimFormatTypeUid",
				new DataColumn[] {table.DataSet.Tables["ListClaimFormatType"].Columns["ClaimFormatTypeUid"]},
				new DataColumn[] {table.DataSet.Tables["ListClaimFormLayout"].Columns["ClaimFormatTypeUid"]} );
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}

		/// <summary>
		/// This is a linear, case-sensitive search of the columns array, so "name" returns false
		/// while "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
				if( c == propName)
					return true;
			return false;
		}

		/// <summary>
		/// These are the same columns for which WriteBasicSchema does not set AllowDBNull.
		/// ExternalID, Notes and LastModifiedByUid fall through to false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ClaimFormatTypeUid" : return true;
				case "Name" : return true;
				case "Tag" : return true;
				case "IsPaper" : return true;
				case "Inactive" : return true;
				case "LastModifiedDate" : return true;
				case "UserDefined" : return true;
			}
			return false;
		}

		/// <summary>
		/// The switch is empty, so every property reports false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}


		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}


		/// <summary>
		/// Only the VARCHAR columns have a size. Any other name, such as Notes (TEXT) or IsPaper,
		/// returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID" : return 25;
				case "Name" : return 100;
				case "Tag" : return 10;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Only UserDefined has a precision, which is 3. Every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined" : return 3;
			}
			return -1;
		}

		/// <summary>
		/// Both paths return DateTimeBehavior.None, so the LastModifiedDate case has no effect on
		/// the result.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// An unknown name throws ApplicationException here, while GetPropertyType passes unknown
		/// names on to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ClaimFormatTypeUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Name" : return "VARCHAR";
				case "Notes" : return "TEXT";
				case "Tag" : return "VARCHAR";
				case "IsPaper" : return "BIT";
				case "Inactive" : return "BIT";
				case "LastModifiedDate" : return "DATETIME";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "UserDefined" : return "TINYINT";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ClaimFormatTypeUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(System.String);
				case "Name" : return typeof(System.String);
				case "Notes" : return typeof(System.String);
				case "Tag" : return typeof(System.String);
				case "IsPaper" : return typeof(System.Boolean);
				case "Inactive" : return typeof(System.Boolean);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "UserDefined" : return typeof(System.Int16);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property maps to a relation, so every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			}
			return null;
		}

		/// <summary>
		/// This throws for every name, including known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion

		public ListClaimFormatTypeMap() {}

		static readonly string[] pkcolumns = new string[] { "ClaimFormatTypeUid" };
		
		/// <summary>
		/// HasColumn searches this list, and its order matches the order in which WriteBasicSchema
		/// adds the columns.
		/// </summary>
		static readonly string[] columns = new string[] 
			{ 
			"ClaimFormatTypeUid", 
			"ExternalID", 
			"Name", 
			"Notes", 
			"Tag", 
			"IsPaper", 
			"Inactive", 
			"LastModifiedDate", 
			"LastModifiedByUid", 
			"UserDefined" 
		};

		static readonly string[] attributes = new string[]
			{ 
			"ClaimFormatTypeUid", 
			"ExternalID", 
			"Name", 
			"Notes", 
			"Tag", 
			"IsPaper", 
			"Inactive", 
			"LastModifiedDate", 
			"LastModifiedByUid", 
			"UserDefined" 
		};
		
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		static readonly string[] relations = new string[] { "ClaimBatchClaimFormatType", "ListClaimFormatClaimFormatType", "ListClaimFormatOptionTypeClaimFormatType", "ListClaimFormLayoutClaimFormatType" };
		/// <summary>
		/// This name must match the literal checked in GetUniqueIndexColumns.
		/// </summary>
		static readonly string[] uniqueindexes = new string[] { "IXU_ListClaimFormatType_ItemCode" };
		static readonly string[] largeProperties = new string[0];
		static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly IDictionary<object, Type> classMaps = null;

	}		
}
