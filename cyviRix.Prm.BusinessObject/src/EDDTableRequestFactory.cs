/*
 * Gives typed access to stored EDDTableRequest records, and describes the EDDTableRequest table's
 * layout as fixed metadata. EDDTableRequestFactory passes each lookup to its generic
 * ObjectFactoryTable base or to the Context, and casts the result to EDDTableRequest or its typed
 * list with "as". Because of that cast, a result of any other type comes back as null instead of
 * throwing. EDDTableRequestMap has no per-instance state: it answers schema questions from static
 * arrays and switch statements keyed by property name. Its column list, DataTable schema and type
 * answers all cover the same nine columns, so a new column has to be added in each of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region Object Factory

	[ExcludeFromCodeCoverage]
	public class EDDTableRequestFactory : ObjectFactoryTable<EDDTableRequest>
	{
		public EDDTableRequestFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Hands the Guid key to the base CreateObject. The result is cast with "as", so a
		/// non-EDDTableRequest result gives null instead of an exception.
		/// </summary>
		public EDDTableRequest CreateObject(System.Guid pkvalue)
		{
			
			return base.CreateObject(pkvalue) as EDDTableRequest;
			
		}

		/// <summary>
		/// Despite its name, this calls the base ReloadObject with the key, not a replace
		/// operation.
		/// </summary>
		public EDDTableRequest ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0) as EDDTableRequest;
		}

		public EDDTableRequest FindObject(System.Guid arg0)
		{
			// The single key is wrapped in an object array because the base FindObject takes key
			// values as an array. One element matches the single primary key column,
			// EDDTableRequestUid, declared in the map.
			object[] args = { arg0};
			return base.FindObject(args) as EDDTableRequest;
		}


		public IEntityObjectList<EDDTableRequest> Find(Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<EDDTableRequest>;
		}
		public IEntityObjectList<EDDTableRequest> Find(String qualifierFormat, params Object[] parameters)
		{
			// The format string and parameters become a Qualifier, and the lookup then follows the
			// same path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<EDDTableRequest>;
		}

		public IEntityObjectList<EDDTableRequest> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through the base FindStoredProcedure, passing the
			// arguments in the given order.
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<EDDTableRequest>;
		}

		public IEntityObjectList<EDDTableRequest> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<EDDTableRequest>;
		}

		public IEntityObjectList<EDDTableRequest> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through Context.ReplaceEntityList rather than the factory base, unlike the
			// other list lookups.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<EDDTableRequest>;
		}
		public IEntityObjectList<EDDTableRequest> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed to the base unchanged, together with the qualifier built from
			// the format and parameters.
			return base.FindWithLimit(limit, q) as IEntityObjectList<EDDTableRequest>;
		}
	}

	#endregion

	#region Entity Relation

	// No relations

	#endregion

	#region Entity Map

	[ExcludeFromCodeCoverage]
	public class EDDTableRequestMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list rather than an exception. Non-null input is
		/// appended in enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eol = new EntityObjectList<EDDTableRequest>();
			if (list != null)
				eol.AddRange(list);
			return eol;
		}

		// meta data
		public override Type ObjectType
		{
			get { return typeof(EDDTableRequest); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<EDDTableRequest>); }
		}

		public override string TableName
		{
			get { return "EDDTableRequest"; }
		}

		/// <summary>
		/// There is one key column. It has to match the column that WriteBasicSchema sets as the
		/// DataTable PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = { "EDDTableRequestUid" };
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Columns and Attributes list the same nine names in the same order. HasColumn checks only
		/// this columns array.
		/// </summary>
		private static readonly string[] columns = { "EDDTableRequestUid", "AppserverName", "Filter", "ChangeDetected", "ProfileUid", "TableModelType", "TableName", "Inactive", "LastModifiedDateUid" };
		public override string[] Columns
		{
			get { return columns; }
		}

		private static readonly string[] attributes = { "EDDTableRequestUid", "AppserverName", "Filter", "ChangeDetected", "ProfileUid", "TableModelType", "TableName", "Inactive", "LastModifiedDateUid" };
		public override string[] Attributes
		{
			get { return attributes; }
		}

		private static readonly string[] relations = { };
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] uniqueindexes = { };
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		private static readonly string[] largeProperties = { };
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		/// <summary>
		/// Returns null rather than an empty array for any index name, so callers have to handle
		/// null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		// ClassMap
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Both ClassMaps and ClassMapColumn return null, so no subclass mapping is described for
		/// this table.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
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

		protected override IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relates = new System.Collections.Hashtable(0);
			return relates;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each new object's key is supplied by a NewGuidPkInitializer.
			return new NewGuidPkInitializer();

		}
		/// <summary>
		/// Adds the nine columns in the same order as the columns array. Filter is explicitly
		/// marked AllowDBNull, which matches IsRequired returning false for it.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("EDDTableRequestUid", typeof(System.Guid)); column.Unique=true;
			column = table.Columns.Add("AppserverName", typeof(String));
			column = table.Columns.Add("Filter", typeof(String)); column.AllowDBNull=true;
			column = table.Columns.Add("ChangeDetected", typeof(bool));
			column = table.Columns.Add("ProfileUid", typeof(System.Guid));
			column = table.Columns.Add("TableModelType", typeof(Int16));
			column = table.Columns.Add("TableName", typeof(String));
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("LastModifiedDateUid", typeof(DateTime));
			
			// The primary key is assigned after the columns are added, because it looks up
			// EDDTableRequestUid by name in table.Columns.
			table.PrimaryKey = new DataColumn[]{table.Columns["EDDTableRequestUid"]};
		}

		// metadata verification for table to check for missing columns
		public override bool HasColumn(string propName)
		{
			// A linear, ordinal, case-sensitive scan: "TableName" returns true but "tablename"
			// returns false.
			foreach (String c in columns)
			{
				if (c == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Every column except Filter is required. Filter and any unknown name fall through to
			// false.
			switch (propName)
			{
				case "EDDTableRequestUid":
					return true;
				case "AppserverName":
					return true;
				case "ChangeDetected":
					return true;
				case "ProfileUid":
					return true;
				case "TableModelType":
					return true;
				case "TableName":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDateUid":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}
    	
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Only the two VARCHAR columns have a size limit, 250. Every other name, including the
		/// TEXT column Filter, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "AppserverName":
					return 250;
				case "TableName":
					return 250;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// The precision of 5 applies to the SMALLINT column TableModelType. All others return
			// -1, just as GetPropertyScale does for every name.
			switch (propName)
			{
				case "TableModelType":
					return 5;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both the LastModifiedDateUid case and the fallback return None, so every property
			// gets the same behavior.
			switch (propName)
			{
				case "LastModifiedDateUid":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "EDDTableRequestUid":
					return "UNIQUEIDENTIFIER";
				case "AppserverName":
					return "VARCHAR";
				case "Filter":
					return "TEXT";
				case "ChangeDetected":
					return "BIT";
				case "ProfileUid":
					return "UNIQUEIDENTIFIER";
				case "TableModelType":
					return "SMALLINT";
				case "TableName":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "LastModifiedDateUid":
					return "DATETIME";
			}
			// An unknown name throws here, whereas GetPropertyType falls back to the base for
			// unknown names.
			throw new ApplicationException("Unable to find property " + propName);
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "EDDTableRequestUid":
					return typeof(System.Guid);
				case "AppserverName":
					return typeof(System.String);
				case "Filter":
					return typeof(System.String);
				case "ChangeDetected":
					return typeof(System.Boolean);
				case "ProfileUid":
					return typeof(System.Guid);
				case "TableModelType":
					return typeof(Int16);
				case "TableName":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedDateUid":
					return typeof(DateTime);
			}
			// Names outside the nine columns are resolved by the base map rather than rejected.
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, since no property in this map has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}

	#endregion
}
