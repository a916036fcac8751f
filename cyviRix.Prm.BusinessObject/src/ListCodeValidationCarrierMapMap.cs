/*
 * Describes the ListCodeValidationCarrierMap table to the framework: its entity and list types,
 * table and column names, single Guid primary key, per-column types, sizes, precision and required
 * flags, and its two relations. GetRelationInfos supplies the relation entries that the entity
 * constructor looks up by name. WriteBasicSchema builds the DataTable columns and key.
 * WriteRelations links this table's key to the CodeValidationCarrierMapUid column of
 * InsuranceCarrier and InsurancePlan when those tables are in the same DataSet. Property names in
 * every switch must match the column list and the entity's row accessors.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;


using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListCodeValidationCarrierMapMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var result = new EntityObjectList<ListCodeValidationCarrierMap>();
			if (list != null)
				result.AddRange(list);
				
			return result;
		}

		public override Type ObjectType { get { return typeof(ListCodeValidationCarrierMap); } }
		public override Type ObjectTypeList { get {return typeof(EntityObjectList<ListCodeValidationCarrierMap>); } }
		public override string TableName { get {return "ListCodeValidationCarrierMap"; } }
		/// <summary>
		/// The key is this single column, which is why the factory's Guid overloads wrap exactly
		/// one value.
		/// </summary>
		static readonly string[] pkcolumns =  new string[]{"CodeValidationCarrierMapUid"};
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// Columns and attributes list the same eight names in the same order; HasColumn searches
		/// this array.
		/// </summary>
		static readonly string[] columns = new string[]{"CodeValidationCarrierMapUid","Name","LongCarrierID","ShortCarrierID","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid"};
		public override string[] Columns { get {return columns; } }
		static readonly string[] attributes = new string[]{"CodeValidationCarrierMapUid","Name","LongCarrierID","ShortCarrierID","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid"};
		public override string[] Attributes { get {return attributes; } }
		static readonly string[] relations = new string[]{"InsuranceCarrierCodeValidationCarrierMap","InsurancePlanCodeValidationCarrierMap"};
		public override string[] Relations { get {return relations; } }
		/// <summary>
		/// No unique indexes, large properties or class maps are declared; classMaps is null rather
		/// than empty, and ClassMapColumn is null too.
		/// </summary>
		static readonly string[] uniqueindexes = new string[]{};
		static readonly string[] largeProperties =new string[]{};
		static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly IDictionary<object, Type> classMaps = null;
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes;} }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties;} }

		/// <summary>
		/// Both entries join this table's CodeValidationCarrierMapUid to a same-named column on the
		/// child type, with Rule.None for update and delete; the keys must equal the names in
		/// relations and the names the entity constructor passes to GetRelationInfo.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(2);
			dict.Add("InsuranceCarrierCodeValidationCarrierMap", new RelationInfo(Factory, typeof(ListCodeValidationCarrierMap), typeof(InsuranceCarrier), "CodeValidationCarrierMapUid", "CodeValidationCarrierMapUid", Rule.None, Rule.None));
			dict.Add("InsurancePlanCodeValidationCarrierMap", new RelationInfo(Factory, typeof(ListCodeValidationCarrierMap), typeof(InsurancePlan), "CodeValidationCarrierMapUid", "CodeValidationCarrierMapUid", Rule.None, Rule.None));
			return dict;
		}

		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
		    // The column is marked Unique and then made the primary key, so the DataTable rejects
		    // a second row with the same Guid.
		    c = table.Columns.Add("CodeValidationCarrierMapUid", typeof( Guid ));
			c.Unique = true;
			c = table.Columns.Add("Name", typeof( string ));
			c = table.Columns.Add("LongCarrierID", typeof( string ));
			c = table.Columns.Add("ShortCarrierID", typeof( string ));
			c = table.Columns.Add("Inactive", typeof( bool ));
			c = table.Columns.Add("UserDefined", typeof( short ));
			c = table.Columns.Add("LastModifiedDate", typeof( DateTime ));
			c = table.Columns.Add("LastModifiedByUid", typeof( Guid ));
				// This applies only to c, which at this point is the LastModifiedByUid column; the
				// other columns keep the DataColumn defaults, except the key, which becomes
				// non-nullable once it is the primary key.
				c.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["CodeValidationCarrierMapUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			// Each relation is added only if it is not yet in the DataSet and the child table is
			// already present, so calling this again is harmless; if InsuranceCarrier is added to
			// the DataSet later, the relation appears only when this runs again.
			if (table.DataSet.Relations["ListCodeValidationCarrierMap*InsuranceCarrier.CodeValidationCarrierMapUid"] == null && table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
				relation = table.DataSet.Relations.Add("ListCodeValidationCarrierMap*InsuranceCarrier.CodeValidationCarrierMapUid", table.DataSet.Tables["ListCodeValidationCarrierMap"].Columns["CodeValidationCarrierMapUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["CodeValidationCarrierMapUid"]);			
				// Rule.None means the DataSet does not cascade changes or deletes of a parent key
				// to child rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCodeValidationCarrierMap*InsurancePlan.CodeValidationCarrierMapUid"] == null && table.DataSet.Tables.Contains("InsurancePlan"))
			{
				relation = table.DataSet.Relations.Add("ListCodeValidationCarrierMap*InsurancePlan.CodeValidationCarrierMapUid", table.DataSet.Tables["ListCodeValidationCarrierMap"].Columns["CodeValidationCarrierMapUid"], table.DataSet.Tables["InsurancePlan"].Columns["CodeValidationCarrierMapUid"]);			
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear search over the eight column names with exact, case-sensitive comparison.
		/// </summary>
		public override bool HasColumn(string propName) { foreach (string s in columns) { if (s == propName) { return true; } } return false; }

		/// <summary>
		/// Seven columns are required; only LastModifiedByUid, the column the schema explicitly
		/// marks nullable, returns false, as does any unknown name.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CodeValidationCarrierMapUid": return true;
				case "Name": return true;
				case "LongCarrierID": return true;
				case "ShortCarrierID": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}

		public override bool IsHidden(string propName) { return false; }

		public override bool IsLargeProperty(string propName) { return false; }

		/// <summary>
		/// The three strings are capped at 100; every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Name": return 100;
				case "LongCarrierID": return 100;
				case "ShortCarrierID": return 100;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName) { return -1; }

		public override int GetPropertyPrecision(string propName) 
		{ 
			// Only UserDefined reports a precision, 3 digits, in line with its TINYINT type name;
			// all other names return -1.
			if (propName == "UserDefined")
				return 3;
			return -1; 
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			// Utc here pairs with the entity storing this column in UTC and returning local time
			// from its getter.
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.None; 
		}

		/// <summary>
		/// Gives the database type names of the eight columns; unlike GetPropertyType, an unknown
		/// name throws ApplicationException instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CodeValidationCarrierMapUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "LongCarrierID": return "VARCHAR";
				case "ShortCarrierID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "CodeValidationCarrierMapUid": return typeof( Guid );
				case "Name": return typeof( string );
				case "LongCarrierID": return typeof( string );
				case "ShortCarrierID": return typeof( string );
				case "Inactive": return typeof( bool );
				case "UserDefined": return typeof( short );
				case "LastModifiedDate": return typeof( DateTime );
				case "LastModifiedByUid": return typeof( Guid );
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// No property maps to a relation, so this is null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Every call throws ApplicationException naming the property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
