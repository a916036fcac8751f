/*
 * Describes how ListMaritalStatus maps onto its database table: column and attribute names, the
 * single Guid primary key, three one-to-many relations keyed on MaritalStatusUid, and per-property
 * SQL type, size, precision and date handling. The static arrays are built once and shared by all
 * map instances, so callers receive the same array objects each time. WriteBasicSchema and
 * WriteRelations build the in-memory DataTable and DataSet relations from the same names. Several
 * lookups return fixed answers, such as no hidden or large properties, no unique indexes and no
 * class maps.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ListMaritalStatusMap.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMaritalStatusMap : EntityMap
	{
		public override IEntityObjectList  CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null input still gives an empty typed list rather than null.
			EntityObjectList<ListMaritalStatus> aList = new EntityObjectList<ListMaritalStatus>();
			if (list != null)
			{
				aList.AddRange(list);
			}
			return aList;
		}
		public override Type ObjectType
		{
			get 
			{ 
				return typeof(ListMaritalStatus);
			}
		}
		public override Type ObjectTypeList
		{
			get 
			{ 
				return typeof(EntityObjectList<ListMaritalStatus>);
			}
		}
		public override string TableName
		{ 
			get 
			{ 
				return "ListMaritalStatus";
			}
		}

		/// <summary>
		/// Must name the same column that WriteBasicSchema sets as the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "MaritalStatusUid" };
		public override string[] PrimaryKeyColumns
		{ 
			get 
			{ 
				return pkcolumns;
			}
		}
		/// <summary>
		/// Same names and order as the columns added in WriteBasicSchema; HasColumn searches only
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "MaritalStatusUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		public override string[] Columns
		{ 
			get 
			{ 
				return columns;
			}
		}
		/// <summary>
		/// Lists the same nine names as columns, in the same order.
		/// </summary>
		private static readonly string[] attributes = new string[] { "MaritalStatusUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		public override string[] Attributes
		{ 
			get 
			{ 
				return attributes;
			}
		}
		/// <summary>
		/// Each name here must match a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "PersonMaritalStatus", "ViewResponsiblePartyMaritalStatus", "ViewInsuredPartyMaritalStatus" };
		public override string[] Relations
		{
			get 
			{ 
				return relations;
			}
		}
		/// <summary>
		/// Empty, so UniqueIndexes returns an empty array; GetUniqueIndexColumns returns null for
		/// any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties
		{ 
			get 
			{ 
				return largeProperties;
			}
		}
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null and never assigned, so ClassMaps is always null, matching the null ClassMapColumn.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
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
		/// The Hashtable is sized for the three relations. Each RelationInfo joins MaritalStatusUid
		/// on this table to the column of the same name on the child type, with Rule.None for
		/// update and delete, so no change cascades to child rows.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(3);
			relations.Add("PersonMaritalStatus", new RelationInfo(Factory, typeof(ListMaritalStatus), typeof(Person), "MaritalStatusUid", "MaritalStatusUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("ViewResponsiblePartyMaritalStatus", new RelationInfo(Factory, typeof(ListMaritalStatus), typeof(ViewResponsibleParty), "MaritalStatusUid", "MaritalStatusUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("ViewInsuredPartyMaritalStatus", new RelationInfo(Factory, typeof(ListMaritalStatus), typeof(ViewInsuredParty), "MaritalStatusUid", "MaritalStatusUid", System.Data.Rule.None, System.Data.Rule.None));
			return relations;
		}
		public override IPkInitializer GetPkInitializer()
		{
			// New rows receive fresh Guid keys instead of database-generated ones.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Unique is set on the key column before it becomes the primary key below.
			col = table.Columns.Add("MaritalStatusUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(System.String));
			// Only ExternalID, ANSICode, Notes and LastModifiedByUid are explicitly marked
			// nullable; these are exactly the columns IsRequired reports as optional.
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("ANSICode", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// UserDefined is held as Int16, matching the short returned by GetPropertyType
			// although its SQL type name is TINYINT.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			table.PrimaryKey = new DataColumn[] {table.Columns["MaritalStatusUid"]};
		}
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dataRel;
			// Each relation is added only when no relation of that name exists yet and the child
			// table is already in the DataSet. This lets the method run again without a
			// duplicate-name error and skips children that are not loaded. Names follow the
			// pattern Parent*Child.Column.
			if (table.DataSet.Relations["ListMaritalStatus*Person.MaritalStatusUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				dataRel = table.DataSet.Relations.Add("ListMaritalStatus*Person.MaritalStatusUid", table.DataSet.Tables["ListMaritalStatus"].Columns["MaritalStatusUid"], table.DataSet.Tables["Person"].Columns["MaritalStatusUid"]);
				// Rule.None on the child key constraint means that updating or deleting a
				// ListMaritalStatus row does not alter Person rows.
				dataRel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListMaritalStatus*ViewResponsibleParty.MaritalStatusUid"] == null && table.DataSet.Tables.Contains("ViewResponsibleParty"))
			{
				dataRel = table.DataSet.Relations.Add("ListMaritalStatus*ViewResponsibleParty.MaritalStatusUid", table.DataSet.Tables["ListMaritalStatus"].Columns["MaritalStatusUid"], table.DataSet.Tables["ViewResponsibleParty"].Columns["MaritalStatusUid"]);
				dataRel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListMaritalStatus*ViewInsuredParty.MaritalStatusUid"] == null && table.DataSet.Tables.Contains("ViewInsuredParty"))
			{
				dataRel = table.DataSet.Relations.Add("ListMaritalStatus*ViewInsuredParty.MaritalStatusUid", table.DataSet.Tables["ListMaritalStatus"].Columns["MaritalStatusUid"], table.DataSet.Tables["ViewInsuredParty"].Columns["MaritalStatusUid"]);
				dataRel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive match against the column names; "name" or null returns false.
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}
		public override bool IsRequired(string propName)
		{
			// Five properties are required; for example "Notes" falls through and returns false.
			switch (propName)
			{
				case "MaritalStatusUid":	
					return true;
				case "Inactive":	
					return true;
				case "Name":	
					return true;
				case "LastModifiedDate":	
					return true;
				case "UserDefined":	
					return true;
			}
			return false;
		}
		public override bool IsHidden(string propName)
		{
			// No case is listed, so every property is visible.
			switch (propName)
			{

			}
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			// No case is listed, consistent with the empty largeProperties array.
			switch (propName)
			{

			}
			return false;
		}
		/// <summary>
		/// Limits are character counts for the VARCHAR columns; -1 means no limit is recorded, as
		/// for Notes (TEXT) or any unknown name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":	
					return 25;
				case "Name":	
					return 50;
				case "ANSICode":	
					return 10;
			}
			return -1;
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			// No property has a scale, so -1 is returned for every name.
			return -1;
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":	
					// Only UserDefined has a precision; all others give -1.
					return 3;
			}
			return -1;
		}
		public override  DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					// LastModifiedDate is stored as UTC; every other name, including non-date
					// properties, reports Local.
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.Local;
		}
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MaritalStatusUid":	
					return "UNIQUEIDENTIFIER";
				case "ExternalID":	
					return "VARCHAR";
				case "Inactive":	
					return "BIT";
				case "Name":	
					return "VARCHAR";
				case "ANSICode":	
					return "VARCHAR";
				case "Notes":	
					return "TEXT";
				case "LastModifiedByUid":	
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":	
					return "DATETIME";
				case "UserDefined":	
					return "TINYINT";
			}
			// Unknown names throw, whereas GetPropertyType falls back to the base class.
			throw new ApplicationException("Unable to find property " + propName);
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MaritalStatusUid":	
					return typeof(Guid);
				case "ExternalID":	
					return typeof(string);
				case "Inactive":	
					return typeof(bool);
				case "Name":	
					return typeof(string);
				case "ANSICode":	
					return typeof(string);
				case "Notes":	
					return typeof(string);
				case "LastModifiedByUid":	
					return typeof(Guid);
				case "LastModifiedDate":	
					return typeof(DateTime);
				case "UserDefined":	
					return typeof(short);
			}
			// Unknown names are left to the base implementation.
			return base.GetPropertyType(propName);
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{

			}
			// No property maps to a relation, so null comes back for every name.
			return null;
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including known columns.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
	
}
