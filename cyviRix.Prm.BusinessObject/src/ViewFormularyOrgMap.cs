/*
 * Describes the ViewFormularyOrg view to the EntityMap base class. Static arrays name its key,
 * columns and attributes, WriteBasicSchema builds a matching DataTable, and per-property switch
 * methods answer questions about required fields, sizes, precision, database type names and CLR
 * types. Every lookup matches exact property-name strings, so adding or renaming a column means
 * changing the arrays, the schema method and each switch together. The map reports itself as a
 * view with no relations, unique indexes, large properties or class maps. The objects it creates
 * are ViewFormularyOrg instances held in EntityObjectList<ViewFormularyOrg>.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Xml.Serialization;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// EntityMap Class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFormularyOrgMap : EntityMap
	{
		/// <summary>
		/// Single-column key; WriteBasicSchema makes the same column the DataTable primary key, so
		/// both places must name the same column.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "FormularyOrgUid" };
		/// <summary>
		/// The order here matches the order in which WriteBasicSchema adds columns. HasColumn scans
		/// only this array, so a name missing here makes HasColumn return false even when the other
		/// switches know it.
		/// </summary>
		private static readonly string[] columns = new string[] { "FormularyOrgUid", "ExternalID", "Inactive", "Name", "FormularyIdentifierUid", "Address1", "Address2", "City", "State", "Zip", "Country", "PhoneNumber", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate", "IsModified", "FormularyIdentifierName" };
		/// <summary>
		/// Holds the same 18 names in the same order as columns, so no attribute maps to a
		/// differently named column.
		/// </summary>
		private static readonly string[] attributes = new string[] { "FormularyOrgUid", "ExternalID", "Inactive", "Name", "FormularyIdentifierUid", "Address1", "Address2", "City", "State", "Zip", "Country", "PhoneNumber", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate", "IsModified", "FormularyIdentifierName" };
		/// <summary>
		/// Empty, which agrees with GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null.
		/// </summary>
		private static readonly string[] relations = new string[] {  };
		/// <summary>
		/// Empty, so GetUniqueIndexColumns has no index to resolve.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary; ClassMapColumn is also null, so no subclass
		/// mapping is described for this view.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary/>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list, never null; otherwise the elements of list
			// are added to the new list.
			EntityObjectList<ViewFormularyOrg> entityList = new EntityObjectList<ViewFormularyOrg>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}

		/// <summary/>
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewFormularyOrg);
			}
		}

		/// <summary/>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFormularyOrg>);
			}
		}

		/// <summary/>
		public override string TableName
		{
			get
			{
				return "ViewFormularyOrg";
			}
		}

		/// <summary/>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary/>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary/>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary/>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary/>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary/>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary/>
		public override bool IsView
		{
			get
			{
				// Reported as a view; with the three Custom*Command flags all false, no custom
				// insert, update or delete command is declared.
				return true;
			}
		}

		/// <summary/>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary/>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary/>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary/>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary/>
		public override string DatabaseSuffix
		{
			get
			{
				return @"";
			}
		}
		
		/// <summary/>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary/>
		public override string [] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		
		/// <summary/>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// There are no unique indexes, so any name, including null, gets null.
			return null;
		}

		/// <summary/>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary/>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 0 because the view declares no relations; callers get an empty dictionary,
			// not null.
			System.Collections.IDictionary relinfos = new System.Collections.Hashtable(0);
			return relinfos;
		}
		
		/// <summary/>
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer object is returned on every call.
			return new NewGuidPkInitializer();
		}

		/// <summary/>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			// Only the key column is marked Unique here; assigning PrimaryKey below also makes it
			// unique and, in ADO.NET, non-nullable.
			c = table.Columns.Add("FormularyOrgUid", typeof(Guid));
			c.Unique = true;
			c = table.Columns.Add("ExternalID", typeof(string));
			// The columns given AllowDBNull = true are the ones IsRequired answers false for; the
			// seven columns without it match IsRequired's true cases.
			c.AllowDBNull = true;
			c = table.Columns.Add("Inactive", typeof(bool));
			c = table.Columns.Add("Name", typeof(string));
			c = table.Columns.Add("FormularyIdentifierUid", typeof(Guid));
			c = table.Columns.Add("Address1", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Address2", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("City", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("State", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Zip", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Country", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("PhoneNumber", typeof(string));
			c.AllowDBNull = true;
			// Declared as a 16-bit short, matching the Int16 that GetPropertyType reports.
			c = table.Columns.Add("UserDefined", typeof(short));
			c = table.Columns.Add("Notes", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			c = table.Columns.Add("IsModified", typeof(bool));
			c.AllowDBNull = true;
			c = table.Columns.Add("FormularyIdentifierName", typeof(string));

			// primary key
			table.PrimaryKey = new DataColumn[] { table.Columns["FormularyOrgUid"]};
		}

		/// <summary/>
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive ordinal match: "name" returns false although "Name" is a
			// column.
			foreach (string colName in columns)
			{
				if (colName == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary/>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// Seven required names. ExternalID, the address fields, PhoneNumber, Notes,
				// LastModifiedByUid and IsModified fall through to false, as does any unknown
				// name.
				case "FormularyOrgUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "FormularyIdentifierUid": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				case "FormularyIdentifierName": return true;
			}
			return false;
		}

		/// <summary/>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			// No property is hidden: the switch has no cases, so every name returns false.
			return false;
		}

		/// <summary/>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			// No property is large, matching the empty largeProperties array; every name returns
			// false.
			return false;
		}

		/// <summary/>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Sizes are given only for the VARCHAR columns; Notes (TEXT), every non-string
				// column and unknown names fall through to -1.
				case "ExternalID": return 25;
				case "Name": return 100;
				case "Address1": return 100;
				case "Address2": return 100;
				case "City": return 25;
				case "State": return 3;
				case "Zip": return 10;
				case "Country": return 25;
				case "PhoneNumber": return 22;
				case "FormularyIdentifierName": return 100;
			}
			return -1;
		}
		
		/// <summary/>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			// No scale is defined, so every name gets -1.
			return -1;
		}

		/// <summary/>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// UserDefined is the only property with a precision; every other name, known or
				// unknown, gets -1.
				case "UserDefined": return 3;
			}
			return -1;
		}

		/// <summary/>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
			}
				// The LastModifiedDate case and the fallback both give None, so the result is None
				// for every name.
				return DateTimeBehavior.None;
		}

		/// <summary/>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				// Database type names for all 18 columns. A name outside these throws, unlike
				// GetPropertyType, which defers to the base class.
				case "FormularyOrgUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "FormularyIdentifierUid": return "UNIQUEIDENTIFIER";
				case "Address1": return "VARCHAR";
				case "Address2": return "VARCHAR";
				case "City": return "VARCHAR";
				case "State": return "VARCHAR";
				case "Zip": return "VARCHAR";
				case "Country": return "VARCHAR";
				case "PhoneNumber": return "VARCHAR";
				case "UserDefined": return "TINYINT";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "IsModified": return "BIT";
				case "FormularyIdentifierName": return "VARCHAR";
			}

			// For example, propName "Foo" throws ApplicationException with the message "Unable to
			// find property Foo".
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary/>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				// These CLR types mirror the DataColumn types in WriteBasicSchema; unknown names
				// are passed to the base implementation.
				case "FormularyOrgUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "FormularyIdentifierUid": return typeof(Guid);
				case "Address1": return typeof(string);
				case "Address2": return typeof(string);
				case "City": return typeof(string);
				case "State": return typeof(string);
				case "Zip": return typeof(string);
				case "Country": return typeof(string);
				case "PhoneNumber": return typeof(string);
				case "UserDefined": return typeof(Int16);
				case "Notes": return typeof(string);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "IsModified": return typeof(bool);
				case "FormularyIdentifierName": return typeof(string);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary/>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			// No relation info exists for any property.
			return null;
		}
		
		/// <summary/>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			}

			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
