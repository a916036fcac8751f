using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity mapping for the <c>ViewERAReasonCode</c> class. This class
	/// keeps track of the <c>ViewERAReasonCode</c> class and its database schema.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewERAReasonCodeMap : EntityMap
	{
		#region Internal Data Members
		/// <summary>
		/// ERACodeUid is the only key; FindObject and ReplaceObject take a single Guid because of
		/// this.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "ERACodeUid" };
		/// <summary>
		/// These names must match the view's column names exactly, since HasColumn compares them
		/// with plain string equality, which is case-sensitive.
		/// </summary>
		private static readonly string[] columns = new string[] { "ERACodeUid", "ExternalID", "Code", "Type", "StatementNote", "InternalNote", "Description", "Notes", "Inactive", "UserDefined", "LastModifiedDate" };
		/// <summary>
		/// Attributes list the same names in the same order as columns, so property names and
		/// column names are the same here.
		/// </summary>
		private static readonly string[] attributes = new string[] { "ERACodeUid", "ExternalID", "Code", "Type", "StatementNote", "InternalNote", "Description", "Notes", "Inactive", "UserDefined", "LastModifiedDate" };
		private static readonly string[] relations = new string[]{};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// This field is never assigned, so ClassMaps returns null; this goes together with
		/// ClassMapColumn also returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps;
		#endregion
		#region Neo.Base.EntityMapBase Methods
		///<summary>
		/// Creates a new list of the object <c>ViewERAReasonCode</c>.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives back an empty list, not null.
			var eol = new EntityObjectList<ViewERAReasonCode>();
			if(list != null)
			{
				eol.AddRange(list);
			}
			return eol;
		}

		/// <summary>
		/// Returns the <c>Type</c> of the mapped object class <c>ViewERAReasonCode</c>.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewERAReasonCode);
			}
		}

		/// <summary>
		/// Returns the <c>Type</c> of the mapped object list of <c>ViewERAReasonCode</c>.
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewERAReasonCode>);
			}
		}

		/// <summary>
		/// Returns the name of the mapped view <c>ViewERAReasonCode</c>.
		/// </summary>
		public override string TableName
		{
			get
			{
				// Queries target this view name with no database suffix, because DatabaseSuffix is
				// empty.
				return "ViewERAReasonCode";
			}
		}

		/// <summary>
		/// Returns <c>true</c> if the mapped table is a view.
		/// </summary>
		public override bool IsView
		{
			get
			{
				// The entity maps a view, so the rows are read-only and no custom insert, update
				// or delete commands are defined.
				return true;
			}
		}

		/// <summary>
		/// Returns <c>true</c> if the mapped table is a UDF (User Defined Function).
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}


		/// <summary>
		/// Returns <c>true</c> if the mapped object class <c>ViewERAReasonCode</c> requires a custom update command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns <c>true</c> if the mapped object class <c>ViewERAReasonCode</c> requires a custom insert command.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns <c>true</c> if the mapped object class <c>ViewERAReasonCode</c> requires a custom delete command.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Returns the database suffix used in queries.
		/// </summary>
		public override String DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// Returns the column the object class resides in - if this entity object
		/// is mapped to multiple database using class mapping.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// Returns the class maps of the object class.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		/// <summary>
		/// Returns the primary key columns of the mapped view <c>ViewERAReasonCode</c>.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Returns the columns of the mapped view <c>ViewERAReasonCode</c>.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}


		/// <summary>
		/// Returns the attributes for the object class <code>ViewERAReasonCode</code>.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// Gets all available relations for the object class.
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// Returns a collection of unique indexes for the object class.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns an array of columns defining the unique index, given the unique index.
		/// </summary>
		/// <param name="uniqueIndex">The unique index key.</param>
		/// <returns>An array of columns for the unique index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are declared, so every index name gives null, not an empty array.
			return null;
		}

		/// <summary>
		/// Returns a list of large properties for the object class.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		/// <summary>
		/// Returns a list of extended properites for the object class.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Returns the relation information of the object class.
		/// </summary>
		/// <returns>An empty dictionary.</returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// A zero-capacity table, because the map declares no relations.
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
			
			return relationInfos;
		}

		/// <summary>
		/// Returns a callback object used to generate primary keys for new business objects.
		/// </summary>
		/// <returns>Instance of an initializer.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New objects would get a fresh GUID key from this initializer.
			return new NewGuidPkInitializer();
		}

		#endregion
		#region Schema
		/// <summary>
		/// Fills out the basic DataTable schema (with no constraints)
		/// For the <c>ViewERAReasonCode</c> mapping.
		/// </summary>
		/// <param name="table">A DataTable to be created for the <c>ViewERAReasonCode</c> mapping.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("ERACodeUid", typeof(System.Guid));
			// Only the key column is unique; Code values may repeat across rows.
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			// ExternalID and the four note columns allow DBNull; Code, Type, Inactive, UserDefined
			// and LastModifiedDate do not, which matches IsRequired.
			col.AllowDBNull = true;
			col = table.Columns.Add("Code", typeof(string));
			col = table.Columns.Add("Type", typeof(string));
			col = table.Columns.Add("StatementNote", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("InternalNote", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Description", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			// UserDefined is Int16 in the DataTable although the database type is TINYINT; this
			// matches GetPropertyType.
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Setting the primary key makes ERACodeUid non-nullable in the DataTable as well.
			table.PrimaryKey = new DataColumn[] { table.Columns["ERACodeUid"] };

		}
		#endregion

		#region Schema Helper methods


		/// <summary>
		/// Returns <c>true</c> if the database columns contains the property column.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns><c>True</c> if the property exists.</returns>
		public override bool HasColumn(string propName)
		{
			// A linear scan with exact, case-sensitive matching; with 11 columns this costs at
			// most 11 comparisons.
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}
		/// <summary>
		/// Returns <c>true</c> if the column cannot contain <c>null</c> values.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns><c>True</c> if the column is required.</returns>
		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				// These are the columns whose DataColumn keeps AllowDBNull false in
				// WriteBasicSchema; the two lists must stay in step.
				case "ERACodeUid":
				case "Code":
				case "Type":
				case "Inactive":
				case "UserDefined":
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns <c>true</c> if the column is marked as hidden.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		public override bool IsHidden(string propName)
		{
			switch( propName )
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns <c>true</c> if the column is a large property (blob / image).
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns><c>True</c> if the property is a large property.</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch( propName )
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Gets the maximum string length the string can hold.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>Maximum length size of value in the property.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch( propName )
			{
				// Lengths are in characters; the TEXT columns return -1, which means no limit.
				case "ExternalID": return 25;
				// Reason codes hold up to 30 characters, while the remark-code map allows only 3.
				case "Code": return 30;
				case "Type": return 25;
				default: return -1;
			}
		}
		/// <summary>
		/// Gets the scale size that the numeric value can represent.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>Specifies the scale (the number of digits to the right of the decimal point) to which value is resolved</returns>
		public override int GetPropertyScale(string propName)
		{
			switch( propName )
			{
				default: return -1;
			}
		}
		/// <summary>
		/// Gets the precison size that the numeric value can represent.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>Specifies the precision (the number of digits) to which values is resolved.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch( propName )
			{
				// A precision of 3 digits covers the TINYINT range of 0 to 255.
				case "UserDefined": return 3;
				default: return -1;
			}
		}
		/// <summary>
		/// Gets the behavior of a DateTime type property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>A DateTimeBehavoir Enumerable.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// LastModifiedDate is treated as UTC, so values are not converted from local time.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database type name of the property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The database type name.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName )
			{
				case "ERACodeUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Code": return "VARCHAR";
				case "Type": return "VARCHAR";
				// The note and description columns use the TEXT type in this view; the remark view
				// uses LONGVARCHAR for the same columns.
				case "StatementNote": return "TEXT";
				case "InternalNote": return "TEXT";
				case "Description": return "TEXT";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedDate": return "DATETIME";
				// An unknown name throws here, while GetPropertyType falls back to the base class.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the CSharp Type of the property, like typeof(string) or typeof(int).
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		public override System.Type GetPropertyType(string propName)
		{
			switch( propName )
			{
				case "ERACodeUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Code": return typeof(System.String);
				case "Type": return typeof(System.String);
				case "StatementNote": return typeof(System.String);
				case "InternalNote": return typeof(System.String);
				case "Description": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Returns relation information for a property that represents a relation.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch( propName )
			{
				default: return null;
			}
		}
		/// <summary>
		/// Returns the XML element name for the database column name.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				// No property has an XML element name, so every call throws, even for mapped
				// columns.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
}
