/*
 * Supplies the Neo mapping metadata for the ProviderProcedureModifier table, which links a
 * provider to a procedure modifier and carries a name, display order and hide flag. The column
 * lists, key, unique index and relations are held in static arrays shared by every instance.
 * WriteBasicSchema builds the DataTable columns and key. WriteRelations relies on those columns
 * and on the table already belonging to a DataSet. The remaining methods answer per-property
 * questions by exact, case-sensitive name, and the two relations use the same column pairs
 * everywhere they are declared.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Data;
	using System.Xml.Serialization;
	using Neo;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderProcedureModifierMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null list gives an empty typed list rather than null, so callers can always enumerate
		/// the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var returnObj = new Neo.Framework.EntityObjectList<ProviderProcedureModifier>();
			if (list != null)
			{
				returnObj.AddRange(list);
			}
			return returnObj;
		}
		
		public override Type ObjectType
		{
			get
			{
				return typeof(ProviderProcedureModifier);
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ProviderProcedureModifier>);
			}
		}

		public override String TableName
		{
			get
			{
				return "ProviderProcedureModifier";
			}
		}

		public override String[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		public override String[] Columns
		{
			get
			{
				return columns;
			}
		}
		public override String[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		public override String[] Relations
		{
			get
			{
				return relations;
			}
		}
		public override String[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		public override IDictionary<object,Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}
		
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}		

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{ 
			get 
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// The index spans the pair of columns, so a given provider and modifier pair can appear
		/// only once. Any other index name, including null, returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			if (uniqueIndex == "IX_ProviderProcedureModifier")
			{
				return new string[]{"ProviderUid","ProcedureModifierUid"};
			}
			return null;
		}

		public override StringDictionary ExtendedProperties
		{ 
			get 
			{
				return extendedProperties;
			}
		}
				
		private static readonly string[] pkcolumns = {"ProviderProcedureModifierUid"};
		
		/// <summary>
		/// Holds the same eight names in the same order as attributes; HasColumn checks only this
		/// array.
		/// </summary>
		private static readonly string[] columns = {"ProviderProcedureModifierUid","ProviderUid","ProcedureModifierUid","Name","DisplayOrder","Hide","LastModifiedByUid","LastModifiedDate"};
		
		private static readonly string[] attributes = {"ProviderProcedureModifierUid","ProviderUid","ProcedureModifierUid","Name","DisplayOrder","Hide","LastModifiedByUid","LastModifiedDate"};
		
		/// <summary>
		/// These names match the keys that GetRelationInfos adds.
		/// </summary>
		private static readonly string[] relations = {"ProcedureModifier","Provider"};
		
		private static readonly string[] uniqueindexes = 	new string[]{"IX_ProviderProcedureModifier"};
		
		private static readonly string[] largeProperties = new string[] {};
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// ClassMaps returns this null rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Each RelationInfo gives the parent type, the child type, the parent column and then the
		/// child column. Because the Provider side keys on PersonUid, ProviderUid holds a
		/// provider's PersonUid, not a separate provider key.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			// The capacity of 2 fits the two relations added below.
			IDictionary dict = new Hashtable(2);
			dict.Add("ProcedureModifier", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(ProviderProcedureModifier), "ProcedureModifierUid", "ProcedureModifierUid"));
			dict.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(ProviderProcedureModifier), "PersonUid", "ProviderUid"));
			return dict;
		}
		
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// DataColumn already defaults AllowDBNull to true, so the explicit settings below
			// change nothing. Only the primary key assignment at the end makes a column
			// non-nullable here, and the required set is reported separately by IsRequired.
			DataColumn column = table.Columns.Add("ProviderProcedureModifierUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ProviderUid", typeof(Guid));
			column = table.Columns.Add("ProcedureModifierUid", typeof(Guid));
			column = table.Columns.Add("Name", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(int));
			column = table.Columns.Add("Hide", typeof(bool));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Assigning the primary key also makes this column unique and non-null.
			table.PrimaryKey = new DataColumn[] {table.Columns["ProviderProcedureModifierUid"]};
		}

		/// <summary>
		/// Each relation is added only when it is not already present and its parent table is
		/// loaded. This lets the method run repeatedly, for tables loaded in any order, without a
		/// duplicate-name exception. Cascade means that deleting a parent row in the DataSet
		/// removes its link rows. With UpdateRule set to None, a changed parent key is not copied
		/// to the child rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["ListProcedureModifier*ProviderProcedureModifier.ProcedureModifierUid"] == null && table.DataSet.Tables.Contains("ListProcedureModifier"))
			{
				// The child column is looked up by the table name ProviderProcedureModifier, so
				// the table passed in must carry that TableName.
				relation = table.DataSet.Relations.Add("ListProcedureModifier*ProviderProcedureModifier.ProcedureModifierUid", table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"], table.DataSet.Tables["ProviderProcedureModifier"].Columns["ProcedureModifierUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["Provider*ProviderProcedureModifier.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*ProviderProcedureModifier.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["ProviderProcedureModifier"].Columns["ProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		
		/// <summary>
		/// Performs a linear, case-sensitive search over the eight mapped column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Name and LastModifiedByUid are optional, which matches their AllowDBNull settings. Any
		/// unknown name also returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ProviderProcedureModifierUid":
					return true;
				case "ProviderUid":
					return true;
				case "ProcedureModifierUid":
					return true;
				case "DisplayOrder":
					return true;
				case "Hide":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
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
		
		/// <summary>
		/// Returns 100 for Name and -1 for every other name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			if (propName == "Name")
				return 100;
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// Returns a precision of 10 for DisplayOrder and -1 for every other name.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if (propName == "DisplayOrder")
				return 10;
			return -1;
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType passes it to
		/// the base class instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ProviderProcedureModifierUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureModifierUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "DisplayOrder":
					return "INTEGER";
				case "Hide":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
						
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ProviderProcedureModifierUid":
					return typeof(System.Guid);
				case "ProviderUid":
					return typeof(System.Guid);
				case "ProcedureModifierUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "Hide":
					return typeof(System.Boolean);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, using the same arguments as GetRelationInfos, so
		/// the two must change together. Every name other than the two foreign keys returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			if (propName == "ProcedureModifierUid")
				return new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(ProviderProcedureModifier), "ProcedureModifierUid", "ProcedureModifierUid");
			if (propName == "ProviderUid")
				return new RelationInfo(Factory, typeof(Provider), typeof(ProviderProcedureModifier), "PersonUid", "ProviderUid");
			return null;
		}

		/// <summary>
		/// Throws for every name, including the mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
