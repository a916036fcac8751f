/*
 * Describes the monograph entity to the framework: its table name, its eight string columns, its
 * key and the type of each column. It also builds the in-memory DataTable schema that rows are
 * loaded into. The map is flagged both as a view and as a UDF view. It has no relations, unique
 * indexes, large properties or class maps. Each per-property lookup is a switch over the same
 * eight column names, so adding a column means touching Columns, Attributes, WriteBasicSchema and
 * every switch together. Unknown names get a default answer in most lookups, but
 * GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class NDD_DrugInteractionMonographMap: EntityMap
	{
		/// <summary>
		/// Always returns a new typed list. A null input gives an empty list instead of an
		/// exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<NDD_DrugInteractionMonograph> newList = new EntityObjectList<NDD_DrugInteractionMonograph>();
			if(list != null)
				newList.AddRange(list);
			return newList;
		}
		
		 
		
		public override System.Type ObjectType 
		{ 
			get { return typeof(NDD_DrugInteractionMonograph); } 
		}
	 
		
		public override System.Type ObjectTypeList 
		{ 
			get { return typeof(EntityObjectList<NDD_DrugInteractionMonograph>); }
		}
	 
		
		/// <summary>
		/// The name used both as the table name and as the lock key in the entity classes
		/// (emap.TableName).
		/// </summary>
		public override string TableName 
		{ 
			get { return "NDD_DrugInteractionMonograph"; } 
		}
	 
		/// <summary>
		/// MonographTitle is the only key column, which is why the factory's FindObject takes a
		/// single string.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"MonographTitle"};
    	public override string[] PrimaryKeyColumns 
    	{
    		get { return pkcolumns; }
    	}
 
    	/// <summary>
    	/// Lists the same names in the same order as attributes, and WriteBasicSchema adds the
    	/// DataTable columns in this order too.
    	/// </summary>
    	private static readonly string[] columns = new string[]{"MonographTitle", "MonographSeverity", "MechanismOfAction", "ClinicalEffects", "PredisposingFactors", "PatientManagement", "Discussion", "References"};
    	public override string[] Columns 
    	{
    		get { return columns; }
    	}

 
    	private static readonly string[] attributes = new string[]{"MonographTitle", "MonographSeverity", "MechanismOfAction", "ClinicalEffects", "PredisposingFactors", "PatientManagement", "Discussion", "References"};
    	public override string[] Attributes 
    	{
    		get { return attributes; }
    	}

 
    	/// <summary>
    	/// Empty arrays rather than null, so callers can loop over them without a null check.
    	/// </summary>
    	private static readonly string[] relations = new string[0];
    	public override string[] Relations
    	{
    		get { return relations; }
    	}
 
    	private static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes 
		{
			get { return uniqueindexes; }
		}

 
    	private static readonly string[] largeProperties = new string[0];
    	public override string[] LargeProperties 
    	{
    		get { return largeProperties; }
    	}
 
    	/// <summary>
    	/// Unlike the empty arrays above, this stays null, so ClassMaps returns null and callers
    	/// must handle that.
    	/// </summary>
    	private static readonly Dictionary<object, Type> classMaps = null;
    	public override IDictionary<object, System.Type> ClassMaps 
    	{
    		get { return classMaps; }
    	}
    	
    	/// <summary>
    	/// Both view flags are true. The factories use the UDF-view base class to match.
    	/// </summary>
    	public override bool IsView
    	{
    		get { return true; }
    	}

    	public override bool IsUDFView
    	{
    		get { return true; }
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
    	
		/// <summary>
		/// An empty suffix, meaning nothing is appended to the table name.
		/// </summary>
		public override string DatabaseSuffix 
		{ 
			get { return ""; } 
		}
		
		public override string ClassMapColumn
		{
			get { return null; }
		}
	
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
 
    	/// <summary>
    	/// Built once and shared. It repeats the IsUDFView flag as the string "true" for code that
    	/// reads extended properties.
    	/// </summary>
    	private static readonly StringDictionary extendedProperties = new StringDictionary {{"IsUDFView", "true"}};
    	
    	public override StringDictionary ExtendedProperties 
    	{
    		get { return extendedProperties; }
    	}
    	
		
		/// <summary>
		/// Returns a new empty Hashtable on each call, consistent with Relations being empty.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary list = new Hashtable(0);
    		return list;
		}
		
		/// <summary>
		/// Creates a new NewGuidPkInitializer on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Every column is a nullable string. MonographTitle is also marked unique and then made
		/// the table's primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			
			col = table.Columns.Add("MonographTitle", typeof(string));
  			col.Unique = true;
			col.AllowDBNull = true;
			
			col = table.Columns.Add("MonographSeverity", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("MechanismOfAction", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("ClinicalEffects", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("PredisposingFactors", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("PatientManagement", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Discussion", typeof(string));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("References", typeof(string));
			col.AllowDBNull = true;
			
			// Assigning DataTable.PrimaryKey sets AllowDBNull to false on the key columns. That is
			// why the next line comes after this one and sets AllowDBNull again.
			table.PrimaryKey = new DataColumn[] {table.Columns["MonographTitle"]};
			table.Columns["MonographTitle"].AllowDBNull = true;
		}
		
		/// <summary>
		/// A linear, case-sensitive scan of the eight column names. For example, "monographtitle"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
				if(col == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// No property is required, and unknown names also get false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "MonographTitle":
					return false;
				case "MonographSeverity":
					return false;
				case "MechanismOfAction":
					return false;
				case "ClinicalEffects":
					return false;
				case "PredisposingFactors":
					return false;
				case "PatientManagement":
					return false;
				case "Discussion":
					return false;
				case "References":
					return false;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				case "MonographTitle":
					return false;
				case "MonographSeverity":
					return false;
				case "MechanismOfAction":
					return false;
				case "ClinicalEffects":
					return false;
				case "PredisposingFactors":
					return false;
				case "PatientManagement":
					return false;
				case "Discussion":
					return false;
				case "References":
					return false;
			}
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				case "MonographTitle":
					return false;
				case "MonographSeverity":
					return false;
				case "MechanismOfAction":
					return false;
				case "ClinicalEffects":
					return false;
				case "PredisposingFactors":
					return false;
				case "PatientManagement":
					return false;
				case "Discussion":
					return false;
				case "References":
					return false;
			}
			return false;
		}
		
		/// <summary>
		/// Returns -1 for every name, known or not. The same holds for scale and precision below.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "MonographTitle":
					return -1;
				case "MonographSeverity":
					return -1;
				case "MechanismOfAction":
					return -1;
				case "ClinicalEffects":
					return -1;
				case "PredisposingFactors":
					return -1;
				case "PatientManagement":
					return -1;
				case "Discussion":
					return -1;
				case "References":
					return -1;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				case "MonographTitle":
					return -1;
				case "MonographSeverity":
					return -1;
				case "MechanismOfAction":
					return -1;
				case "ClinicalEffects":
					return -1;
				case "PredisposingFactors":
					return -1;
				case "PatientManagement":
					return -1;
				case "Discussion":
					return -1;
				case "References":
					return -1;
			}
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "MonographTitle":
					return -1;
				case "MonographSeverity":
					return -1;
				case "MechanismOfAction":
					return -1;
				case "ClinicalEffects":
					return -1;
				case "PredisposingFactors":
					return -1;
				case "PatientManagement":
					return -1;
				case "Discussion":
					return -1;
				case "References":
					return -1;
			}
			return -1;
		}

		/// <summary>
		/// Reports Local for every name, even though all the columns are strings.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "MonographTitle":
					return DateTimeBehavior.Local;
				case "MonographSeverity":
					return DateTimeBehavior.Local;
				case "MechanismOfAction":
					return DateTimeBehavior.Local;
				case "ClinicalEffects":
					return DateTimeBehavior.Local;
				case "PredisposingFactors":
					return DateTimeBehavior.Local;
				case "PatientManagement":
					return DateTimeBehavior.Local;
				case "Discussion":
					return DateTimeBehavior.Local;
				case "References":
					return DateTimeBehavior.Local;
			}
			return DateTimeBehavior.Local;
		}

		/// <summary>
		/// Returns "TEXT" for each known column. Unlike the lookups above, an unknown name throws
		/// an ApplicationException instead of getting a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "MonographTitle":
					return "TEXT";
				case "MonographSeverity":
					return "TEXT";
				case "MechanismOfAction":
					return "TEXT";
				case "ClinicalEffects":
					return "TEXT";
				case "PredisposingFactors":
					return "TEXT";
				case "PatientManagement":
					return "TEXT";
				case "Discussion":
					return "TEXT";
				case "References":
					return "TEXT";
			}
			
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Known columns map to string. Any other name is resolved by the base EntityMap.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "MonographTitle":
					return typeof(string);
				case "MonographSeverity":
					return typeof(string);
				case "MechanismOfAction":
					return typeof(string);
				case "ClinicalEffects":
					return typeof(string);
				case "PredisposingFactors":
					return typeof(string);
				case "PatientManagement":
					return typeof(string);
				case "Discussion":
					return typeof(string);
				case "References":
					return typeof(string);
			}
			
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns null for every name, since the map declares no relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "MonographTitle":
					return null;
				case "MonographSeverity":
					return null;
				case "MechanismOfAction":
					return null;
				case "ClinicalEffects":
					return null;
				case "PredisposingFactors":
					return null;
				case "PatientManagement":
					return null;
				case "Discussion":
					return null;
				case "References":
					return null;
			}
			return null;
		}
		
		/// <summary>
		/// Throws for every name, because no column is mapped to an XML root.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
