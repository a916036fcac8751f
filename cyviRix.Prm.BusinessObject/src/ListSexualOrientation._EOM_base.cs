/*
 * Describes how ListSexualOrientation maps onto the ListSexualOrientation table: column and
 * attribute names, the single Guid primary key, per-column SQL types, sizes and required flags,
 * and the one relation to Person through SexualOrientationUid. The framework builds the DataTable
 * with WriteBasicSchema and links it to Person with WriteRelations. Per-property lookups are
 * switch statements keyed by column name. Unknown names fall to a default that returns null,
 * false, -1 or the base result. GetPropertyTypeName instead throws for unknown names, and
 * GetXmlPropertyRootName throws for every name.
 */
using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
namespace cyviRix.Prm.BusinessObject
{
	#region ListSexualOrientationMap
	[ExcludeFromCodeCoverage]
	public class ListSexualOrientationMap : EntityMap
	{		
		/// <summary>
		/// Builds a typed list so callers can cast the result to
		/// EntityObjectList&lt;ListSexualOrientation&gt;; a null input yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListSexualOrientation> entityList = new EntityObjectList<ListSexualOrientation>();
			
			if (list != null)
				entityList.AddRange(list);
			
			return entityList;
		}
		
		public override Type ObjectType
		{
			get { return typeof(ListSexualOrientation); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListSexualOrientation>); }
		}

		/// <summary>
		/// SexualOrientationUid is also referred to by literal in GetRelationInfos,
		/// WriteBasicSchema and WriteRelations, so renaming it here alone would leave those out of
		/// step.
		/// </summary>
		static private readonly string[] pkcolumns = new string[] { "SexualOrientationUid" };
		
		/// <summary>
		/// Columns and attributes hold the same ten names in the same order, so each property name
		/// equals its column name; HasColumn searches columns only.
		/// </summary>
		static private readonly string[] columns = new string[] { "SexualOrientationUid","ExternalID","Inactive","Name","ANSICode","Notes","UserDefined","LastModifiedByUid","LastModifiedDate","conceptId" };
		static private readonly string[] attributes = new string[] { "SexualOrientationUid","ExternalID","Inactive","Name","ANSICode","Notes","UserDefined","LastModifiedByUid","LastModifiedDate","conceptId" };

		public override string TableName {
			get { return "ListSexualOrientation"; }
		}

		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		public override string[] Columns {
			get { return columns; }
		}

		public override string[] Attributes {
			get { return attributes; }
		}

		/// <summary>
		/// This name matches the key added in GetRelationInfos and the name the entity constructor
		/// passes to AddRelation.
		/// </summary>
		static private readonly string[] relations = new string[] { "PersonSexualOrientation" };
		static private readonly string[] uniqueindexes = new string[] {  };

		public override string[] Relations {
			get { return relations; }
		}

		static private readonly string[] largeProperties = new string[] {  };

		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		static private readonly StringDictionary extendedProperties =
			new StringDictionary();

		/// <summary>
		/// ClassMaps returns null rather than an empty dictionary, and ClassMapColumn is also null.
		/// </summary>
		static private readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps {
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

		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{ 
			switch (uniqueIndex)
			{
				default:
					return null;
			};
		}
		
		
		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		// ----------------- Runtime creation of schema ------------------
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 1 matches the single relation added below. The RelationInfo names
			// ListSexualOrientation as parent and Person as child, joined on SexualOrientationUid
			// on both sides, with Rule.None for update and delete.
			IDictionary relationInfos = new Hashtable(1);
			
			relationInfos.Add("PersonSexualOrientation", new RelationInfo(Factory, typeof(ListSexualOrientation), typeof(Person), "SexualOrientationUid", "SexualOrientationUid", Rule.None, Rule.None));
			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
            // New keys are random Guids; the entity constructor also fills SexualOrientationUid
            // with Guid.NewGuid() when a created row has none.
            return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
						// The columns given AllowDBNull = true are exactly those IsRequired
						// returns false for. Setting PrimaryKey at the end also makes
						// SexualOrientationUid non-null.
						col = table.Columns.Add("SexualOrientationUid", typeof (System.Guid));
			col.Unique =   true;
			col = table.Columns.Add("ExternalID", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof (System.Boolean));
			col = table.Columns.Add("Name", typeof (System.String));
			col = table.Columns.Add("ANSICode", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof (System.Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof (System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof (System.DateTime));
			col = table.Columns.Add("conceptId", typeof (System.String));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["SexualOrientationUid"]  };

		}

		protected override void WriteRelations(DataTable table)
		{
					
			// The relation is added only when none of that name exists yet and the Person table is
			// already in the DataSet. A repeated call, or a call made before Person is added,
			// therefore does nothing.
			if (!( table.DataSet.Relations["ListSexualOrientation*Person.SexualOrientationUid"] != null ) && table.DataSet.Tables.Contains("Person")) 
			{
				DataRelation relation = table.DataSet.Relations.Add("ListSexualOrientation*Person.SexualOrientationUid", table.DataSet.Tables["ListSexualOrientation"].Columns["SexualOrientationUid"], table.DataSet.Tables["Person"].Columns["SexualOrientationUid"]);
				// With Rule.None on both constraint rules, changing or deleting a parent key does
				// not cascade to Person rows, matching the RelationInfo above.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear scan with case-sensitive == comparison, so "conceptid" is not found although
		/// "conceptId" is.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
				if (column == propName) return true;
			
			return false;
		}

		/// <summary>
		/// The entity constructor fills defaults for every required column except Name on a created
		/// row, so Name is the one a caller must set.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName) {
				case "SexualOrientationUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			};
		}

		public override bool IsHidden(string propName)
		{
			switch (propName) {
				default:
					return false;
			};
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName) {
				default:
					return false;
			};
		}

		/// <summary>
		/// Sizes are given only for the VARCHAR columns; -1 means no size is recorded, as for Notes
		/// (TEXT).
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "ANSICode":
					return 10;
				case "conceptId":
					return 100;
				default:
					return -1;
			};
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName) {
				default:
					return -1;
			};
		}

		/// <summary>
		/// UserDefined alone has a precision, 3 digits, which covers TINYINT values up to 255.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) {
				case "UserDefined":
					return 3;
				default:
					return -1;
			};
		}

		/// <summary>
		/// LastModifiedDate is stored as UTC; the entity property converts to local time on read
		/// and to UTC on write.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			};
		}

		/// <summary>
		/// These are SQL Server type names. An unknown name throws ApplicationException rather than
		/// returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
				case "SexualOrientationUid":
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
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "conceptId":
					return "VARCHAR";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			};
		}


		/// <summary>
		/// The CLR types match the DataTable columns built in WriteBasicSchema; unknown names go to
		/// the base implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName) 
		{
			switch (propName) {
				case "SexualOrientationUid":
					return typeof (System.Guid);
				case "ExternalID":
					return typeof (System.String);
				case "Inactive":
					return typeof (System.Boolean);
				case "Name":
					return typeof (System.String);
				case "ANSICode":
					return typeof (System.String);
				case "Notes":
					return typeof (System.String);
				case "UserDefined":
					return typeof (System.Int16);
				case "LastModifiedByUid":
					return typeof (System.Guid);
				case "LastModifiedDate":
					return typeof (System.DateTime);
				case "conceptId":
					return typeof (System.String);
				default :
					return base.GetPropertyType(propName);
			};
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) {
                default:
					return null;
			}
		}

		/// <summary>
		/// No case is listed, so every property name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName) {
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			};
		}
	}
	#endregion

}
