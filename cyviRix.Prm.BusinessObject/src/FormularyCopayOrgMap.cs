using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The whole map is left out of code coverage figures.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FormularyCopayOrgMap : EntityMap
	{
		#region static members
		/// <summary>
		/// This must name the same column that WriteBasicSchema sets as table.PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"FormularyCopayOrgUid" };
		/// <summary>
		/// HasColumn searches only this list. A column added to the schema but not here is reported
		/// as absent.
		/// </summary>
		private static readonly string[] columns = new string[] {"FormularyCopayOrgUid", "FormularyVendorUid", "ExternalID", "CopayListID", "CopayID", "PayorID", "SourceName", "UserDefined", "Inactive", "Notes", "ListEffectiveDate", "LastDownloadedDate", "ImportedVersion", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// This holds the same names in the same order as columns. Edit the two lists together.
		/// </summary>
		private static readonly string[] attributes = new string[] {"FormularyCopayOrgUid", "FormularyVendorUid", "ExternalID", "CopayListID", "CopayID", "PayorID", "SourceName", "UserDefined", "Inactive", "Notes", "ListEffectiveDate", "LastDownloadedDate", "ImportedVersion", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// These names are the keys that GetRelationInfos uses and must stay in step with it.
		/// </summary>
		private static readonly string[] relations = new string[] {"FormularyVendor", "FormularyCopayNDCFormularyCopayOrg", "FormularyCopaySummaryFormularyCopayOrg" };
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// A null ClassMaps together with a null ClassMapColumn means all rows map to the single
		/// type FormularyCopayOrg.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

		#region Methods

		#region CreateEntityList
		/// <param name="list">An IEnumerable{IEntityObject} based list of objects to insert into the collection</param>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<FormularyCopayOrg> entityList = new EntityObjectList<FormularyCopayOrg>();
			// A null list gives an empty typed list instead of an exception.
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}
		#endregion // CreateEntityList

		#region Properties
		/// <summary>
		/// Gets the entity type mapped by this map.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(FormularyCopayOrg); }
		}

		/// <summary>
		/// Gets the list type of the mapped entity.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<FormularyCopayOrg>); }
		}

		/// <summary>
		/// Gets the name of the mapped table.
		/// </summary>
		public override string TableName
		{
			get { return "FormularyCopayOrg"; }
		}

		/// <summary>
		/// Gets the primary key columns.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Gets the columns.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Gets the attributes.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Gets the relations.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Gets the large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Gets the class maps.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Gets whether the mapped table is a view.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Gets whether the mapped table is a UDF view.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Gets whether a custom update command is used.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets whether a custom insert command is used.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets whether a custom delete command is used.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the database suffix.
		/// </summary>
		public override string DatabaseSuffix
		{
			// An empty suffix means the table name is used with nothing appended.
			get { return ""; }
		}

		/// <summary>
		/// Gets the class map column.
		/// </summary>
		public override string ClassMapColumn
		{
			// A null value means no discriminator column selects a subtype.
			get { return null; }
		}

		/// <summary>
		/// Gets the unique indexes.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Gets the columns of the specified unique index.
		/// </summary>
		/// <param name="uniqueIndex">The name of the unique index.</param>
		/// <returns>The columns of the unique index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are declared, so every index name gives null.
			return null;
		}

		/// <summary>
		/// Gets the extended properties.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion // Properties

		#region GetRelationInfos
		/// <summary>
		/// Gets the relations for FormularyCopayOrg.
		/// </summary>
		/// <returns>A FormularyCopayOrg's relations.</returns>
		protected override IDictionary GetRelationInfos()
		{
			// The keys must match the names in the relations array, and the capacity of 3 matches
			// its length. The vendor entry is the only one where this entity is the child.
			IDictionary temp = new Hashtable(3);
			temp.Add("FormularyVendor", new RelationInfo(base.Factory, typeof(ListFormularyVendor), typeof(FormularyCopayOrg), "FormularyVendorUid", "FormularyVendorUid"));
			// Both rules are None, so deleting an org does not remove or reset its NDC rows.
			temp.Add("FormularyCopayNDCFormularyCopayOrg", new RelationInfo(base.Factory, typeof(FormularyCopayOrg), typeof(FormularyCopayNDC), "FormularyCopayOrgUid", "FormularyCopayOrgUid", Rule.None, Rule.None));
			temp.Add("FormularyCopaySummaryFormularyCopayOrg", new RelationInfo(base.Factory, typeof(FormularyCopayOrg), typeof(FormularyCopaySummary), "FormularyCopayOrgUid", "FormularyCopayOrgUid", Rule.None, Rule.None));
			return temp;
		}
		#endregion // GetRelationInfos

		#region GetPkInitializer
		/// <summary>
		/// Gets this FormularyCopayOrg's pk initializer.
		/// </summary>
		/// <returns>A FormularyCopayOrg's pk initializer</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// Every new record gets a fresh Guid key on the client, so inserts need no key from
			// the database.
			return new NewGuidPkInitializer();
		}
		#endregion // GetPkInitializer

		#region WriteBasicSchema
		/// <summary>
		/// Writes the basic schema of FormularyCopayOrg's table.
		/// </summary>
		/// <param name="table">The table that is populate with schema information.</param>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn idcol = table.Columns.Add("FormularyCopayOrgUid", typeof(System.Guid));
			// The column is also made the primary key below. Unique ensures duplicate Guids are
			// rejected in the DataTable.
			idcol.Unique = true;

			// Only ExternalID, Notes and LastModifiedByUid are explicitly marked nullable here.
			// The other columns keep the DataColumn default, and being required is reported
			// through IsRequired.
			idcol = table.Columns.Add("FormularyVendorUid", typeof(System.Guid));

			idcol = table.Columns.Add("ExternalID", typeof(string));
			idcol.AllowDBNull = true;

			idcol = table.Columns.Add("CopayListID", typeof(string));

			idcol = table.Columns.Add("CopayID", typeof(string));

			idcol = table.Columns.Add("PayorID", typeof(string));

			idcol = table.Columns.Add("SourceName", typeof(string));

			idcol = table.Columns.Add("UserDefined", typeof(bool));

			idcol = table.Columns.Add("Inactive", typeof(bool));

			idcol = table.Columns.Add("Notes", typeof(string));
			idcol.AllowDBNull = true;

			idcol = table.Columns.Add("ListEffectiveDate", typeof(System.DateTime));

			idcol = table.Columns.Add("LastDownloadedDate", typeof(System.DateTime));

			idcol = table.Columns.Add("ImportedVersion", typeof(long));

			idcol = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			idcol = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			idcol.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns["FormularyCopayOrgUid"] };
		}
		#endregion // WriteBasicSchema

		#region WriteRelations
		/// <summary>
		/// Writes the relations for table FormularyCopayOrg.
		/// </summary>
		/// <param name="table">The table that the relations are writted for.</param>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Each relation is added only when no relation of that name exists yet and the other
			// table is already in the DataSet. DataRelationCollection.Add throws on a duplicate
			// name. Whichever of the two maps runs second adds the link. If the other table is
			// never loaded, the link is skipped.
			if (table.DataSet.Relations["ListFormularyVendor*FormularyCopayOrg.FormularyVendorUid"] == null
				&& table.DataSet.Tables.Contains("ListFormularyVendor"))
			{
				// The vendor map may look for the same relation name, so this name must not
				// change. The parent is ListFormularyVendor.FormularyVendorUid and the child is
				// this table's FormularyVendorUid.
				DataRelation relation = table.DataSet.Relations.Add("ListFormularyVendor*FormularyCopayOrg.FormularyVendorUid", table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"], table.DataSet.Tables["FormularyCopayOrg"].Columns["FormularyVendorUid"]);
				// With Rule.None, a change or delete of a vendor key in the DataSet does not
				// cascade to these rows. Dependent rows must be handled by the caller.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["FormularyCopayOrg*FormularyCopayNDC.FormularyCopayOrgUid"] == null
				&& table.DataSet.Tables.Contains("FormularyCopayNDC"))
			{
				// Here this table is the parent. Each FormularyCopayNDC row points back through
				// FormularyCopayOrgUid.
				DataRelation relation = table.DataSet.Relations.Add("FormularyCopayOrg*FormularyCopayNDC.FormularyCopayOrgUid", table.DataSet.Tables["FormularyCopayOrg"].Columns["FormularyCopayOrgUid"], table.DataSet.Tables["FormularyCopayNDC"].Columns["FormularyCopayOrgUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["FormularyCopayOrg*FormularyCopaySummary.FormularyCopayOrgUid"] == null
				&& table.DataSet.Tables.Contains("FormularyCopaySummary"))
			{
				// Same parent and child shape as the NDC link, toward FormularyCopaySummary.
				DataRelation relation = table.DataSet.Relations.Add("FormularyCopayOrg*FormularyCopaySummary.FormularyCopayOrgUid", table.DataSet.Tables["FormularyCopayOrg"].Columns["FormularyCopayOrgUid"], table.DataSet.Tables["FormularyCopaySummary"].Columns["FormularyCopayOrgUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion // WriteRelations

		#region HasColumn
		/// <summary>
		/// Returns true if FormularyCopayOrg contains the column: propName
		/// </summary>
		/// <param name="propName">The name of the property to check to see if it is a column.</param>
		/// <returns>True if FormularyCopayOrg contains the column: propName</returns>
		public override bool HasColumn(string propName)
		{
			foreach (string x in columns)
			{
				// The match is exact and case-sensitive, so "copayid" is not found.
				if (x == propName){ return true; }
			}
			return false;
		}
		#endregion // HasColumn

		#region IsRequired
		/// <summary>
		/// Returns true if the specified column is Required is the database mapping.
		/// Returns false if the column is nullable.
		/// </summary>
		/// <param name="propName">The name of the property to check if it's required</param>
		/// <returns>True if the property is required; False if it can be null</returns>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "FormularyCopayOrgUid":
					return true;
				case "FormularyVendorUid":
					return true;
				case "CopayListID":
					return true;
				case "CopayID":
					return true;
				case "PayorID":
					return true;
				case "SourceName":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "ListEffectiveDate":
					return true;
				case "LastDownloadedDate":
					return true;
				case "ImportedVersion":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					break;
			}
			// Any name not listed, including ExternalID, Notes and LastModifiedByUid or an unknown
			// name, is treated as optional.
			return false;
		}
		#endregion // IsRequired

		#region IsHidden
		/// <summary>
		/// Returns true if the specified column is hidden.
		/// </summary>
		/// <param name="propName">The name of the property to check if it is hidden</param>
		/// <returns>True if the property is hidden; False if it is not hidden</returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
			return false;
		}
		#endregion // IsHidden

		#region IsLargeProperty
		/// <summary>
		/// Returns true if the specified property is a large property (12K).
		/// </summary>
		/// <param name="propName">The name of the property to check the size of.</param>
		/// <returns>True if the property is a large property.</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
			return false;
		}
		#endregion // IsLargeProperty

		#region GetPropertyMaxSize
		/// <summary>
		/// Gets the max size of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property to get the size of.</param>
		/// <returns>The size of the max property.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "CopayListID":
					return 10;
				case "CopayID":
					return 40;
				case "PayorID":
					return 100;
				case "SourceName":
					return 35;
				default:
					break;
			}
			// -1 means no size is set. This applies to Notes (TEXT) and to all non-string columns.
			// For example, a CopayListID of 11 characters exceeds its limit of 10.
			return -1;
		}
		#endregion //GetPropertyMaxSize

		#region GetPropertyScale
		/// <summary>
		/// Gets the scale of the specified column.
		/// </summary>
		/// <param name="propName">The property name to get the scale of</param>
		/// <returns>The scale</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					break;
			}
            // No column here has a scale, so every name returns -1.
            return -1;
		}
		#endregion // GetPropertyScale

		#region GetPropertyPrecision
		/// <summary>
		/// Gets the precision of the specified column.
		/// </summary>
		/// <param name="propName">The property name to get the scale of</param>
		/// <returns>The precision</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default: 
                    // No column here has a precision, so every name returns -1.
                    return -1;
			}
		}
		#endregion // GetPropertyPrecision

		#region GetPropertyDateTimeBehavior
		/// <summary>
		/// Gets the DateTimeBehavior of the specified column.
		/// </summary>
		/// <param name="propName">The property name to get the DateTimeBehavior of</param>
		/// <returns>The DateTimeBehavior</returns>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "ListEffectiveDate":
					// All three DateTime columns, LastModifiedDate included, are declared
					// DateOnly.
					return Neo.Core.DateTimeBehavior.DateOnly;
				case "LastDownloadedDate":
					return Neo.Core.DateTimeBehavior.DateOnly;
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.DateOnly;
				default:
					break;
			}
			// No DateTime column in this table reaches this default. It applies only to names not
			// listed above.
			return DateTimeBehavior.None;
		}
		#endregion // GetPropertyDateTimeBehavior

		#region GetPropertyTypeName
		/// <summary>
		/// Gets the property type of the specified property.
		/// </summary>
		/// <param name="propName">The given property name in the object layer.</param>
		/// <returns>The property type of the specified property.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "FormularyCopayOrgUid":
					return "UNIQUEIDENTIFIER";
				case "FormularyVendorUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "CopayListID":
					return "VARCHAR";
				case "CopayID":
					return "VARCHAR";
				case "PayorID":
					return "VARCHAR";
				case "SourceName":
					return "VARCHAR";
				case "UserDefined":
					return "BIT";
				case "Inactive":
					return "BIT";
				case "Notes":
					// Notes is TEXT, which has no size in GetPropertyMaxSize and is not listed as
					// a large property.
					return "TEXT";
				case "ListEffectiveDate":
					return "DATETIME";
				case "LastDownloadedDate":
					return "DATETIME";
				case "ImportedVersion":
					// BIGINT matches the long type used for ImportedVersion in the schema and in
					// GetPropertyType.
					return "BIGINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					// An unknown name throws here, while GetPropertyType passes unknown names to
					// the base class. Callers may see different outcomes for the same bad name.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion // GetPropertyTypeName

		#region GetPropertyType
		/// <summary>
		/// Gets the property type in C# of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property to get it's C# type.</param>
		/// <returns>The C# property type of the specifed property.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "FormularyCopayOrgUid":
					return typeof(System.Guid);
				case "FormularyVendorUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "CopayListID":
					return typeof(System.String);
				case "CopayID":
					return typeof(System.String);
				case "PayorID":
					return typeof(System.String);
				case "SourceName":
					return typeof(System.String);
				case "UserDefined":
					return typeof(System.Boolean);
				case "Inactive":
					return typeof(System.Boolean);
				case "Notes":
					return typeof(System.String);
				case "ListEffectiveDate":
					return typeof(System.DateTime);
				case "LastDownloadedDate":
					return typeof(System.DateTime);
				case "ImportedVersion":
					return typeof(System.Int64);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		#endregion // GetPropertyType

		#region GetPropertyRelationInfo
		/// <summary>
		/// Gets the property's RelationInfo.
		/// </summary>
		/// <returns>The RelationInfo, null if the property is not a foreign key.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "FormularyVendorUid":
					// FormularyVendorUid is the only foreign key column here. The NDC and summary
					// links point into this table, so they return null.
					return new RelationInfo(base.Factory, typeof(ListFormularyVendor), typeof(FormularyCopayOrg), "FormularyVendorUid", "FormularyVendorUid");
				default:
					break;
			}
			return null;
		}
		#endregion // GetPropertyRelationInfo

		#region GetXmlPropertyRootName
		/// <summary>
		/// Gets the property's XML Property Rool Name. In cases where a self reference
		/// is used, wrap seperate FormularyCopayOrg objects into seperate parent nodes to avoid 
		/// colisions.
		/// </summary>
		/// <param name="propName">The name of the property to get the xml name of.</param>
		/// <returns>The XML property node name to wrap the value under.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This throws for every name, including valid ones, because no property of this entity
			// has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion // GetXmlPropertyRootName
		#endregion

	}
}
