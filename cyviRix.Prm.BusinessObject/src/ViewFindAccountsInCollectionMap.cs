using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;

	/// <summary>
	/// Represents the TableMap for ViewFindAccountsInCollection entities.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindAccountsInCollectionMap : EntityMap
	{
		#region Fields
		/// <summary>
		/// AccountUid alone identifies a row. The factory's single-Guid overloads rely on this.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "AccountUid" };
		/// <summary>
		/// This order matches WriteBasicSchema. HasColumn checks names against this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "AccountUid" ,"AccountName" ,"Prefix" ,"FirstName" ,"MiddleName" ,"LastName" ,"Suffix" ,"MedicalRecordNumber" ,"PersonBalance" ,"OldestSuperbillDateEnteredCollections" };
        private static readonly string[] attributes = new string[] { "AccountUid" ,"AccountName" ,"Prefix" ,"FirstName" ,"MiddleName" ,"LastName" ,"Suffix" ,"MedicalRecordNumber" ,"PersonBalance" ,"OldestSuperbillDateEnteredCollections" };
        private static readonly string[] relations = new string[]  
			{ 
			};
		private static readonly string[] uniqueindexes = new string[]  
			{ 
			};
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// The extended property IsUDFView is "true" here to match the IsUDFView override. If one
		/// changes, the other must change with it.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = 
			new System.Collections.Specialized.StringDictionary(){{ "javaName", "ViewFindAccountsInCollection" }, { "IsUDFView", "true" }
			};
		private static readonly IDictionary<object, Type> classMaps = null;

		#endregion Fields

		#region Methods
		/// <summary>
		/// Override EntityObjectList creation to create EntityObjectList(ViewFindAccountsInCollection).
		/// </summary>
		/// <param name="list">IEnumerable of ViewFindAccountsInCollection</param>
		/// <returns>EntityObjectList of ViewFindAccountsInCollection</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list, never null.
			EntityObjectList<ViewFindAccountsInCollection> l = new EntityObjectList<ViewFindAccountsInCollection>();
			if (list != null)
			{
				l.AddRange(list);
			}
			return l;
		}

		#endregion Methods

		#region Properties
		/// <summary>
		/// Type that this map represents.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ViewFindAccountsInCollection); }
		}

		/// <summary>
		/// Type that represents a list of this type.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFindAccountsInCollection>); }
		}

		/// <summary>
		/// The Table name that is mapped to this entity.
		/// </summary>
		public override string TableName
		{
			get { return "ViewFindAccountsInCollection"; }
		}

		/// <summary>
		/// The Primary Key columns for this entity.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// The full list of column names.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// The full list of attribute names.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// The full list of relation names.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// The large property names.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// The class map dictionary which maps class map column values to types.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Whether this map is a view.
		/// </summary>
		public override bool IsView
		{
			// The rows come from a database function, not a view. IsView and IsUDFView must not
			// both be true.
			get { return false; }
		}

		/// <summary>
		/// Whether this map is a UDF View.
		/// </summary>
		public override bool IsUDFView
		{
			get { return true; }
		}

		/// <summary>
		/// Whether this map specifies a custom update command instead of the default one.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Whether this map specifies a custom insert command instead of the default one.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Whether this map specifies a custom delete command instead of the default one.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// The database entity suffix.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// The class map column.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// The list of unique indexes.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Provides a list of columns that a unique index uses.
		/// </summary>
		/// <param name="uniqueIndex">Name of the unique index</param>
		/// <returns>List of columns that make up a unique index</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
			default:
				return null;
			}
		}

		/// <summary>
		/// The extended properties on the table.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Gets the relation infos of this map.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new System.Collections.Hashtable(0);
			return infos;
		}

		/// <summary>
		/// Gets a new PK initializer object.
		/// </summary>
		/// <returns>PK initializer instance</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// A new entity gets a fresh Guid as its AccountUid.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Creates the basic table schema in the DataTable parameter.
		/// </summary>
		/// <param name="table">Output DataTable that should be populated with the table schema from this map.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// The key is unique. Once it is set as PrimaryKey it also refuses DBNull, so every row
			// needs an AccountUid.
			column = table.Columns.Add("AccountUid", typeof(System.Guid));
				column.Unique = true;
			column = table.Columns.Add("AccountName", typeof(System.String));
				column.AllowDBNull = true;
			column = table.Columns.Add("Prefix", typeof(System.String));
				column.AllowDBNull = true;
			column = table.Columns.Add("FirstName", typeof(System.String));
				column.AllowDBNull = true;
			column = table.Columns.Add("MiddleName", typeof(System.String));
				column.AllowDBNull = true;
			column = table.Columns.Add("LastName", typeof(System.String));
				column.AllowDBNull = true;
			column = table.Columns.Add("Suffix", typeof(System.String));
				column.AllowDBNull = true;
			column = table.Columns.Add("MedicalRecordNumber", typeof(System.String));
				column.AllowDBNull = true;
			// The balance is nullable. A missing balance is DBNull, not zero.
			column = table.Columns.Add("PersonBalance", typeof(System.Decimal));
				column.AllowDBNull = true;
			// The DataTable stores a plain DateTime, while the property surfaces it as a NeoDate.
			column = table.Columns.Add("OldestSuperbillDateEnteredCollections", typeof(System.DateTime));
				column.AllowDBNull = true;
			// The PrimaryKey is assigned after all the columns exist. Assigning it makes
			// AccountUid non-null, which matches IsRequired.
			table.PrimaryKey = new DataColumn[] { table.Columns["AccountUid"] };
		}

		/// <summary>
		/// Indicates whether the prop name is a valid data column.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>true if propname exists as a data column.</returns>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Indicates whether the property is required.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>true if required; false otherwise.</returns>
		public override bool IsRequired(string propName)
		{
			// Only the key is required. Every name, balance and date may be missing.
			switch (propName)
			{
				case "AccountUid":
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Indicates whether the property is hidden from the user.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>true if property should be hidden; false otherwise.</returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Indicates whether the property is treated like a large property by the system.
		/// Such properties are not loaded by default.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>true if property contains a large amount of data path; false otherwise.</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		///  Gets the maximum size for a property (which should be a string) or -1 if size does not apply.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>-1 if size is not the correct type; otherwise, maximum size of the property.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// These lengths are in characters. For example, a 26-character MedicalRecordNumber is
			// over its 25 limit, while names allow up to 50.
			switch (propName)
			{
				case "AccountName":
					return 50;
				case "Prefix":
					return 25;
				case "FirstName":
					return 50;
				case "MiddleName":
					return 50;
				case "LastName":
					return 50;
				case "Suffix":
					return 50;
				case "MedicalRecordNumber":
					return 25;
				default:
					return -1;
			}
		}

		/// <summary>
		///  Gets the configured scale for a numeric property or -1 if scale does not apply.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>-1 if size is not the correct type (such as text); otherwise, maximum size of the property.</returns>
		public override int GetPropertyScale(string propName)
		{
			// PersonBalance returns -1 here, so no scale or precision is reported for it even
			// though it is MONEY.
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the properly configure precision for a numeric property or -1 if precision does not apply.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>-1 if property type does not support precision (such as text); otherwise, maximum size of the property.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the DateTimeBehavior associated with the property.  Helps automatically convert local instances to UTC.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>DateTimeBehavior value</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					// This default also applies to OldestSuperbillDateEnteredCollections, so it is
					// treated as local time.
					return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Gets the name of the property type.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>data column type name.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{					
				case "AccountUid":
					return "UNIQUEIDENTIFIER";
				case "AccountName":
					return "VARCHAR";
				case "Prefix":
					return "VARCHAR";
				case "FirstName":
					return "VARCHAR";
				case "MiddleName":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				case "Suffix":
					return "VARCHAR";
				case "MedicalRecordNumber":
					return "VARCHAR";
				case "PersonBalance":
					// MONEY maps to System.Decimal in GetPropertyType and WriteBasicSchema.
					return "MONEY";
				case "OldestSuperbillDateEnteredCollections":
					// The DATE column maps to NeoDate in GetPropertyType but to DateTime in the
					// DataTable schema.
					return "DATE";
				// An unknown name throws here, whereas GetPropertyType hands it to the base class.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gets the type of property.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>Type of the property</returns>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "AccountUid":
					return typeof(System.Guid);
				case "AccountName":
					return typeof(System.String);
				case "Prefix":
					return typeof(System.String);
				case "FirstName":
					return typeof(System.String);
				case "MiddleName":
					return typeof(System.String);
				case "LastName":
					return typeof(System.String);
				case "Suffix":
					return typeof(System.String);
				case "MedicalRecordNumber":
					return typeof(System.String);
				case "PersonBalance":
					return typeof(System.Decimal);
				case "OldestSuperbillDateEnteredCollections":
					// The property type is NeoDate, while the row column in WriteBasicSchema is
					// DateTime.
					return typeof(Neo.Core.NeoDate);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Gets the RelationInfo associated with this property.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>RelationInfo associated with a property.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// Gets the XML root name for the property if property refers to a data collection.
		/// </summary>
		/// <param name="propName">Name of the property in the object class.</param>
		/// <returns>The root name of the XML collection for the property.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				// No property is an XML collection, so every call throws.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion Properties
	}
}
