/*
 * Describes the RelVaccineTypeofVaccine table to the Neo entity mapping: its columns, its single
 * Guid key, the .NET and database type of each column, and its links to the ListVaccine and
 * ListTypeofVaccine tables. The overridden properties return shared static arrays, and the
 * per-property methods answer by name through switch statements. A column added here has to appear
 * in the arrays, in WriteBasicSchema and in each type switch, or the answers will disagree.
 * GetRelationInfos, GetPropertyRelationInfo and WriteRelations describe the same two foreign keys
 * in three forms and must change together.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelVaccineTypeofVaccineMap : EntityMap
	{
		/// <summary>
		/// The key is one Guid column, and WriteBasicSchema makes it the DataTable primary key.
		/// </summary>
		static readonly string[] pkcolumns = new string[]{ 
			"RelVaccineTypeofVaccineUid" };
		/// <summary>
		/// Columns and attributes hold the same seven names in the same order, and HasColumn
		/// searches only this array.
		/// </summary>
		static readonly string[] columns = new string[]{ 
			"RelVaccineTypeofVaccineUid", "VaccineUid", "TypeofVaccineUid", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		static readonly string[] attributes = new string[]{ 
			"RelVaccineTypeofVaccineUid", "VaccineUid", "TypeofVaccineUid", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		static readonly string[] relations = new string[]{ 
			"TypeofVaccine", "Vaccine" };
		/// <summary>
		/// No unique indexes are declared, which matches GetUniqueIndexColumns returning null for
		/// every name.
		/// </summary>
		static readonly string[] uniqueindexes = new string[]{
			};
		static readonly string[] largeProperties = new string[]{
			};
		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here and a null ClassMapColumn mean one object type serves every row.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelVaccineTypeofVaccine> eolist = new EntityObjectList<RelVaccineTypeofVaccine>();
			if (list != null)
				eolist.AddRange(list);
			return eolist;
		}

		public override Type ObjectType 
		{
			get { return typeof(RelVaccineTypeofVaccine); }
		}

		public override Type ObjectTypeList 
		{
			get { return typeof(EntityObjectList<RelVaccineTypeofVaccine>); }
		}

		public override string TableName 
		{
			get { return "RelVaccineTypeofVaccine"; }
		}

		public override String[] PrimaryKeyColumns 
		{
			get { return RelVaccineTypeofVaccineMap.pkcolumns; }
		}

		public override string[] Columns 
		{
			get { return RelVaccineTypeofVaccineMap.columns; }
		}

		public override string[] Attributes 
		{
			get { return RelVaccineTypeofVaccineMap.attributes; }
		}

		public override string[] Relations 
		{
			get { return RelVaccineTypeofVaccineMap.relations; }
		}

		public override string[] LargeProperties
		{
			get { return RelVaccineTypeofVaccineMap.largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView 
		{
			get { return false;}
		}

		public override bool IsUDFView 
		{
			get { return false;}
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

		public override string[] UniqueIndexes 
		{
			get { return RelVaccineTypeofVaccineMap.uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			switch (uniqueIndex)
			{
			default:
				return null;
			}
		}

		public override StringDictionary ExtendedProperties 
		{
			get { return RelVaccineTypeofVaccineMap.extendedProperties; }
		}

		protected override IDictionary GetRelationInfos() 
		{
			// The capacity of 2 matches the two entries, and each key must equal a name in the
			// relations array.
			IDictionary relationInfos = new Hashtable(2);
			relationInfos.Add("TypeofVaccine", new RelationInfo(this.Factory, typeof(ListTypeofVaccine), typeof(RelVaccineTypeofVaccine), "TypeofVaccineUid", "TypeofVaccineUid"));
			relationInfos.Add("Vaccine", new RelationInfo(this.Factory, typeof(ListVaccine), typeof(RelVaccineTypeofVaccine), "VaccineUid", "VaccineUid"));
			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn col;
			// Column types must match GetPropertyType; for example, DisplayOrder is int in both
			// places.
			col = table.Columns.Add("RelVaccineTypeofVaccineUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("VaccineUid", typeof(Guid));
			col = table.Columns.Add("TypeofVaccineUid", typeof(Guid));
			col = table.Columns.Add("DisplayOrder", typeof(int));
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			// This is the only column that IsRequired treats as optional. Setting the table's
			// PrimaryKey below also makes the key column non-nullable and unique under ADO.NET
			// rules.
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] {table.Columns["RelVaccineTypeofVaccineUid"]};
		}

		protected override void WriteRelations(DataTable table) 
		{
			DataRelation rel;
			// A relation is added only once per DataSet, because the name check guards it. It is
			// skipped while the parent table is absent from the DataSet. The child column is
			// looked up by the table name, so the table must be named exactly as TableName
			// returns.
			if (table.DataSet.Relations["ListTypeofVaccine*RelVaccineTypeofVaccine.TypeofVaccineUid"] == null && table.DataSet.Tables.Contains("ListTypeofVaccine")) 
			{
				rel = table.DataSet.Relations.Add("ListTypeofVaccine*RelVaccineTypeofVaccine.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["RelVaccineTypeofVaccine"].Columns["TypeofVaccineUid"]);
				// Changing a parent key does not change the child rows, but deleting a
				// ListTypeofVaccine row removes its link rows from the DataSet.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListVaccine*RelVaccineTypeofVaccine.VaccineUid"] == null && table.DataSet.Tables.Contains("ListVaccine")) 
			{
				rel = table.DataSet.Relations.Add("ListVaccine*RelVaccineTypeofVaccine.VaccineUid", table.DataSet.Tables["ListVaccine"].Columns["VaccineUid"], table.DataSet.Tables["RelVaccineTypeofVaccine"].Columns["VaccineUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListVaccine row likewise cascades to its link rows.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName)
		{
			// This is a linear, case-sensitive ordinal scan, so "vaccineuid" returns false.
			foreach (string col in this.Columns)
			{
				if (col == propName)
					return true;
			}

			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Every column except LastModifiedByUid is required, and an unknown name returns false
			// rather than throwing.
			switch(propName)
			{
				case "RelVaccineTypeofVaccineUid":
					return true;
				case "VaccineUid":
					return true;
				case "TypeofVaccineUid":
					return true;
				case "DisplayOrder":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default:
					// Every property returns -1, because no property has a size entry.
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

		public override int GetPropertyPrecision(string propName)
		{
			// The precisions follow the database types from GetPropertyTypeName: 10 for INTEGER
			// and 3 for TINYINT. UserDefined is nevertheless held as Int16 in the DataTable.
			switch(propName)
			{
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both branches return None, so every property gets the same behavior.
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		public override String GetPropertyTypeName(string propName)
		{
			// An unknown name throws here, whereas GetPropertyType defers to the base class and
			// IsRequired returns false.
			switch(propName)
			{
				case "RelVaccineTypeofVaccineUid":
					return "UNIQUEIDENTIFIER";
				case "VaccineUid":
					return "UNIQUEIDENTIFIER";
				case "TypeofVaccineUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property "+propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelVaccineTypeofVaccineUid":
					return typeof(Guid);
				case "VaccineUid":
					return typeof(Guid);
				case "TypeofVaccineUid":
					return typeof(Guid);
				case "DisplayOrder":
					return typeof(int);
				case "UserDefined":
					return typeof(Int16);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// This will return a RelationInfo object if the propName is
		/// bound to a foreign key, or null otherwise
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// This is keyed by the foreign key column rather than by the relation name, and it
			// builds a new RelationInfo on each call with the same arguments as GetRelationInfos.
			switch(propName)
			{
				case "TypeofVaccineUid":
					return new RelationInfo(this.Factory, typeof(ListTypeofVaccine), typeof(RelVaccineTypeofVaccine), "TypeofVaccineUid", "TypeofVaccineUid");
				case "VaccineUid":
					return new RelationInfo(this.Factory, typeof(ListVaccine), typeof(RelVaccineTypeofVaccine), "VaccineUid", "VaccineUid");
                default:
					return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Every call throws, because no property has an XML root name.
			throw new System.ApplicationException("Unable to find property "+propName);
		}
	}
}
