/*
 * Describes the HL7MessageTracking table to the Neo framework. It gives the column and primary key
 * names, the .NET and SQL type of each property, and which properties are required. It also
 * defines the single HL7Message relation on HL7MessageUid. WriteBasicSchema and WriteRelations
 * build the in-memory DataTable and its DataSet relation, and GetPkInitializer keys new rows with
 * a new Guid. The entity class reads its relation info back from here in its constructor. All
 * arrays are static and shared by every map instance.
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
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7MessageTrackingMap : EntityMap
	{
		/// <summary>
		/// columns and attributes list the same eight names in the same order; HasColumn searches
		/// columns.
		/// </summary>
		private static readonly String[] pkcolumns = new string[] { "HL7MessageTrackingUid" };
		private static readonly String[] columns = new string[] { "HL7MessageTrackingUid", "HL7MessageUid", "HL7PartnerMessageUid", "ObjectUid", "ObjectType", "TransmitLocalDateTime", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly String[] attributes = new string[] { "HL7MessageTrackingUid", "HL7MessageUid", "HL7PartnerMessageUid", "ObjectUid", "ObjectType", "TransmitLocalDateTime", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly String[] relations = new string[] { "HL7Message" };

		#region Abstract overrides
		/// <summary>
		/// A null input yields an empty typed list rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var backingList = new EntityObjectList<HL7MessageTracking>();
			if (list != null)
				backingList.AddRange(list);
			return (IEntityObjectList)backingList;
		}
		public override System.Type ObjectType
		{
			get {
				return typeof(HL7MessageTracking);
			}
		}
		public override System.Type ObjectTypeList
		{
			get {
				return typeof(EntityObjectList<HL7MessageTracking>);
			}
		}
		public override String TableName
		{
			get {
				return "HL7MessageTracking";
			}
		}
		public override String[] PrimaryKeyColumns
		{
			get {
				return pkcolumns;
			}
		}
		public override String[] Columns
		{
			get {
				return columns;
			}
		}
		public override String[] Attributes
		{
			get {
				return attributes;
			}
		}
		public override String[] Relations
		{
			get {
				return relations;
			}
		}
		public override String[] LargeProperties
		{
			get {
				return largeProperties;
			}
		}
		public override IDictionary<object,System.Type> ClassMaps
		{
			get {
				return classMaps;
			}
		}
		public override bool IsView
		{
			get {
				return false;
			}
		}
		
		public override bool IsUDFView {
			get { return false; }
		}
		public override bool CustomUpdateCommand
		{
			get {
				return false;
			}
		}
		public override bool CustomInsertCommand
		{
			get {
				return false;
			}
		}
		public override bool CustomDeleteCommand
		{
			get {
				return false;
			}
		}
		public override String DatabaseSuffix
		{
			get {
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get {
				return null;
			}
		}
		
		/// <summary>
		/// No unique indexes are declared apart from the primary key, so GetUniqueIndexColumns
		/// returns null for any name.
		/// </summary>
		private static readonly String[] uniqueindexes = new string[] {};
		public override String[] UniqueIndexes
		{
			get {
				return uniqueindexes;
			}
		}
		public override String[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
			}
			return null;
		}
		private static readonly String[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get {
				return extendedProperties;
			}
		}
		#endregion
		/// <summary>
		/// Keyed by relation name; the entity constructor fetches this entry through
		/// GetRelationInfo("HL7Message"). Both key columns, in HL7Message and in this table, are
		/// named HL7MessageUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(1);
			dict.Add("HL7Message", new RelationInfo(Factory, typeof(HL7Message), typeof(HL7MessageTracking), "HL7MessageUid", "HL7MessageUid"));
			return dict;
		}
		#region Instance memebers
		public override IPkInitializer GetPkInitializer()
		{
			// Each call returns a new initializer that assigns a new Guid key. The entity
			// constructor also fills a missing key with Guid.NewGuid.
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			// The key column is marked unique and becomes the table's PrimaryKey once all columns
			// exist. HL7MessageUid, TransmitLocalDateTime and LastModifiedByUid are explicitly
			// marked nullable; they are the same three that IsRequired reports as optional.
			DataColumn col = table.Columns.Add("HL7MessageTrackingUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("HL7MessageUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("HL7PartnerMessageUid", typeof(Guid));
			col = table.Columns.Add("ObjectUid", typeof(Guid));
			col = table.Columns.Add("ObjectType", typeof(String));
			col = table.Columns.Add("TransmitLocalDateTime", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			
			table.PrimaryKey = new DataColumn[] { table.Columns["HL7MessageTrackingUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only if no relation of that name exists yet and the HL7Message
			// table is already in the DataSet; otherwise this call adds nothing. With SetNull
			// rules, changing or deleting the parent row sets HL7MessageUid here to DBNull instead
			// of cascading. That relies on the column allowing nulls, as WriteBasicSchema sets.
			if (table.DataSet.Relations["HL7Message*HL7MessageTracking.HL7MessageUid"] == null && table.DataSet.Tables.Contains("HL7Message"))
			{
				var rel = table.DataSet.Relations.Add("HL7Message*HL7MessageTracking.HL7MessageUid", table.DataSet.Tables["HL7Message"].Columns["HL7MessageUid"], table.DataSet.Tables["HL7MessageTracking"].Columns["HL7MessageUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.SetNull;
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}

		}
		#endregion
		
		public override bool HasColumn(String propName)
		{
			// Exact, case-sensitive match against the eight column names; a relation name such as
			// HL7Message returns false.
			foreach(var test in columns)
			{
				if (test == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(String propName)
		{
			// Five properties are required. The entity constructor supplies LastModifiedDate, and
			// the key, with defaults on creation.
			switch (propName)
			{
			case "HL7MessageTrackingUid":
				return true;
			case "HL7PartnerMessageUid":
				return true;
			case "ObjectUid":
				return true;
			case "ObjectType":
				return true;
			case "LastModifiedDate":
				return true;
			}
			return false;
		}
		
		public override bool IsHidden(String propName)
		{
			return false;
		}
		
		public override bool IsLargeProperty(String propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(String propName)
		{
			// Only ObjectType has a size of 250. Every other name, known or not, returns -1, as
			// GetPropertyScale and GetPropertyPrecision do for all names.
			switch (propName)
			{
			case "ObjectType":
				return 250;
			}
			return -1;
		}
		
		public override int GetPropertyScale(String propName)
		{
			switch (propName)
			{
			}
			return -1;
		}
		
		public override int GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
			}
			return -1;
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			// Only LastModifiedDate is flagged Utc, which matches the entity storing it in UTC and
			// converting to local time on read.
			switch (propName)
			{
			case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}
		
		private static readonly Dictionary<object, System.Type> classMaps = null;

		public override string GetPropertyTypeName(string propName)
		{
			// An unknown property throws ApplicationException, whereas GetPropertyType falls back
			// to the base class for unknown names.
			switch(propName)
			{
				case "HL7MessageTrackingUid":
					return "UNIQUEIDENTIFIER";
				case "HL7MessageUid":
					return "UNIQUEIDENTIFIER";
				case "HL7PartnerMessageUid":
					return "UNIQUEIDENTIFIER";
				case "ObjectUid":
					return "UNIQUEIDENTIFIER";
				case "ObjectType":
					return "VARCHAR";
				case "TransmitLocalDateTime":
					return "PRMDATETIMEUNCONVERTED";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// TransmitLocalDateTime reports PrmDateTime although its DataTable column is DateTime; the
		/// entity's accessors convert between the two.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "HL7MessageTrackingUid":
					return typeof(Guid);
				case "HL7MessageUid":
					return typeof(Guid);
				case "HL7PartnerMessageUid":
					return typeof(Guid);
				case "ObjectUid":
					return typeof(Guid);
				case "ObjectType":
					return typeof(String);
				case "TransmitLocalDateTime":
					return typeof(PrmDateTime);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Keyed by the foreign key column name rather than the relation name, and builds a new
			// RelationInfo on each call. Any other property returns null.
			switch(propName)
			{
				case "HL7MessageUid":
					return new RelationInfo(Factory, typeof(HL7Message), typeof(HL7MessageTracking), "HL7MessageUid", "HL7MessageUid");
			}
			return null;
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, so no property has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
