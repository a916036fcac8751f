/*
 * Describes the CppMedication table to the entity framework: its column and attribute names,
 * primary key, column types, sizes, precision, required flags, and its two parent relations, Cpp
 * (to ListCpp) and MedicationSIG. The static arrays are shared by every instance and returned
 * directly by the overriding properties. Per-property questions are answered by switch statements
 * keyed on exact, case-sensitive property names. WriteBasicSchema builds the DataTable columns and
 * key, and WriteRelations then links that table to parent tables already present in the same
 * DataSet. Most lookups give a neutral default for unknown names, but GetPropertyTypeName and
 * GetXmlPropertyRootName throw instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
 
	/// <summary>
	/// Summary description for CppMedicationMap.
	/// </summary>
[ExcludeFromCodeCoverage]
	public class CppMedicationMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed CppMedication list; a null input yields an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var elist = new EntityObjectList<CppMedication>();
			if (list != null)
				elist.AddRange(list);
			return elist;
		}
		
		/// <summary>
		/// Single-column key, which must match the column WriteBasicSchema sets as the DataTable
		/// primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"CppMedicationUid"};
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// The column and attribute arrays hold the same nine names in the same order, and
		/// HasColumn searches the columns one.
		/// </summary>
		private static readonly string[] columns = new string[] {"CppMedicationUid", "CppUid", "MedicationSIGUid", "Name", "FDB_HIC_SEQN", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		private static readonly string[] attributes = new string[] {"CppMedicationUid", "CppUid", "MedicationSIGUid", "Name", "FDB_HIC_SEQN", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// These relation names are the same keys GetRelationInfos uses in its map.
		/// </summary>
		private static readonly string[] relations = new string[] {"Cpp", "MedicationSIG"};
		public override string[] Relations { get { return relations; } }
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
	    private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// A null class map goes with the null ClassMapColumn below.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override string[] LargeProperties {get {return largeProperties; } }
		public override Type ObjectType { get { return typeof(CppMedication); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<CppMedication>); } }
		public override string TableName { get { return "CppMedication"; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
 		/// <summary>
 		/// Returns null for every name, in line with the empty UniqueIndexes array.
 		/// </summary>
 		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Builds a new Hashtable on each call with one RelationInfo per name in relations; Cpp
		/// points at ListCpp, and both relations join on a column of the same name on each side.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationMap = new Hashtable();
			relationMap.Add("Cpp", new RelationInfo(Factory, typeof(ListCpp), typeof(CppMedication), "CppUid", "CppUid"));
			relationMap.Add("MedicationSIG", new RelationInfo(Factory, typeof(MedicationSIG), typeof(CppMedication), "MedicationSIGUid", "MedicationSIGUid"));
			return relationMap;
		}
		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Column types here line up with GetPropertyType; Name, FDB_HIC_SEQN and LastModifiedByUid
		/// are the columns marked nullable, and they are also the ones IsRequired reports as not
		/// required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("CppMedicationUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("CppUid", typeof(Guid));
			col = table.Columns.Add("MedicationSIGUid", typeof(Guid));
			col = table.Columns.Add("Name", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("FDB_HIC_SEQN", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(int));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("UserDefined", typeof(Int16));
			
			// In ADO.NET, making this column the primary key also makes it unique and
			// non-nullable.
			table.PrimaryKey = new DataColumn[]{table.Columns["CppMedicationUid"]};
		}
		
		/// <summary>
		/// Each relation is added only if it does not exist yet and its parent table is already in
		/// the DataSet, so repeated calls neither add a duplicate relation name, which
		/// DataRelationCollection.Add rejects, nor fail on a missing parent table. The child column
		/// is looked up through the DataSet by the table name CppMedication.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			
			if (table.DataSet.Relations["ListCpp*CppMedication.CppUid"] == null && table.DataSet.Tables.Contains("ListCpp"))
			{
				rel = table.DataSet.Relations.Add("ListCpp*CppMedication.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppMedication"].Columns["CppUid"]);
				// UpdateRule None leaves child keys alone when a parent key changes; DeleteRule
				// Cascade deletes the CppMedication rows of a deleted ListCpp row.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["MedicationSIG*CppMedication.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("MedicationSIG"))
			{
				rel = table.DataSet.Relations.Add("MedicationSIG*CppMedication.MedicationSIGUid", table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"], table.DataSet.Tables["CppMedication"].Columns["MedicationSIGUid"]);
				// Same rules for MedicationSIG: deleting a MedicationSIG row also deletes its
				// CppMedication rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		
		/// <summary>
		/// Linear, case-sensitive scan of the columns array; for example "name" returns false while
		/// "Name" returns true.
		/// </summary>
		public override bool HasColumn(String propName)
		{
			foreach (string s in columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Six names are required; Name, FDB_HIC_SEQN, LastModifiedByUid and any unknown name
		/// return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				
				case "CppMedicationUid":
					return true;
					
				case "CppUid":
					return true;
					
				case "MedicationSIGUid":
					return true;
					
				case "DisplayOrder":
					return true;
					
				case "LastModifiedDate":
					return true;
					
				case "UserDefined":
					return true;
				
				default:
					return false;
			}
		}

		

		/// <summary>
		/// No property is hidden: every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Only Name has a length limit, 500; every other name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				
				case "Name":
					return 500;
				
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				
				default:
					return -1;
			}
		}
		/// <summary>
		/// Precision is 10 for the two int columns and 3 for UserDefined; every other name,
		/// including unknown ones, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				
				case "FDB_HIC_SEQN":
					return 10;
					
				case "DisplayOrder":
					return 10;
					
				case "UserDefined":
					return 3;
				
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Only LastModifiedDate is flagged as UTC; every other name gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
					
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Database type names for the nine columns; unlike most other lookups, an unknown name
		/// throws ApplicationException, so callers must pass one of those nine names.
		/// </summary>
		public override string GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				
				case "CppMedicationUid":
					return "UNIQUEIDENTIFIER";
					
				case "CppUid":
					return "UNIQUEIDENTIFIER";
					
				case "MedicationSIGUid":
					return "UNIQUEIDENTIFIER";
					
				case "Name":
					return "VARCHAR";
					
				case "FDB_HIC_SEQN":
					return "INTEGER";
					
				case "DisplayOrder":
					return "INTEGER";
					
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
					
				case "LastModifiedDate":
					return "DATETIME";
					
				case "UserDefined":
					return "TINYINT";
				
				default:
					throw new ApplicationException("Unable to find property " + propName );
			}
		}
		

		/// <summary>
		/// CLR types match WriteBasicSchema; names outside the nine columns fall through to the
		/// base class.
		/// </summary>
		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				
				case "CppMedicationUid":
					return typeof(Guid);
					
				case "CppUid":
					return typeof(Guid);
					
				case "MedicationSIGUid":
					return typeof(Guid);
					
				case "Name":
					return typeof(string);
					
				case "FDB_HIC_SEQN":
					return typeof(int);
					
				case "DisplayOrder":
					return typeof(int);
					
				case "LastModifiedByUid":
					return typeof(Guid);
					
				case "LastModifiedDate":
					return typeof(DateTime);
					
				case "UserDefined":
					return typeof(Int16);
				
				default:
					 return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Only the two foreign-key properties map to a relation, built fresh on each call with the
		/// same arguments as in GetRelationInfos; any other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			
			if (propName == "CppUid")
				return new RelationInfo(Factory, typeof(ListCpp), typeof(CppMedication), "CppUid", "CppUid");
			if (propName == "MedicationSIGUid")
				return new RelationInfo(Factory, typeof(MedicationSIG), typeof(CppMedication), "MedicationSIGUid", "MedicationSIGUid");
			return null;
		}

		/// <summary>
		/// Throws ApplicationException for every name, known columns included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName );
		}
	}
}
