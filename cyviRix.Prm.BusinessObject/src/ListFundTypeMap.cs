/*
 * Maps ListFundType objects to the ListFundType table for the Neo entity framework, answering the
 * base EntityMap's questions about table name, key, columns, relations and per-property database
 * details. Static arrays hold the column and relation names, and the switch lookups below key on
 * the same property names, so adding a column means updating the arrays, WriteBasicSchema and each
 * lookup together. GetRelationInfos and WriteRelations describe the same two parent-child links,
 * one as framework metadata and one as ADO.NET DataRelations.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// A mapping between the ListFundType business object and 
	/// the database table ListFundType.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListFundTypeMap : EntityMap
	{
		/// <summary>
		/// Single-column key; WriteBasicSchema makes the same column the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "FundTypeUid" };

		/// <summary>
		/// The order matches the order in which WriteBasicSchema adds DataColumns; HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { 
"FundTypeUid","ExternalID","Name","ANSICode","Notes","Inactive","LastModifiedByUid","LastModifiedDate","UserDefined" };

		///<inheritdoc />
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list rather than null.
			EntityObjectList<ListFundType> col = new EntityObjectList<ListFundType>();
			if (list != null)
			{
				col.AddRange(list);
			}
			return col;
		}

		///<inheritdoc />
		public override Type ObjectType
		{
			get
			{
				return typeof(ListFundType);
			}
		}

		///<inheritdoc />
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListFundType>);
			}
		}

		///<inheritdoc />
		public override string TableName
		{
			get
			{
				return "ListFundType";
			}
		}

		///<inheritdoc />
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		///<inheritdoc />
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}


		/// <summary>
		/// Same names as columns, since each mapped property here is stored in its own column.
		/// </summary>
		private static readonly string[] attributes = new string[] { 
"FundTypeUid","ExternalID","Name","ANSICode","Notes","Inactive","LastModifiedByUid","LastModifiedDate","UserDefined" };

		///<inheritdoc />
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// Each name is also a key in the dictionary built by GetRelationInfos, so the two must
		/// stay in step.
		/// </summary>
		private static readonly string[] relations = new string[] { "AccountPeriodFundType","SuperbillProcedureOverrideFundType" };

		///<inheritdoc />
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// Empty, which agrees with GetUniqueIndexColumns returning null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {  };

		///<inheritdoc />
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		///<inheritdoc />
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		private static readonly string[] largeProperties = new string[] {  };

		///<inheritdoc />
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Static, so one dictionary instance is shared by every ListFundTypeMap and handed to each
		/// caller.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		///<inheritdoc />
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		///<inheritdoc />
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 2 matches the two relations added. ListFundType is the parent in both:
			// AccountPeriod links through its own FundTypeUid, while SuperbillProcedure links
			// through OverrideFundTypeUid. Rule.None for update and delete means changes to a fund
			// type are not carried to child rows.
			IDictionary dic = new System.Collections.Hashtable(2);
			dic.Add("AccountPeriodFundType", new RelationInfo(this.Factory, typeof(ListFundType), typeof(AccountPeriod), "FundTypeUid", "FundTypeUid", Rule.None, Rule.None));
			dic.Add("SuperbillProcedureOverrideFundType", new RelationInfo(this.Factory, typeof(ListFundType), typeof(SuperbillProcedure), "FundTypeUid", "OverrideFundTypeUid", Rule.None, Rule.None));
			return dic;
		}

		/// <summary>
		/// Left null, as is ClassMapColumn, so no key-to-type mapping is defined for this table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		///<inheritdoc />
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		///<inheritdoc />
		public override bool IsView
		{
			get
			{
				 return false;
			}
		}

		///<inheritdoc />
		public override bool IsUDFView
		{
			get
			{
				 return false;
			}
		}

		///<inheritdoc />
		public override bool CustomUpdateCommand
		{
			get
			{
				 return false;
			}
		}

		///<inheritdoc />
		public override bool CustomInsertCommand
		{
			get
			{
				 return false;
			}
		}

		///<inheritdoc />
		public override bool CustomDeleteCommand
		{
			get
			{
				 return false;
			}
		}

		///<inheritdoc />
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		///<inheritdoc />
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		///<inheritdoc />
		public override IPkInitializer GetPkInitializer()
		{
			 // Returns a fresh initializer on each call; none is cached in a field.
			 return new NewGuidPkInitializer();
		}

		///<inheritdoc />
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// Marked unique here and set as the primary key at the end. The columns given
			// AllowDBNull below (ExternalID, ANSICode, Notes, LastModifiedByUid) are exactly those
			// that IsRequired reports as optional.
			column = table.Columns.Add("FundTypeUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("ANSICode", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Int16 holds the TINYINT database value, whose 0–255 range fits easily;
			// GetPropertyPrecision reports 3 digits for it.
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			table.PrimaryKey = new DataColumn[] { table.Columns["FundTypeUid"] };
		}

		///<inheritdoc />
		protected override void WriteRelations(DataTable table)
		{
			// A relation is added only if none with this name exists and the child table is
			// already in the DataSet. Repeated calls therefore add nothing twice, and a child
			// table added later needs another call to get its link. The parent column is looked up
			// by the name ListFundType in the DataSet.
			if (table.DataSet.Relations["ListFundType*AccountPeriod.FundTypeUid"] == null && table.DataSet.Tables.Contains("AccountPeriod"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListFundType*AccountPeriod.FundTypeUid", table.DataSet.Tables["ListFundType"].Columns["FundTypeUid"], table.DataSet.Tables["AccountPeriod"].Columns["FundTypeUid"]);
				// Relations.Add creates a foreign-key constraint by default, so ChildKeyConstraint
				// is present. Rule.None keeps key edits or deletes on a fund type from cascading
				// to AccountPeriod rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Same guard as above; here the child column is OverrideFundTypeUid, not FundTypeUid.
			if (table.DataSet.Relations["ListFundType*SuperbillProcedure.OverrideFundTypeUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedure"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListFundType*SuperbillProcedure.OverrideFundTypeUid", table.DataSet.Tables["ListFundType"].Columns["FundTypeUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["OverrideFundTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		///<inheritdoc />
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive comparison, so "fundtypeuid" returns false.
			foreach (string s in columns)
			{
				if (s == propName)
				{
					return true;
				}
			}
			return false;
		}

		///<inheritdoc />
		public override bool IsRequired(string propName)
		{
			// The required properties are the ones WriteBasicSchema does not explicitly mark as
			// nullable. Any other name, including an unknown one, returns false.
			switch(propName)
			{
				case "FundTypeUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
			}
			return false;
		}

		///<inheritdoc />
		public override bool IsHidden(string propName)
		{
			return false;
		}

		///<inheritdoc />
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		///<inheritdoc />
		public override int GetPropertyMaxSize(string propName)
		{
			// Only the VARCHAR properties have lengths. Every other name returns -1, including
			// Notes (TEXT) and unknown names.
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "ANSICode":
					return 2;
			}
			return -1;
		}

		///<inheritdoc />
		public override int GetPropertyScale(string propName)
		{
			// The switch has no cases, so every name gets -1.
			switch(propName)
			{
			}
			return -1;
		}

		///<inheritdoc />
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Precision 3 covers the three digits of the TINYINT maximum, 255.
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		///<inheritdoc />
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// Only LastModifiedDate is treated as local time; every other name gets None.
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
			}
			return DateTimeBehavior.None;
		}

		///<inheritdoc />
		public override string GetPropertyTypeName(string propName)
		{
			// Returns database type names. Unlike GetPropertyType, an unknown name throws an
			// ApplicationException instead of deferring to the base class.
			switch(propName)
			{
			case "FundTypeUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "Name":
				return "VARCHAR";
			case "ANSICode":
				return "VARCHAR";
			case "Notes":
				return "TEXT";
			case "Inactive":
				return "BIT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			case "UserDefined":
				return "TINYINT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		///<inheritdoc />
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
			case "FundTypeUid":
				return typeof(System.Guid);
			case "ExternalID":
				return typeof(System.String);
			case "Name":
				return typeof(System.String);
			case "ANSICode":
				return typeof(System.String);
			case "Notes":
				return typeof(System.String);
			case "Inactive":
				return typeof(System.Boolean);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "UserDefined":
				return typeof(System.Int16);

			}
			// Names not listed fall through to the base EntityMap lookup.
			return base.GetPropertyType(propName);
		}

		///<inheritdoc />
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			}
			// The switch has no cases, so every name yields null.
			return null;
		}

		///<inheritdoc />
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
			}	
			// The switch has no cases, so every call throws, naming the property in the message.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
