/*
 * Describes the database view behind ViewFindPatientObservationItem entities so the framework can
 * read the view's layout through these members instead of hard-coding it. It gives the view name,
 * seven columns, a single "Uid" primary key, and per-column answers for SQL type, CLR type,
 * maximum size and whether a value is required. The columns and attributes arrays list the same
 * names in the same order, and WriteBasicSchema builds a DataTable that mirrors them. IsView is
 * true and no relations, unique indexes, large properties or class maps are defined, so those
 * members return empty arrays, an empty table or null.
 */
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFindPatientObservationItemMap : EntityMap
	{
		/// <summary>
		/// This method creates an IEntityObjectList of type ViewFindPatientObservationItem
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list rather than null, so callers can iterate the
			// result without checking.
			EntityObjectList<ViewFindPatientObservationItem> eolist = new EntityObjectList<ViewFindPatientObservationItem>();
			if (list != null)
			eolist.AddRange(list);
			return eolist;
		}
		public override System.Type ObjectType { get {return typeof(ViewFindPatientObservationItem);}}
		public override System.Type ObjectTypeList { get {return typeof(EntityObjectList<ViewFindPatientObservationItem>);}}
		public override string TableName { get { return "ViewFindPatientObservationItem"; } }
		/// <summary>
		/// The single key column; GetPkInitializer supplies its initializer and WriteBasicSchema
		/// makes the same column the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[1]{
			"Uid",
		};
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// These names must stay in step with attributes, WriteBasicSchema and the cases in
		/// GetPropertyTypeName and GetPropertyType; a name added here without a case in
		/// GetPropertyTypeName makes that method throw for it.
		/// </summary>
		private static readonly string[] columns = new string[7]{
			"Uid",
			"LOINCUid",
			"Name",
			"PatientUid",
			"Type",
			"GraphByDefault",
			"SortTag",
		};
		public override string[] Columns { get { return columns; } }
		private static readonly string[] attributes = new string[7]{
			"Uid",
			"LOINCUid",
			"Name",
			"PatientUid",
			"Type",
			"GraphByDefault",
			"SortTag",
		};
		public override string[] Attributes { get { return attributes; } }
		private static readonly string[] relations = new string[0]{
		};
		public override string[] Relations { get { return relations; } }
		private static readonly string[] uniqueindexes = new string[0]{
		};
		private static readonly string[] largeProperties = new string[0]{
		};
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary, so code reading ClassMaps must handle null, as it
		/// must for ClassMapColumn.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false;} }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for every name, in line with uniqueindexes being empty.
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary retval = new System.Collections.Hashtable(0);
			
			return retval;
		}
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// A new initializer instance is returned on each call, matching the Guid type of the
			// Uid key column.
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			column = table.Columns.Add("Uid", typeof(System.Guid));
			column.Unique = true;
			column.AllowDBNull = true;
			column = table.Columns.Add("LOINCUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// Name, Type and SortTag keep the DataColumn default for AllowDBNull; that they are
			// required is reported only through IsRequired.
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Type", typeof(string));
			column = table.Columns.Add("GraphByDefault", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("SortTag", typeof(string));
			
			table.PrimaryKey = new System.Data.DataColumn[1]{
				table.Columns["Uid"],
			};
			// Assigning PrimaryKey makes ADO.NET set AllowDBNull to false on the key column, so
			// this line turns nulls back on afterwards; moving it above the PrimaryKey assignment
			// would leave Uid non-nullable.
			table.Columns["Uid"].AllowDBNull = true;
		}
		public override bool HasColumn(string propName)
		{
			// The == comparison is case-sensitive, so HasColumn("uid") returns false while
			// HasColumn("Uid") returns true.
			foreach (string s in this.Columns)
			{
				if (s == propName)
				{ return true; }
			}
			return false;
		}
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// Only the three string columns are required; every other name, known or not,
				// returns false.
				case "Name": return true;
				case "Type": return true;
				case "SortTag": return true;
				default: return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Sizes are given only for the string columns, e.g. "Type" returns 11; any other
				// name, including an unknown one, returns -1.
				case "Name": return 255;
				case "Type": return 11;
				case "SortTag": return 255;
				default: return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				// No column defines a scale or a precision, so every name gets -1 here and in
				// GetPropertyPrecision.
				default: return -1;
			}
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: return DateTimeBehavior.None;
			}
		}
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "Uid": return "UNIQUEIDENTIFIER";
				case "LOINCUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "Type": return "VARCHAR";
				case "GraphByDefault": return "BIT";
				case "SortTag": return "VARCHAR";
				// Unknown names throw here, whereas GetPropertyType hands them to the base class
				// instead.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "Uid": return typeof(System.Guid);
				case "LOINCUid": return typeof(System.Guid);
				case "Name": return typeof(string);
				case "PatientUid": return typeof(System.Guid);
				case "Type": return typeof(string);
				case "GraphByDefault": return typeof(bool);
				case "SortTag": return typeof(string);
				default: return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, since no property here has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		// This initializes a BO type's Entity Map.  It can be instantiated by the Entity Map
		// Factory and have the pertinent information about its underlying table
		// accessed polymorphically thereby making the code much more generic.
		public ViewFindPatientObservationItemMap()
		{
		}
	}
}
